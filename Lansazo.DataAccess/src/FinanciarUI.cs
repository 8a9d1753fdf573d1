/*
 * Data contract with five members marked for serialization: an integer code, a nullable integer,
 * two string fields and a decimal amount.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public class FinanciarUI
    {
         [DataMember]
        public int Codigo { get; set; }

        /// <summary>
        /// Nullable, so it can be left empty when no count applies.
        /// </summary>
        [DataMember]
        public int? Cuotas { get; set; }

        [DataMember]
        public string ListInt { get; set; }

         [DataMember]
        public string ListAbon { get; set; }

        [DataMember]
        public decimal CuotaIni { get; set; }
    }
}
