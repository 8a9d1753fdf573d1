/*
 * A plain ticket state made only of auto-properties, with no change tracking, notification or
 * fixup between Tickets and its items.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    
    public partial class Tickets_Estados_NoRef
    {
        public int IdEstado { get; set; }
        
        public string NomEstado { get; set; }
        
        public bool EsEspecial { get; set; }
        
        public virtual ICollection<Tickets_NoRef> Tickets { get; set; }
    }
}
