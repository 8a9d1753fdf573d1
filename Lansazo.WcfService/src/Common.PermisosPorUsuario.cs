using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        // LansazoServiceRest.Permisos.PorControl.cs: the grid-column permissions of a user, the rows that verifUsuariosGrid and
        // PermisosUsuariosGridSaveChanges (Common.PermisosUsuariosGrid.cs) check and save.
        public IEnumerable<Permisos_ControlesPorUsuarios_Grid> GetPermisosControlesPorUsuarioGrid(int idusuario)
        {
            using (var bbd = new MainEntities())
            {
                return bbd.Permisos_ControlesPorUsuarios_Grid.Where(z => z.IdUsuario == idusuario).ToList();
            }
        }

        // LansazoServiceRest.Permisos.PorControl.cs: a user's permission on one control of an interface, read where
        // PermisosPorControlSaveChanges (Common.PermisosUsuariosGrid.cs) writes it: the control's internal id for that interface,
        // then the user's row for it; null when the user holds none.
        public PermisosControlesUI GetPermisosPorUsuarioeInterface(int idusuario, int idcontrol, int idinterface)
        {
            using (var bbd = new MainEntities())
            {
                var idCon = bbd.Permisos_ControlesPorInterface.Where(z => z.IdControl == idcontrol && z.IdInterface == idinterface).Select(z => z.IdControlInt).DefaultIfEmpty(0).FirstOrDefault();
                var per = bbd.Permisos_ControlesPorUsuarios.FirstOrDefault(z => z.IdUsuario == idusuario && z.IdControlInt == idCon);
                if (per == null)
                    return null;

                return new PermisosControlesUI()
                {
                    IdUsuario = per.IdUsuario,
                    IdControl = idcontrol,
                    IdInterface = idinterface,
                    IdControlInt = per.IdControlInt,
                    EsActivo = per.EsActivo,
                    ValorDefault = per.ValorDefault,
                    ListaItems = per.ListaItems,
                    Titulo = per.Titulo,
                    EsRequerido = per.EsRequerido,
                    IdTipoFiltro = per.IdTipoFiltro,
                    Columnas = per.Columnas,
                    Filas = per.Filas,
                    EsActivoDenegar = per.EsActivoDenegar,
                    Detalle = per.Detalle,
                    EsVisible = per.EsVisible
                };
            }
        }
    }
}
