/*
 * Plain data shape of the same record, with auto-properties and no change tracking, notification
 * or association fixup.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    
    public class Inventarios_Unidades_DIAN_NoRef
    {
        public int IdUnidadDIAN { get; set; }
        public string CodUnidadDIAN { get; set; }
        public string NomUnidadDIAN { get; set; }
    
        public virtual ICollection<Inventarios_Unidades_NoRef> Inventarios_Unidades { get; set; }
    }
}
