/*
 * Serializable detail row for a commissions report: a document prefix and number, payment and
 * invoice dates, a day count, a description, client and seller identification and names, and an
 * amount.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public partial class ReportComisionesDetallado
    {
        [DataMember]
        public string Prefijo { get; set; }
        /// <summary>
        /// Numbers, dates and the amount are nullable so a row can hold missing values as null
        /// instead of zero or a default date.
        /// </summary>
        [DataMember]
        public int? NumeroDoc { get; set; }
        [DataMember]
        public DateTime? FechaPago { get; set; }
        [DataMember]
        public string Descripcion { get; set; }
        [DataMember]
        public DateTime? FechaFactura { get; set; }
        [DataMember]
        public int? DiasMora { get; set; }
        [DataMember]
        public string IdentificacionCliente { get; set; }
        [DataMember]
        public string Cliente { get; set; }
        [DataMember]
        public decimal? Valor { get; set; }
        [DataMember]
        public string IdentificacionVendedor { get; set; }
        [DataMember]
        public string Vendedor { get; set; }
    }
}
