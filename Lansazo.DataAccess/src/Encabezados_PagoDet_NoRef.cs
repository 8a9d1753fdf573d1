/*
 * One payment line of a header: document number, amount, date, tax values, points and a sign
 * factor, plus links to its header and payment method. The Id properties and the navigation
 * properties are independent auto-properties, so setting one does not update the other.
 */
using System;

namespace Lansazo.DataAccess
{
    public class Encabezados_PagoDet_NoRef
    {
        #region Properties
        public int IdPago { get; set; }

        public int IdEncab { get; set; }

        public string NumDoc { get; set; }

        public decimal? ValorPago { get; set; }

        public DateTime? FechaPago { get; set; }

        public int IdFormaPago { get; set; }

        public decimal ValorIVA { get; set; }

        public short? FactorSuma { get; set; }

        public decimal? CantidadPuntos { get; set; }

        public decimal ValorImptoConsumo { get; set; }

        public virtual Encabezados_PagoDet_FormasPago_NoRef Encabezados_PagoDet_FormasPago { get; set; }

        public virtual Encabezados_NoRef Encabezados { get; set; }
        #endregion
    } 
}
