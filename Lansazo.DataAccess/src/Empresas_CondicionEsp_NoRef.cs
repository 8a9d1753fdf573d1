/*
 * Untracked plain copy of the id, name and active flag, plus a virtual collection of related
 * Empresas_NoRef records.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    
    public class Empresas_CondicionEsp_NoRef
    {
        public int IdCondicionEsp { get; set; }
        public string NomCondicionEsp { get; set; }
        public bool EsActivo { get; set; }
    
        public virtual ICollection<Empresas_NoRef> Empresas { get; set; }
    }
}
