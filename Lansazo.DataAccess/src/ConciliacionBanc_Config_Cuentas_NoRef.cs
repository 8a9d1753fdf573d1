/*
 * Holds one keyword rule: a keyword, a match-type code and an account id, optionally tied to a
 * group, with linked group and header records reachable through virtual properties.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;

    public partial class ConciliacionBanc_Config_Cuentas_NoRef
    {
        public int IdConfig { get; set; }
        public string PalabraClave { get; set; }
        public short IdConcordancia { get; set; }
        public int IdCuenta { get; set; }
        /// <summary>
        /// Null when the rule belongs to no group.
        /// </summary>
        public Nullable<int> IdAgrup { get; set; }
        public virtual ConciliacionBanc_Config_Agrup_NoRef ConciliacionBanc_Config_Agrup { get; set; }
        public virtual ICollection<ConciliacionBanc_Encabezados_NoRef> ConciliacionBanc_Encabezados { get; set; }
    }
}
