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
        /// <summary>
        /// Almacena en PlantillasImpresionesDocs_Det si un control es customizado, y si NO es customizado lo deja con null
        /// </summary>
        public List<int> PlantillaUpdate(List<PlantillasImpresionesDocs_Det_NoRef> controls)
        {
            try
            {
                Common context = new Common();
                // Each client control is converted to its entity before the batch update. A null
                // list throws in Select, and the method then logs it and returns null, not an
                // empty list.
                return context.PlantillaUpdate(controls.Select(x => PlantillasImpresionesDocs_Det.Convertir(x)).ToList());
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                // Every method in this region logs the message and stack trace under the declaring
                // type name. It then returns the empty value for its return type: null, false or
                // 0.
                return null;
            }

        }

        public System.IO.MemoryStream ExportarPlantilla(int idPlantilla, int idDoc)
        {
            try
            {
                Common context = new Common();
                // Returns a stream built from the template and document ids. On failure the caller
                // gets null, not an empty stream.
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
                // Returns false both when the import reports false and when it throws.
                return context.ImportarPlantilla(ds);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return false;
            }

        }

    }
}
