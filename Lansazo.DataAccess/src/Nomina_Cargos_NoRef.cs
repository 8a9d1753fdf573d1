/*
 * Plain data record holding an integer id, a name, an active flag and a note, with no logic of its
 * own.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;

    public class Nomina_Cargos_NoRef
    {
        public int IdCargo { get; set; }
        public string NomCargo { get; set; }
        public bool EsActivo { get; set; }
        public string Nota { get; set; }

        /// <summary>
        /// Linked Nomina_Contratos_NoRef records; declared virtual so a subclass can override the
        /// property.
        /// </summary>
        public virtual ICollection<Nomina_Contratos_NoRef> Nomina_Contratos { get; set; }
    }
}
