/*
 * Menu, favourites and user-permission endpoints that each call the same-named method on the
 * repository from _ctxRep(true) and pass its answer back. Where the contract returns NoRef types,
 * model rows are copied with Clonar_NoRef. Every method but MenuRemoveFavourite catches any
 * exception and logs it under a "route: " prefix, joining the innermost exception's message to the
 * stack trace with ConstantesGlobales.SeparadorMensajes. It then returns a fallback of false, 0 or
 * null. These fallbacks match ordinary answers, so callers cannot tell a failure from an empty or
 * negative result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.WebSockets;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public bool InterfazMenuFromUserGet(int userId, int IdInter)
        {
            // Defaults to false, which is the answer returned when the repository call throws,
            // because the catch does not return.
            bool _result = false;
            try
            {
                // Each method calls _ctxRep(true) anew; this file caches nothing between calls.
                _result = _ctxRep(true).InterfazMenuFromUserGet(userId, IdInter);
            }
            catch (Exception _e)
            {
                // GetBaseException walks InnerException down to the innermost exception, so the
                // logged message is the root cause rather than a wrapper's. The stack trace logged
                // is the outer exception's.
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
            }
            return _result;
        }

        public int MenuUIDSelect(string name)
        {
            try
            {
                return _ctxRep(true).MenuUIDSelect(name);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return 0;
            }
        }

        public decimal MenuResetUserOrderMenu(int idMenu, int idUsuario, int Order)
        {
            try
            {
                // Order is passed unchanged. The method returns the decimal answered by the
                // repository, or 0 if it throws.
                return _ctxRep(true).MenuResetUserOrderMenu(idMenu, idUsuario, Order);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return 0;
            }
        }

        public bool MenuUpdateFavourite(int idMenu, int idUsuario, bool active)
        {
            try
            {
                // Returns the repository's bool. On failure it returns false, the same value as a
                // negative answer.
                return _ctxRep(true).MenuUpdateFavourite(idMenu, idUsuario, active);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return false;
            }
        }

        public decimal MenuAddFavourite(int _IdMenu, int _IdUsuario, string NomMenu, string Imagefile, bool Active)
        {
            try
            {
                // NomMenu, Imagefile and Active are passed through as received. The method returns
                // the repository's decimal, or 0 on failure.
                return _ctxRep(true).MenuAddFavourite(_IdMenu, _IdUsuario, NomMenu, Imagefile, Active);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return 0;
            }
        }

        public void MenuRemoveFavourite(int idMenu, int idUsuario)
        {
            // There is no try block here, so an exception from the repository is not logged by
            // this method and reaches the caller.
            _ctxRep(true).MenuRemoveFavourite(idMenu, idUsuario);
        }

        public List<VMenuUserSelect> MenuSelectFavourite(int idUsuario)
        {
            try
            {
                // Returns the repository's list of VMenuUserSelect as it is, not NoRef copies as
                // the other list methods do.
                return _ctxRep(true).MenuSelectFavourite(idUsuario);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public int MenuRolesetforUser(int idUsuario, int idMenu)
        {
            try
            {
                // Returns the repository's int for this user and menu, or 0 on failure.
                return _ctxRep(true).MenuRolesetforUser(idUsuario, idMenu);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return 0;
            }
        }

        public string GetIdFormByButtonTag(string Tag)
        {
            try
            {
                // Tag is passed as received. The method returns the repository's string answer, or
                // null if it throws.
                return _ctxRep(true).GetIdFormByButtonTag(Tag);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public bool ParametrosRecursosDelete(int idRecurso)
        {
            try
            {
                // Returns the repository's answer for this resource id, or false when it throws.
                return _ctxRep(true).ParametrosRecursosDelete(idRecurso);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return false;
            }
        }

        // menu 
        public List<Menu_NoRef> MenuObjMenuTable(int Total)
        {
            try
            {
                // Clonar_NoRef turns each row into its NoRef copy. ToList runs that projection
                // inside the try, so a failure during it is logged and answered with null, like a
                // failure in the query.
                return _ctxRep(true).MenuObjMenuTable(Total).Select(c => c.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public List<VMenuUserSelect_NoRef> MenuObjOrderMenu(int UID, int IdMenuPadre)
        {
            try
            {
                return _ctxRep(true).MenuObjOrderMenu(UID, IdMenuPadre).Select(c => c.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public List<VMenuUserSelect_NoRef> MenuFromUserGet(int userId)
        {
            // Stays null when the call fails, because the catch only logs and the method falls
            // through to return it.
            List<VMenuUserSelect_NoRef> _result = null;
            try
            {
                // Rows are copied with Clonar_NoRef and listed before the try ends, so a fault
                // while reading them is logged here too.
                _result = _ctxRep(true).MenuFromUserGet(userId).Select(r => r.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
            }
            return _result;
        }

        public List<VMenuUserSelect_NoRef> MenuForPermission()
        {
            List<VMenuUserSelect_NoRef> _r = null;
            try
            {
                _r = _ctxRep(true).MenuForPermission().Select(r => r.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
            return _r;
        }

        public List<Menu_NoRef> MenuSelectAllMenu()
        {
            try
            {
                // Takes no filter, so every row the repository returns is copied to a Menu_NoRef.
                return _ctxRep(true).MenuSelectAllMenu().Select(rs => rs.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public List<Menu_NoRef> MenuObjSelectMenu(int uid)
        {
            try
            {
                return _ctxRep(true).MenuObjSelectMenu(uid).Select(r => r.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public List<MenuPorUsuario_NoRef> MenuObjCheckMenu(int userId, int IDmenu)
        {
            try
            {
                return _ctxRep(true).MenuObjCheckMenu(userId, IDmenu).Select(r => r.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public List<Usuarios_NoRef> MenuSelectUser(string userName)
        {
            try
            {
                // userName is passed to the repository as received, null or empty included. The
                // users returned come back as Usuarios_NoRef copies.
                return _ctxRep(true).MenuSelectUser(userName).Select(r => r.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public List<Usuarios_NoRef> MenuUInfo()
        {
            try
            {
                // Follows the same pattern as MenuSelectUser but without a name filter, and
                // returns null on failure.
                return _ctxRep(true).MenuUInfo().Select(r => r.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }
    }
}
