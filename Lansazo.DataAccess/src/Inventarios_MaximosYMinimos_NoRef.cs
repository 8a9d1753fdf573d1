/*
 * Holds one stock-limit rule for an inventory item: maximum and minimum quantities and a reorder
 * point, optionally narrowed to a warehouse, lot or serial number, with status flags, three
 * nullable decimal time values and links to related records.
 */
namespace Lansazo.DataAccess
{
    public partial class Inventarios_MaximosYMinimos_NoRef
    {
        public Inventarios_MaximosYMinimos_NoRef() { }
        public int IdMaximo { get; set; }
        public int IdInventario { get; set; }
        public bool EsBodega { get; set; }
        /// <summary>
        /// Nullable, so a rule can have no warehouse id; EsBodega is set on its own and nothing
        /// here keeps the two in step.
        /// </summary>
        public System.Nullable<int> IdBodega { get; set; }
        public bool EsLote { get; set; }
        public System.Nullable<int> IdLote { get; set; }
        public bool EsSerial { get; set; }
        public string NumSerial { get; set; }
        /// <summary>
        /// No setter here checks that CantMinima stays at or below CantMaxima.
        /// </summary>
        public decimal CantMaxima { get; set; }
        public decimal CantMinima { get; set; }
        public decimal PuntoReorden { get; set; }
        public bool EsOk { get; set; }
        public bool EsError { get; set; }
        public bool EsWarning { get; set; }
        public System.Nullable<decimal> TimeIni { get; set; }
        public System.Nullable<decimal> TimeFinal { get; set; }
        public System.Nullable<decimal> TimeReminder { get; set; }
        public bool EsPrincipal { get; set; }
        public virtual Inventarios_Bodegas_NoRef Inventarios_Bodegas { get; set; }
        public virtual Inventarios_Lotes_NoRef Inventarios_Lotes { get; set; }
        public virtual System.Collections.Generic.ICollection<Usuarios_NoRef> Usuarios { get; set; }
        public virtual Inventarios_NoRef Inventarios { get; set; }
    }
}
