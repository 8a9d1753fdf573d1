/*
 * Exposes operations on Codigos_Impresoras records: a filtered find, a read by id array, a save, a
 * duplicate check and a maximum query. Each method builds a new Common, passes its arguments
 * through unchanged and returns Common's result as is. No state carries over from one call to the
 * next, so the methods can be called in any order. Any exception is caught and its full type name,
 * message, the label "LansazoService" and stack trace go to ZGeneral.AddLog. The method then
 * returns a default: null for sequences and EntidadBaseUI, false for the duplicate check and 0 for
 * the maximum.
 */
using System;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Collections.Generic;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<Codigos_Impresoras> CodigosImpresorasFind(bool todos, string NomDriver, string NomImpresora)
        {
            try
            {
                var btickets = new Common();
                return btickets.CodigosImpresorasFind(todos, NomDriver, NomImpresora);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                // A null result here comes from a caught exception; the exception itself is not
                // passed back to the service caller.
                return null;
            }
        }

        public IEnumerable<Codigos_Impresoras> CodigosImpresorasGet(Int32[] ids)
        {
            try
            {
                var btickets = new Common();
                return btickets.CodigosImpresorasGet(ids);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI CodigosImpresorasSaveChanges(Codigos_Impresoras cod)
        {
            try
            {
                var btickets = new Common();
                return btickets.CodigosImpresorasSaveChanges(cod);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public bool CodigosImpresorasDuplicada(Int32 IdDriv)
        {
            try
            {
                var btickets = new Common();
                return btickets.CodigosImpresorasDuplicada(IdDriv);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                // A caught exception returns false, which callers read the same way as "not
                // duplicated".
                return false;
            }
        }

        public int CodigosImpresorasMaxima()
        {
            try
            {
                var btickets = new Common();
                return btickets.CodigosImpresorasMaxima();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                // On failure the caller receives 0 rather than the exception.
                return 0;
            }
        }
    }
}
