/*
 * Holds one row pairing a menu with a user, with that user's optional ordering and favorite flag
 * for it.
 */
namespace Lansazo.DataAccess
{
    using System;

    public class MenuPorUsuario_NoRef
    {
        public int IdMenu { get; set; }
        public int IdUsuario { get; set; }
        public Nullable<int> Orden { get; set; }
        public bool EsFavorito { get; set; }

        public virtual Menu_NoRef Menu { get; set; }
        public virtual Usuarios_NoRef Usuarios { get; set; }
    }
}
