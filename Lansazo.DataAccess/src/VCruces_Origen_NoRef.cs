/*
 * Holds one flat row as a partial class of auto-properties, with no logic in this part, setting a
 * document's fields beside a second set prefixed D_.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    public partial class VCruces_Origen_NoRef
    {
        public int IdEncabMov1 { get; set; }
        public int IdEncabMov2 { get; set; }
        public int IdEncab { get; set; }
        public string EmpresaNombre { get; set; }
        public string EmpresaCodigo { get; set; }
        public string CodDocumento { get; set; }
        public int NumDocumento { get; set; }
        public int IdDocumento { get; set; }
        /// <summary>
        /// Fecha is nullable, so readers must handle a missing date; D_Fecha follows the same rule.
        /// </summary>
        public Nullable<System.DateTime> Fecha { get; set; }
        public string CodInventario { get; set; }
        public string NomInventario { get; set; }
        public string NomBodega { get; set; }
        /// <summary>
        /// Cantidad and FactorCantidad default to zero, while CantidadFisica may be null, so only
        /// the latter tells zero from absent.
        /// </summary>
        public decimal Cantidad { get; set; }
        public Nullable<decimal> CantidadFisica { get; set; }
        public decimal FactorCantidad { get; set; }
        /// <summary>
        /// Each D_ property repeats the name of an earlier one, giving a second document's values
        /// side by side in the row.
        /// </summary>
        public string D_EmpresaNombre { get; set; }
        public string D_EmpresaCodigo { get; set; }
        public string D_CodDocumento { get; set; }
        public int D_NumDocumento { get; set; }
        public Nullable<System.DateTime> D_Fecha { get; set; }
        public int IdInventario { get; set; }
        public int IdEncab1 { get; set; }
        /// <summary>
        /// FactorEfecto and IdLote may be null.
        /// </summary>
        public Nullable<short> FactorEfecto { get; set; }
        public Nullable<int> IdLote { get; set; }
        public int IdCliente { get; set; }
        public string IdPrefijo { get; set; }
        public string D_IdPrefijo { get; set; }
        public decimal ValorIva { get; set; }
        public decimal Dcto { get; set; }
        public string NumSerial { get; set; }
        public string NomUnidad { get; set; }
        public Nullable<decimal> TotalItem { get; set; }
        public int D_IdDocumento { get; set; }
        public decimal D_Cantidad { get; set; }
        /// <summary>
        /// D_TotalItem may be null even though D_Cantidad cannot.
        /// </summary>
        public Nullable<decimal> D_TotalItem { get; set; }
    }
}
