/*
 * Wraps template export and import: each method creates a Common context and delegates to it.
 * ExportarPlantilla returns the MemoryStream for the given template and document ids, and
 * ImportarPlantilla returns Common's bool for the DataSet. Failures are written through ZLogger
 * under the declaring type's name, with message and stack trace joined.
 */
using Lansazo.DataAccess;
using Lansazo.General;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Net;
using System.ServiceModel.Web;
using System.Web;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // ===========================================================
        public System.IO.MemoryStream ExportarPlantilla(int idPlantilla, int idDoc)
        {
            try
            {
                Common context = new Common();
                return context.ExportarPlantilla(idPlantilla, idDoc);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        public bool ImportarPlantilla(DataSet ds)
        {
            try
            {
                Common context = new Common();
                return context.ImportarPlantilla(ds);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                // false covers both an import that Common reports as failed and an exception
                // thrown during it.
                return false;
            }

        }

    }
}
