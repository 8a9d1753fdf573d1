/*
 * A named grouping with a numeric id and its account configuration entries.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    
    public class ConciliacionBanc_Config_Agrup_NoRef
    {
        public int IdAgrup { get; set; }
        public string NomAgrup { get; set; }
        /// <summary>
        /// Stays null until assigned, since no initializer sets it.
        /// </summary>
        public virtual ICollection<ConciliacionBanc_Config_Cuentas_NoRef> ConciliacionBanc_Config_Cuentas { get; set; }
    }
}
