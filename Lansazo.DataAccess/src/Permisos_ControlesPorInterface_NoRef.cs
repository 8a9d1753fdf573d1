/*
 * Plain data class with the same keys and navigations as Permisos_ControlesPorInterface but no
 * change tracking, notifications or association fixup, so assigning one side of a relation never
 * updates the other.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace Lansazo.DataAccess {
    public class Permisos_ControlesPorInterface_NoRef {
        #region Primitive Properties
        public int IdControlInt { get; set; }
        public int IdInterface { get; set; }
        public int IdControl { get; set; }
        #endregion
        #region Navigation Properties
        public virtual Permisos_Controles_NoRef Permisos_Controles { get; set; }
        public virtual Permisos_Interfaces_NoRef Permisos_Interfaces { get; set; }
        public virtual System.Collections.Generic.ICollection<Permisos_ControlesPorUsuarios_NoRef> Permisos_ControlesPorUsuarios { get; set; }
        #endregion
    }
}
