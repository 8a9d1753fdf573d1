/*
 * Builds a VPermisosTotales_NoRef, either empty or as a column-by-column copy of a
 * VPermisosTotales row. The parameterless constructor is declared because adding the copy
 * constructor removes the implicit one.
 */
namespace Lansazo.DataAccess
{
    public partial class VPermisosTotales_NoRef
    {
        public VPermisosTotales_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public VPermisosTotales_NoRef(VPermisosTotales source)
        {
            // A null source throws NullReferenceException here. ChangeTracker is not copied, so
            // the copy carries no entity state.
            IdPermiso = source.IdPermiso;
            IdUsuario = source.IdUsuario;
            NomUsuario = source.NomUsuario;
            EsRol = source.EsRol;
            IdInterface = source.IdInterface;
            NomInterface = source.NomInterface;
            Consultar = source.Consultar;
            Insertar = source.Insertar;
            Actualizar = source.Actualizar;
            Eliminar = source.Eliminar;
            IdInterfaceParent = source.IdInterfaceParent;
            EsEspecial = source.EsEspecial;
            UsuarioEsRol = source.UsuarioEsRol;
            EsPorUsuario = source.EsPorUsuario;
        }
    }
}
