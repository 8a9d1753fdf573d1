/*
 * A plain property bag mirroring Nomina_TiposReteFte's id, name and two item collections, without
 * change tracking, notification or back-reference upkeep.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Nomina_TiposReteFte_NoRef
    {
        public int IdTipoReteFte { get; set; }
        public string NomTipoReteFte { get; set; }

        public virtual ICollection<Nomina_Items_NoRef> Nomina_Items { get; set; }
        public virtual ICollection<Nomina_Items_NoRef> Nomina_Items1 { get; set; }
    }
}
