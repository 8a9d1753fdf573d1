using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Document that a payment can be applied to: Codigo is the accounting header, IdEncab and
    /// IdDocumento the invoice; Monto its total, VPorPagar whether it is due, VAplicar whether the
    /// user applies it.
    /// </summary>
    [DataContract]
    public class AbonaDocUI
    {
        [DataMember]
        public int Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public bool VActiva { get; set; }

        [DataMember]
        public int IdEncab { get; set; }

        [DataMember]
        public int IdDocumento { get; set; }

        [DataMember]
        public decimal Monto { get; set; }

        [DataMember]
        public bool VPorPagar { get; set; }

        [DataMember]
        public bool VAplicar { get; set; }
    }
}
