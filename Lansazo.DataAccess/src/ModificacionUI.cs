/*
 * Carries an object id and number, nullable creation and last-change timestamps, and an error
 * message string, all serialized as data members.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public partial class ModificacionUI
    {
        [DataMember]
        public int IdObjeto { get; set; }

        [DataMember]
        public DateTime? FechaCreacion { get; set; }

        [DataMember]
        public DateTime? FechaUltModificacion { get; set; }

        [DataMember]
        public int NumObjeto { get; set; }

        [DataMember]
        public string MensajeError { get; set; }
    }
}
