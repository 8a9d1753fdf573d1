/*
 * Holds one record linking a configuration, a group and an account by integer ids, plus virtual
 * properties referencing those related objects.
 */
namespace Lansazo.DataAccess
{
    public class Nomina_Configuracion_Cuentas_NoRef
    {
        public int IdConfigCta { get; set; }
        public int IdConfig { get; set; }
        public int IdGrupo { get; set; }
        public int IdCuenta { get; set; }
        public bool EsTerceroPpal { get; set; }
    
        /// <summary>
        /// Nothing here keeps these objects matched to IdCuenta, IdConfig and IdGrupo.
        /// </summary>
        public virtual Cuentas_NoRef Cuentas { get; set; }
        public virtual Nomina_Configuracion_NoRef Nomina_Configuracion { get; set; }
        public virtual Nomina_Grupos_NoRef Nomina_Grupos { get; set; }
    }
}
