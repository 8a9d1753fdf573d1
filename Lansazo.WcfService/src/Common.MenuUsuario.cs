/*
 * Reads menu and user records through Entity Framework contexts and stores a per-user menu order.
 * Each method opens its own context and disposes it before returning. Queries on views call
 * InitConnectionString on the view context first; queries on tables use MainEntities directly.
 * Results are materialized with ToList or FirstOrDefault inside the using block, so callers never
 * touch a disposed context.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{

    public partial class Common
    {
        /// <summary>
        /// Returns true when at least one view row matches both the user id and the interface id.
        /// Several matching rows give the same result as one.
        /// </summary>
        public bool InterfazMenuFromUserGet(int userId, int IdInter)
        {
            bool hasPermision = false;
            using (var h = new MainEntitiesViews())
            {
                h.InitConnectionString();

                var data = h.VMenuUserSelect.Where(c => c.IdUsuario == userId && c.IdInterface == IdInter).ToList();
                if (data.Count > 0)
                {
                    hasPermision = true;
                }
            }

            return hasPermision;

        }
        public List<VMenuUserSelect> MenuForPermission()
        {

            using (var h = new MainEntitiesViews())
            {
                h.InitConnectionString();
                return h.VMenuUserSelect.ToList();
            }

        }
        public List<Menu> MenuSelectAllMenu()
        {

            using (var h = new MainEntities())
            {

                return h.Menu.ToList();
            }

        }
        public List<Menu> MenuObjSelectMenu(int uid)
        {
            try
            {
                using (var h = new MainEntities())
                {

                    return h.Menu.ToList();
                }
            }
            catch (Exception f)
            {

                throw f;
            }
        }
        public List<MenuPorUsuario> MenuObjCheckMenu(int userId, int IDmenu)
        {
            using (var h = new MainEntities())
            {

                // Yields every row for this user and menu pair, sorted by Orden. The list is empty
                // when nothing matches.
                var data = h.MenuPorUsuario.Where(d => d.IdUsuario == userId && d.IdMenu == IDmenu).OrderBy(c => c.Orden).ToList();
                return data;
            }

        }
        public List<Usuarios> MenuSelectUser(string userName)
        {


            using (var h = new MainEntities())
            {

                // Matches NomUsuario exactly and returns every user with that name, or an empty
                // list.
                var dato = (from su in h.Usuarios
                            where su.NomUsuario == userName
                            select su).ToList();

                return dato;
            }

        }
        public List<Usuarios> MenuUInfo()
        {

            using (var h = new MainEntities())
            {

                return h.Usuarios.ToList();
            }

        }

        public int MenuUIDSelect(string name)
        {
            VMenuInfoUser dato = null;
            using (var h = new MainEntitiesViews())
            {
                h.InitConnectionString();


                // With several matching rows, only the first one the query returns is used.
                dato = h.VMenuInfoUser.Where(c => c.NomUsuario == name).FirstOrDefault();
            }

            // A value of 0 means no user with that name was found.
            return dato != null ? dato.IdUsuario : 0;
        }

        /// <summary>
        /// Updates Orden on the existing MenuPorUsuario row for this menu and user, or inserts a
        /// new row when none exists. Returns the SaveChanges count as a decimal, for example 1
        /// after saving one row.
        /// </summary>
        public decimal MenuResetUserOrderMenu(int idMenu, int idUsuario, int Order)
        {
            decimal datoOut = 0;
            try
            {

                using (var h = new MainEntities())
                {
                    MenuPorUsuario selected = null;

                    // When several rows match, only the first one found is updated.
                    var select = h.MenuPorUsuario.Where(d => d.IdMenu == idMenu & d.IdUsuario == idUsuario).FirstOrDefault();
                    if (select != null)
                    {
                        select.Orden = Order;
                        datoOut = Utilidades.Utilidades.FLConverDecimal(h.SaveChanges());
                    }
                    else
                    {
                        selected = new MenuPorUsuario();

                        selected.Orden = Order;
                        selected.IdUsuario = idUsuario;
                        selected.IdMenu = idMenu;
                        h.MenuPorUsuario.Add(selected);
                        datoOut = Utilidades.Utilidades.FLConverDecimal(h.SaveChanges());
                    }

                }
                return datoOut;
            }
            catch (Exception ex)
            {
                // The error is logged with the declaring type name, the method name and the
                // message. The method then returns 0 instead of throwing.
                Log.Error(string.Format("{0}:{1}-{2}",
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    ex.Message, ex.InnerException));
                datoOut = 0;

            }
            return datoOut;
        }

    }
}
