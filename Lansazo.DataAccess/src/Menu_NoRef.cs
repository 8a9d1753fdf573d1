/*
 * Holds one menu entry as plain properties: display and form data, image ids, flags and an
 * optional parent id, along with virtual links to other menus, an interface permission and the
 * per-user rows of MenuPorUsuario_NoRef.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;

    public class Menu_NoRef
    {
        public int IdMenu { get; set; }
        public Nullable<int> NumPantalla { get; set; }
        public string NomMenu { get; set; }
        public bool EsGrupo { get; set; }
        public Nullable<int> IdMenuPadre { get; set; }
        public Nullable<int> Orden { get; set; }
        public string AyudaTexto { get; set; }
        public Nullable<short> Opcion { get; set; }
        public string NomForm { get; set; }
        public Nullable<int> IdImageNormal { get; set; }
        public Nullable<int> IdImageMouseOver { get; set; }
        public Nullable<int> IdImageMouseDown { get; set; }
        public Nullable<int> IdImageMouseDrag { get; set; }
        public Nullable<int> IdInterface { get; set; }
        public bool EsActivo { get; set; }
        public Nullable<bool> xxxRevisado { get; set; }

        /// <summary>
        /// Menu1 holds many Menu_NoRef and Menu2 holds one, so an entry can link to other entries
        /// of its own type.
        /// </summary>
        public virtual ICollection<Menu_NoRef> Menu1 { get; set; }
        public virtual Menu_NoRef Menu2 { get; set; }
        public virtual Permisos_Interfaces_NoRef Permisos_Interfaces { get; set; }
        public virtual ICollection<MenuPorUsuario_NoRef> MenuPorUsuario { get; set; }
    }
}
