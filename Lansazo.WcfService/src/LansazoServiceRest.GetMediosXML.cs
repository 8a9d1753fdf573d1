/*
 * Unwraps each GetMediosMagneticos_Result_NoRef to its inner GetMediosMagneticos_Result and passes
 * the list, Version, the three dates, year and concept to the Common from dbC, returning its
 * string-to-string dictionary. A null res makes Select throw, and that error, like any other, is
 * logged with its type and message and gives null.
 */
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
        public System.Collections.Generic.Dictionary<string, string> GetMediosXML(List<GetMediosMagneticos_Result_NoRef> res, VersionesMediosUI Version, DateTime fechaIni, DateTime fechaFin, DateTime fechaEnv, string year, int concept)
        {
            try
            {
                { Common p = dbC(); return p.GetMediosXML(res.Select(y => y.GetMediosMagneticos_Result).ToList(), Version, fechaIni, fechaFin, fechaEnv, year, concept); }
            }
            catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; }
        }
    }
}
