/*
 * Flat copy of a mesa record: plain auto-properties plus a virtual Encabezados_NoRef collection,
 * with no change tracking.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    
    public class Encabezados_Mesas_NoRef
    {
        public int IdMesa { get; set; }
        public string NomMesa { get; set; }
        public string DescripMesa { get; set; }
        public bool EsActivo { get; set; }
    
        public virtual ICollection<Encabezados_NoRef> Encabezados { get; set; }
    }
}
