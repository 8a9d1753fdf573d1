/*
 * Holds one deduction or exemption record as settable properties; MaxUvt and MinUvt are nullable,
 * so either bound may be absent.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    public partial class Nomina_DeduccionesYExentos_NoRef
    {
        public int IdDeduc { get; set; }
        public string DescripDeduc { get; set; }
        public Nullable<int> MaxUvt { get; set; }
        public Nullable<int> MinUvt { get; set; }
        public bool EsSistema { get; set; }
        public int IdTipo { get; set; }
    }
}
