/*
 * Holds a group's id, name and active flag, plus virtual, overridable collections of its related
 * account-configuration and contract records.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    
    public partial class Nomina_Grupos_NoRef
    {
        public int IdGrupo { get; set; }
        public string NomGrupo { get; set; }
        public bool EsActivo { get; set; }
    
        public virtual ICollection<Nomina_Configuracion_Cuentas_NoRef> Nomina_Configuracion_Cuentas { get; set; }
        public virtual ICollection<Nomina_Contratos_NoRef> Nomina_Contratos { get; set; }
    }
}
