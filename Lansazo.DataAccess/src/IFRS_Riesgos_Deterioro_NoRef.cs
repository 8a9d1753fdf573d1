/*
 * A plain copy of the IFRS_Riesgos_Deterioro shape with the same id and name and no change
 * notification, plus two virtual ICollection properties that stay null until assigned.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    public class IFRS_Riesgos_Deterioro_NoRef
    {
        int idRiesgo;
        string nomRiesgo;
    
    
        public int IdRiesgo   {         get         {          return idRiesgo;            }         set         {                       idRiesgo = value;         }     }
        public string NomRiesgo   {         get         {          return nomRiesgo;            }         set         {                       nomRiesgo = value;         }     }
        public virtual ICollection<IFRS_Intervalos_Deterioro_NoRef> IFRS_Intervalos_Deterioro    {     get; set; }
        public virtual ICollection<Clientes_NoRef> Clientes    {     get; set; }
    }
}
