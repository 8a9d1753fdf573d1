using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// A document that an electronic credit or debit note refers to, the list form of what
    /// ValidarNotaCreditoFactElectronica returns as one tuple: (Resolucion, Documento, Fecha,
    /// Cufe).
    /// </summary>
    [DataContract]
    public class CrucesFE
    {
        [DataMember]
        public string Resolucion { get; set; }

        [DataMember]
        public string Documento { get; set; }

        [DataMember]
        public DateTime Fecha { get; set; }

        [DataMember]
        public string Cufe { get; set; }
    }
}
