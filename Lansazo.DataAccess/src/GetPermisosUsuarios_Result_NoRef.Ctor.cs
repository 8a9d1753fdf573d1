/*
 * Gives GetPermisosUsuarios_Result_NoRef an empty constructor and one that builds it from a
 * GetPermisosUsuarios_Result row by assigning each of its nine columns to the property of the same
 * name.
 */
namespace Lansazo.DataAccess
{
    public partial class GetPermisosUsuarios_Result_NoRef
    {
        public GetPermisosUsuarios_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetPermisosUsuarios_Result_NoRef(GetPermisosUsuarios_Result source)
        {
            // A null source throws NullReferenceException here, before any property is set.
            IdInterface = source.IdInterface;
            Consultar = source.Consultar;
            Eliminar = source.Eliminar;
            Actualizar = source.Actualizar;
            Insertar = source.Insertar;
            EsPorUsuario = source.EsPorUsuario;
            IdInterfaceParent = source.IdInterfaceParent;
            NomInterface = source.NomInterface;
            esPorVersion = source.esPorVersion;
        }
    }
}
