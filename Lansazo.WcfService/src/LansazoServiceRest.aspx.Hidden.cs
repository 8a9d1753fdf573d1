/*
 * Forwards sync-range operations to Common: two string lookups, validation of a single range, and
 * validation and application of a list of ranges. Every method catches all exceptions, logs only
 * the stack trace through Loggin.Log and returns null.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System.Dynamic;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public String SyncServidoresRangosGetConnWC()
        {
            try
            {
                return new Common().SyncServidoresRangosGetConnWC();
            }
            catch (Exception ex)
            {
                // Only ex.StackTrace is logged, not the message or the exception type. The log
                // shows where the failure happened but not why.
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public String SyncServidoresRangosIdServidorActual()
        {
            try
            {
                return new Common().SyncServidoresRangosIdServidorActual();
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI SyncServidoresValidarRango(int idRango, int idtabla, int IdentRangoInf, int IdentRangoSup)
        {
            try
            {
                return new Common().SyncServidoresValidarRango(idRango, idtabla, IdentRangoInf, IdentRangoSup);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public List<EntidadBaseUI> SyncServidoresRangosValidarAplicar(List<SyncServidoresRangos_NoRef> Rangos)
        {
            try
            {
                // Each incoming _NoRef item is turned into a SyncServidoresRangos entity before
                // Common sees it. A null Rangos makes Select throw here, so the method returns
                // null.
                List<SyncServidoresRangos> lstfinicial = Rangos.Select(c => new SyncServidoresRangos(c)).ToList();
                return new Common().SyncServidoresRangosValidarAplicar(lstfinicial);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }
    }
}
