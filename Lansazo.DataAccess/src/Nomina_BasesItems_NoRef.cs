namespace Lansazo.DataAccess
{
    /// <summary>
    /// Relación entre bases y items (para evitar referencia circular y problemas de serialización)
    /// </summary>
    public partial class Nomina_BasesItems_NoRef
    {
        /// <summary>ID de la relación</summary>
        public int IdBaseItem { get; set; }

        /// <summary>ID de la base</summary>
        public int IdBase { get; set; }

        /// <summary>ID del item</summary>
        public int IdItem { get; set; }

        /// <summary>Base de nómina asociada</summary>
        public virtual Nomina_Bases_NoRef Nomina_Bases { get; set; }

        /// <summary>Item de nómina asociado</summary>
        public virtual Nomina_Items_NoRef Nomina_Items { get; set; }
    }
}
