using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// One inventory movement line to settle in an import cost settlement.
    /// </summary>
    [DataContract]
    public class LiqImportacionesUI
    {
        /// <summary>
        /// Tells whether this line is taken into the settlement.
        /// </summary>
        public bool Cargar { get; set; }
        public int IdTipoInv { get; set; }
        public int IdDocumento { get; set; }
        public string IdEncabMov { get; set; }
        public int IdInventario { get; set; }
        /// <summary>
        /// Sign of the movement as stored with the line.
        /// </summary>
        public int FactorMovim { get; set; }
        public int IdLote { get; set; }
        public int IdBodega { get; set; }
        public string IdTipoReg { get; set; }
        public string NumSerial { get; set; }
        public string Inventario { get; set; }
        /// <summary>
        /// Quantity in unit IdUnidad1; FactorCantidad converts it to other units.
        /// </summary>
        public decimal SumCantidad1 { get; set; }
        public int IdUnidad1 { get; set; }
        public decimal FactorCantidad { get; set; }
        public decimal ValorUnitarioBase { get; set; }
        public string CodDocumento { get; set; }
        public int NumDocumento { get; set; }
        public decimal TotalItem { get; set; }
    }
}
