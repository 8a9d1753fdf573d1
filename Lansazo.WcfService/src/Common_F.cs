/*
 * Keeps per-user menu records (MenuPorUsuario), keyed by the pair of menu id and user id, and
 * their favourite flag and RegStatus. Each method opens and disposes its own context, so no state
 * carries over between calls. Write methods look up the pair, create the record when a method
 * allows it, change it and save. Failures are logged through tGrabarError and returned as false or
 * 0, except MenuSelectFavourite, which rethrows, and GetIdFormByButtonTag, which has no handler.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using Lansazo.DataAccess;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public bool MenuUpdateFavourite(int idMenu, int idUsuario, bool active)
        {
            bool result = false;

            try
            {
                using (MainEntities db = new MainEntities())
                {
                    //Si existe el menù en la tabla actulizamos el campos favorito
                    MenuPorUsuario item = db.MenuPorUsuario.Where(x => x.IdMenu == idMenu && x.IdUsuario == idUsuario).FirstOrDefault();
                    // When no row exists for the pair, a new one with RegStatus 1 is built and
                    // passed to ApplyChanges below instead of being added to the set directly.
                    if (item == null)
                    {
                        item = new MenuPorUsuario();
                        item.IdMenu = idMenu;
                        item.IdUsuario = idUsuario;
                        item.RegStatus = 1;
                    }
                    item.SetFavourite(active);
                    db.ApplyChanges(item);
                    // True only when SaveChanges reports at least one written row, so writing a
                    // flag that is already set can return false.
                    result = (db.SaveChanges() > 0);
                }
            }
            catch (Exception _ex)
            {
                // Every failure is logged and returned as false, so callers cannot tell a database
                // error from a write that changed nothing.
                Common.tGrabarError(_ex,"Common.cs - MenuUpdateFavourite");
                result = false;
            }
            return result;
        }

        public decimal MenuAddFavourite(int _IdMenu, int _IdUsuario, string NomMenu, string Imagefile, bool Active)
        {
            decimal rowaffected = 0;
            try
            {
                using (MainEntities db = new MainEntities())
                {
                    MenuPorUsuario item = null;
                    item = db.MenuPorUsuario.Where(x => x.IdMenu == _IdMenu && x.IdUsuario == _IdUsuario).FirstOrDefault();
                    db.SaveChanges();
                    // There is no null check here, so a missing pair throws, and the catch below
                    // turns that into a return of 0.
                    item.SetFavourite(Active);
                    // The count of saved rows becomes the decimal result, for example one updated
                    // row gives 1.
                    rowaffected = Convert.ToDecimal(db.SaveChanges());
                }
            }
            catch (Exception _ex)
            {
                Common.tGrabarError(_ex,"Common.cs - MenuAddFavourite");
                rowaffected = 0;
            }
            return rowaffected;
        }

        public void MenuRemoveFavourite(int idMenu, int idUsuario)
        {
            try
            {
                using (MainEntities db = new MainEntities())
                {
                    MenuPorUsuario item = null;
                    item = db.MenuPorUsuario.Where(x => x.IdMenu == idMenu && x.IdUsuario == idUsuario).FirstOrDefault();
                    // A missing pair is ignored and nothing is created.
                    if (item != null)
                    {
                        item.SetFavourite(false);
                        db.SaveChanges();
                    }
                }
            }
            catch (Exception _ex)
            {
                Common.tGrabarError(_ex, "Common.cs - MenuRemoveFavourite");
            }
        }

        public List<VMenuUserSelect> MenuSelectFavourite(int idUsuario)
        {
            try
            {
                using (MainEntitiesViews db = new MainEntitiesViews())
                {
                    ((IObjectContextAdapter)db).ObjectContext.ExecuteStoreCommand("sp_obtenerDatosGeneralesParaFacturacion");
                    DbQuery<VMenuUserSelect> query = db.VMenuUserSelect;
                    // Keeps only this user's rows with EsFavorito true, so an empty list means the
                    // user has no favourites.
                    List<VMenuUserSelect> items = query.Where(item => item.IdUsuario == idUsuario && item.EsFavorito == true).ToList();
                    return items;
                }
            }
            catch (Exception)
            {
                // Errors here are not logged but go on to the caller.
                throw;
            }
        }

        public int MenuRolesetforUser(int idUsuario, int idMenu)
        {
            int result = 0;

            try
            {
                using (MainEntities db = new MainEntities())
                {
                    // Asignar menù
                    MenuPorUsuario item = db.MenuPorUsuario.Where(x => x.IdMenu == idMenu && x.IdUsuario == idUsuario).FirstOrDefault();
                    if (item == null)
                    {
                        item = new MenuPorUsuario();
                        item.IdMenu = idMenu;
                        item.IdUsuario = idUsuario;
                        // New rows start as non-favourite and are added to the set so that
                        // SaveChanges inserts them.
                        item.SetFavourite(false);
                        item.RegStatus = 1;
                        db.MenuPorUsuario.Add(item);
                    }
                    // An existing row is set back to status 1, and if it was already 1,
                    // SaveChanges may return 0.
                    item.RegStatus = 1;

                    result = db.SaveChanges();
                }
            }
            catch (Exception _ex)
            {
                Common.tGrabarError(_ex,"Common.cs - MenuRolesetforUser");
                result = 0;
            }
            return result;
        }

        public string GetIdFormByButtonTag(string Tag)
        {
            int? idform = null;
            string result = null;
            using (MainEntities db = new MainEntities())
            {
                // Tag must be a numeric menu id, or int.Parse throws and the exception reaches the
                // caller.
                int idMenu = int.Parse(Tag);
                // DefaultIfEmpty(0) makes an unknown menu id give the string "0".
                idform = db.Menu.Where(x => x.IdMenu == idMenu).Select(x => x.IdInterface).DefaultIfEmpty(0).FirstOrDefault();
                result = idform.ToString();
            }
            return result;
        }

    }

}
