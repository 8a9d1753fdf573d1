/*
 * Requests a start for each Windows service on the configured machine whose name begins with
 * "Lansazo" and is not running, and returns a text report. A failure to start one service is
 * logged and added to the report, and the loop goes on to the next service. Failures outside that
 * loop give back the partial report, or a generic message, followed by the exception text.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Security.Cryptography;
using Lansazo.General;
using Microsoft.SqlServer.Management.Smo;
using System.Xml.Serialization;
using System.Data.Entity;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;
using Lansazo.Utilidades;
using System.ServiceProcess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public string StartAllLansazoServices()
        {
            string result = string.Empty;
            try
            {
                string ServiceName = Utilidad.ValoresIniciales.Servicios;
                // The argument goes to the GetServices overload that takes a machine name, and only
                // Lansazo's own services not Running are kept, so paused and pending ones are included too.
                ServiceController[] crtlarray = System.ServiceProcess.ServiceController.GetServices(ServiceName).Where(s => s.ServiceName.StartsWith("Lansazo", StringComparison.OrdinalIgnoreCase) && s.Status != ServiceControllerStatus.Running).ToArray();
                // The report begins with the configured value, so the check before returning can
                // tell whether anything was added after it.
                result = ServiceName;
                if (crtlarray.Count() == 0)
                {
                    result += " No Existen servicios por inicializar.";
                }

                for (int i = 0; i < crtlarray.Count(); i++)
                {
                    try
                    {
                        if (crtlarray[i].Status != ServiceControllerStatus.Running)
                        {
                            // Start only sends the start request and does not wait, so
                            // "Inicializado" means the request was made, not that the service is
                            // already running.
                            crtlarray[i].Start();
                            result += crtlarray[i].ServiceType + " - " + crtlarray[i].DisplayName + " - Inicializado.";
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error("StartAllLansazoServices", Log.GetAllMessages(ex), "Error: StartAllLansazoServices", Log.GetMessage(ex));
                        // The message is appended and the loop is not broken, so one failing
                        // service does not stop the rest from being tried.
                        result = result + crtlarray[i].ServiceType + " - " + crtlarray[i].DisplayName + " - Error al Inicializar." + Log.GetMessage(ex);
                        if (ex.InnerException != null)
                        {
                            result = result + Log.GetMessage(ex.InnerException);
                        }
                    }
                }
                // The report is emptied only when nothing was added after the machine value.
                if (string.Equals(result, ServiceName))
                {
                    result = string.Empty;
                }

                return result;
            }
            catch (Exception ex)
            {
                Log.Error("StartAllLansazoServices", Log.GetAllMessages(ex), "Error: StartAllLansazoServices", Log.GetMessage(ex));
                // Any partial report built so far is kept, and the generic text is used only when
                // nothing was written yet.
                if ((result.Length == 0))
                {
                    result = "Error al Inicializar los servicios de Lansazo desde el WcfService.";
                }

                result = result + Log.GetMessage(ex);
                if (ex.InnerException != null)
                {
                    result = result + Log.GetMessage(ex.InnerException);
                }

                return result;
            }
        }
    }
}
