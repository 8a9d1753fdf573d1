using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// One movement of a payment for the commissions report: credit (with or without VAT), debit,
    /// date and days overdue.
    /// </summary>
    [DataContract]
    public class AbonaComisionesUI
    {
        [DataMember]
        public decimal? Credito { get; set; }

        [DataMember]
        public decimal Debito { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public DateTime? Fecha { get; set; }

        [DataMember]
        public int? DiasMora { get; set; }
    }
}
