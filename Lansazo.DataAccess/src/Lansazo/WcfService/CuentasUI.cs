using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Account pick-list item: Codigo is IdCuenta, CodCuenta the account code; the tax fields
    /// (base, percentage, deductible) and the GAAP/IFRS flags let the client check an entry without
    /// reading the account again.
    /// </summary>
    [DataContract]
    public class CuentasUI
    {
        [DataMember]
        public int Codigo { get; set; }

        [DataMember]
        public string CodCuenta { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public string DescripcionIFRS { get; set; }

        [DataMember]
        public int IdCuentaTipo { get; set; }

        [DataMember]
        public int? IdGrupoCuenta { get; set; }

        [DataMember]
        public decimal? ValorBase { get; set; }

        [DataMember]
        public decimal? ValorPorc { get; set; }

        [DataMember]
        public bool VActiva { get; set; }

        [DataMember]
        public bool EsDeducible { get; set; }

        [DataMember]
        public bool EsNotGAAP { get; set; }

        [DataMember]
        public bool EsIFRS { get; set; }
    }
}
