using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// One line of a crossing (InsertarCruce): the document crossed, its pending balance, cost
    /// centre, section, sub-section and line, and the ICA withholding and consumption tax.
    /// </summary>
    [DataContract]
    public class CrucesUI
    {
        [DataMember]
        public int idDocumento { get; set; }

        [DataMember]
        public int idDocEncab { get; set; }

        [DataMember]
        public decimal SaldoPendiente { get; set; }

        [DataMember]
        public string CentroCosto { get; set; }

        [DataMember]
        public int? idCentroCosto { get; set; }

        [DataMember]
        public string Seccion { get; set; }

        [DataMember]
        public int? idSeccion { get; set; }

        [DataMember]
        public string SubSeccion { get; set; }

        [DataMember]
        public int? idLinea { get; set; }

        [DataMember]
        public decimal? Porc_RetICA { get; set; }

        [DataMember]
        public decimal? vrImpConsumo { get; set; }
    }
}
