/*
 * Lookup record of an integer id and two text fields, whose Nomina_Contratos collection (null
 * until assigned) lists contracts referring to it.
 */
using System.Collections.Generic;
namespace Lansazo.DataAccess
{
    public class Nomina_Contratos_TipoSalario_NoRef
    {
        public Nomina_Contratos_TipoSalario_NoRef()
        {
        }
        public int IdTipoSalario { get; set; }
        public string DesTipoSalario { get; set; }
        public string PreTipoSalario { get; set; }
        public virtual ICollection<Nomina_Contratos_NoRef> Nomina_Contratos { get; set; }
    }
}
