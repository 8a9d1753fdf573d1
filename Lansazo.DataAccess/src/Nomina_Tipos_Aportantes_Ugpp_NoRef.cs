/*
 * A plain property bag with the same id, name and active flag and a Clientes_Empleados_NoRef
 * collection, without tracking or back-reference upkeep.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Nomina_Tipos_Aportantes_Ugpp_NoRef
    {
        public int IdTipoAportante { get; set; }
        public string NomTipoAportante { get; set; }
        public bool EsActivo { get; set; }

        public virtual ICollection<Clientes_Empleados_NoRef> Clientes_Empleados { get; set; }
    }
}
