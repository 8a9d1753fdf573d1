/*
 * Passes the idencabs string unchanged to the bloqueardocumentos or desbloqueardocumentos method
 * of a new Common. Any exception is logged with its message and stack trace and then swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public void bloqueardocumentos(string idencabs)
        {
            try
            {
                new Common().bloqueardocumentos(idencabs);
            }
            catch (Exception e)
            {
                // Both methods return void, so this log entry is the only trace a failed call
                // leaves; the caller returns normally either way.
                Log.Error(string.Format("Exception: {0}, StackTrace: {1}", e.GetMessage(), e.StackTrace.ToString()));
            }
        }

        public void desbloqueardocumentos(string idencabs)
        {
            try
            {
                new Common().desbloqueardocumentos(idencabs);
            }
            catch (Exception e)
            {
                Log.Error(string.Format("Exception: {0}, StackTrace: {1}", e.GetMessage(), e.StackTrace.ToString()));
            }
        }
    }
}
