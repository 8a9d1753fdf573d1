/*
 * Represents one stored resource: an id, a description, a type code kept as text, a name, the
 * resource bytes and a row GUID.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public class Parametros_RecursosUI
    {
        [DataMember]
        public int IdRecurso { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public string IdTipo { get; set; }//Tipo de recurso: 1 = iconos, 2 = iamgen, 3 = reporte

        [DataMember]
        public string NomRecurso { get; set; }

        /// <summary>
        /// Sent as a byte array with the other members.
        /// </summary>
        [DataMember]
        public byte[] Recurso { get; set; } //archivo cifrado en mb

        [DataMember]
        public Guid RowGuid { get; set; }
    }
}
