/*
 * Holds the same fields as Nomina_Valores as plain auto-properties, with no change tracking,
 * notifications or fixup to keep IdTipo and the type reference in step.
 */
namespace Lansazo.DataAccess
{
    using System;

    public class Nomina_Valores_NoRef
    {
        public int IdValor { get; set; }
        public int IdTipo { get; set; }
        public decimal Valor { get; set; }
        public Nullable<DateTime> FechaIni { get; set; }
        public Nullable<DateTime> FechaFin { get; set; }
        public bool EsActivo { get; set; }
        public virtual Nomina_Valores_Tipos_NoRef Nomina_Valores_Tipos { get; set; }
    }
}
