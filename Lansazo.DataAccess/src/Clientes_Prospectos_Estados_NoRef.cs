/*
 * Plain counterpart of Clientes_Prospectos_Estados with the same values and collection, but no
 * change tracking, notification or back-reference fixup.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;

    public partial class Clientes_Prospectos_Estados_NoRef
    {
        public int IdEstado { get; set; }

        public string NomEstado { get; set; }

        public bool PasarValidacion { get; set; }

        public virtual ICollection<Clientes_Prospectos_NoRef> Clientes_Prospectos { get; set; }
    }
}
