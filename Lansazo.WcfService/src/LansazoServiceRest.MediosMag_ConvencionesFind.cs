using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Security.Authentication;
using Lansazo.DataAccess;
using System.ServiceModel.Dispatcher;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Null or empty filters become 0 (no filter) before the query; results are materialized
        /// with ToList inside the using block so the context is still open while they are read.
        /// </summary>
        public IEnumerable<MediosMag_Convenciones_NoRef> MediosMag_ConvencionesFind(bool todos, string idconvencion, string tipo) { try { { Common p = dbC(); return p.MediosMag_ConvencionesFind(todos, string.IsNullOrEmpty(idconvencion) ? 0 : Convert.ToInt32(idconvencion), string.IsNullOrEmpty(tipo) ? 0 : Convert.ToInt32(tipo)).Select(a => new MediosMag_Convenciones_NoRef(a)).ToList(); } } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }
    }
}
