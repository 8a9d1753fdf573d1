/*
 * Untracked data shape of a Nomina_NE_Periodos row, listing its related _NoRef header records.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Nomina_NE_Periodos_NoRef
    {
        public int IdPeriodo { get; set; }
        public string NomPeriodo { get; set; }
        public bool EsActivo { get; set; }
    
        public virtual ICollection<Nomina_NE_Encabezados_NoRef> Nomina_NE_Encabezados { get; set; }
    }
}
