/*
 * Serializable row that combines inventory, lot, warehouse, unit and document identifiers with a
 * serial number, quantities and money values.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public class LiqImportacionesUI
    {
        /// <summary>
        /// Boolean flag carried with the row; nothing in this class reads it.
        /// </summary>
        [DataMember]
        public bool Cargar { get; set; }
        [DataMember]
        public int IdTipoInv { get; set; }
        [DataMember]
        public int IdDocumento { get; set; }
        /// <summary>
        /// A string, unlike the integer identifiers beside it, so it is not limited to numeric
        /// values.
        /// </summary>
        [DataMember]
        public string IdEncabMov { get; set; }
        [DataMember]
        public int IdInventario { get; set; }
        [DataMember]
        public int FactorMovim { get; set; }
        [DataMember]
        public int IdLote { get; set; }
        [DataMember]
        public int IdBodega { get; set; }
        [DataMember]
        public string IdTipoReg { get; set; }
        [DataMember]
        public string NumSerial { get; set; }
        [DataMember]
        public string Inventario { get; set; }
        /// <summary>
        /// Quantities and amounts use decimal, which keeps base-10 fractions exact where double
        /// would round them.
        /// </summary>
        [DataMember]
        public decimal SumCantidad1 { get; set; }
        [DataMember]
        public int IdUnidad1 { get; set; }
        [DataMember]
        public decimal FactorCantidad { get; set; }
        [DataMember]
        public decimal ValorUnitarioBase { get; set; }
        [DataMember]
        public string CodDocumento { get; set; }
        [DataMember]
        public int NumDocumento { get; set; }
        /// <summary>
        /// Stored as given, not derived from quantity and unit value; nothing here keeps them
        /// consistent.
        /// </summary>
        [DataMember]
        public decimal TotalItem { get; set; }
    }
}
