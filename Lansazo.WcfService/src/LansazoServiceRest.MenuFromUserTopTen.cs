/*
 * Passes the user id, the startStr text and the esTodos flag to the repository's
 * MenuFromUserTopTen, copies each row to a VMenuUserSelect_NoRef and returns the list. On any
 * failure it logs the innermost message with the stack trace and returns null.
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
        public List<VMenuUserSelect_NoRef> MenuFromUserTopTen(int userId, string startStr, bool esTodos)
        {
            List<VMenuUserSelect_NoRef> _result = null;
            try
            {
                _result = _ctxRep(true).MenuFromUserTopTen(userId, startStr, esTodos).Select(r => r.Clonar_NoRef()).ToList();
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
    }
}
