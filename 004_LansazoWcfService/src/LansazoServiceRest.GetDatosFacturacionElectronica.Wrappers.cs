using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // Helpers of the log calls below, joined to the logging facility in Lansazo.General.
        private static string NombreAplicacion() => typeof(LansazoServiceRest).Assembly.GetName().Name;
        private static string GetMethodName([System.Runtime.CompilerServices.CallerMemberName] string metodo = "") => metodo;
        private static string SerializarError(Exception ex) => Lansazo.General.LansazoLog.DescribeException(ex);

        /// <summary>
        /// Marked obsolete with error set to true, so any compiled call to it fails at build time;
        /// the body only returns null.
        /// </summary>
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronica(string idEncabs)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronica_v3(string idEncabs, bool esEnvioFe, int feVersion)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaNew(string idEncabs, bool esEstadoProveedor = true)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }
        
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaHKA(string idEncabs)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        /// <summary>
        /// This endpoint has no obsolete marker, yet its body always returns null and does not
        /// touch the database.
        /// </summary>
        public IEnumerable<RespuestaFactElectronicaUI> UpdateEstadosByIdFactElectronica(string idEncabs, string respuesta)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public IEnumerable<int> SyncDocFactElectronica(string idEncabs)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }
    }
}
