/*
 * Exposes three production-grouping queries by forwarding each to the context returned by
 * GetDbContext(false). Each method catches any exception, logs the method name with the message,
 * source and stack trace, and returns a fallback of false, 0 or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Reflection;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public bool ProduccionAgrup2Duplicada(int IdAgr2)
        {
            try
            {
                return GetDbContext(false).ProduccionAgrup2Duplicada(IdAgr2);
            }
            catch (Exception ex)
            {
                // MethodInfo.GetCurrentMethod() inside the catch resolves to the enclosing method,
                // so the log entry is prefixed with its name.
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return false;
            }
        }

        public int ProduccionAgrup2Maxima()
        {
            try
            {
                return GetDbContext(false).ProduccionAgrup2Maxima();
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return 0;
            }
        }

        public IEnumerable<EntidadBaseUI> ProduccionAgrupacion2FillsCombos()
        {
            try
            {
                return GetDbContext(false).ProduccionAgrupacion2FillsCombos();
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }
    }
}
