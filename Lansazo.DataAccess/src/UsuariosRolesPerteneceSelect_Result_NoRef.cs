using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of UsuariosRolesPerteneceSelect_Result for the REST service: its columns only, with no tracking, notification or links.
    /// </summary>
    public class UsuariosRolesPerteneceSelect_Result_NoRef
    {
        public UsuariosRolesPerteneceSelect_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public UsuariosRolesPerteneceSelect_Result_NoRef(UsuariosRolesPerteneceSelect_Result source)
        {
            IdRol = source.IdRol;
            Pertenece = source.Pertenece;
        }

        public int IdRol { get; set; }

        public Nullable<bool> Pertenece { get; set; }
    }
}
