/*
 * A plain copy of the contribution line with the same fields, but without change tracking,
 * notification or syncing between keys and references.
 */
namespace Lansazo.DataAccess
{
    public partial class Encabezados_Aportes_Fijos_NoRef
    {
        public int IdEncabAporte { get; set; }
        public int IdEncab { get; set; }
        public int IdServicio { get; set; }
        public decimal Valor { get; set; }
        public decimal Fraccion { get; set; }
        public decimal ValorPorFraccion { get; set; }
        public int Orden { get; set; }
    
        /// <summary>
        /// These references point to the NoRef types, so the copy never links back to tracked
        /// objects.
        /// </summary>
        public virtual Inventarios_NoRef Inventarios { get; set; }
        public virtual Encabezados_NoRef Encabezados { get; set; }
    }
}
