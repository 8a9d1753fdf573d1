/*
 * Finds closing headers for a client between two dates and converts each row to its NoRef form for
 * the response. Any failure is logged through Logs and the method returns null.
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
        public IEnumerable<VEncabezadosCierres_NoRef> EncabezadosCierresFind(bool todos, string idCliente1, string fechaini, string fechafin)
        {
            try
            {
                Common dc = GetDbContext(false);

                DateTime fini = Tools.ConvertToDateTime(this, fechaini);
                DateTime ffin = Tools.ConvertToDateTime(this, fechafin);

                // ToList forces the query and the NoRef conversion to run inside the try, so
                // errors while reading rows are caught here rather than when the caller
                // enumerates.
                return dc.EncabezadosCierresFind(todos, idCliente1, fini, ffin).Select(x => x.GetVEncabezadosCierres_NoRef()).ToList();
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name, ex.Source, ex.StackTrace);
                return null;
            }
        }
    }
}
