/*
 * Carries the same nullable timestamps as ModificacionUI but identifies the object by two int ids
 * and reports errors as a numeric code plus message.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public partial class ModificacionUI_V2
    {
        [DataMember]
        public int IdNumber1 { get; set; }

        [DataMember]
        public int IdNumber2 { get; set; }

        [DataMember]
        public DateTime? FechaCreacion { get; set; }

        [DataMember]
        public DateTime? FechaUltModificacion { get; set; }

        /// <summary>
        /// Plain int, so it serializes as 0 when never set.
        /// </summary>
        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
