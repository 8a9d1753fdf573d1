/*
 * Serializable grid customization entry: an index, a description and a list of column names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public class PersonalizarGridUI
    {
        [DataMember]
        public int Indice { get; set; }
        [DataMember]
        public string Descripcion { get; set; }
        /// <summary>
        /// Not initialized, so it stays null until a caller assigns a list.
        /// </summary>
        [DataMember]
        public List<string> Columnas { get; set; }
    }
}
