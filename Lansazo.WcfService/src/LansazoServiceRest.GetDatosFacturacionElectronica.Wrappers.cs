/*
 * Exposes the service's electronic-invoice operations as wrappers that never throw. Each one
 * catches any exception, writes one log line and returns null. The log line joins the assembly
 * name, the calling method's name and the exception text from the helpers below.
 * ReenviarEmailFactElectronica and the two GetCaducityCertificate methods share one path: they
 * turn a 't'-separated string of integer ids into an array, get a database handle from GetDB and
 * pass both to a data-access routine. annexesGet instead forwards to a new Common instance.
 */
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
        /// <summary>
        /// The compiler fills this parameter with the caller's member name. A call with no argument
        /// inside ReenviarEmailFactElectronica therefore yields "ReenviarEmailFactElectronica", and
        /// an explicit argument overrides it.
        /// </summary>
        private static string GetMethodName([System.Runtime.CompilerServices.CallerMemberName] string metodo = "") => metodo;
        /// <summary>
        /// The exception text comes from LansazoLog.DescribeException, so the detail written to the
        /// log is decided there.
        /// </summary>
        private static string SerializarError(Exception ex) => Lansazo.General.LansazoLog.DescribeException(ex);

        /// <summary>
        /// Obsolete with the error flag set to true makes any compiled call to this method a build
        /// error, not a warning. The same holds for the other methods marked this way in this file.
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
                // Log line shape is "<assembly name>.<method name>:<exception text>". Every catch
                // in this file builds the same shape.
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
        /// Unlike its neighbours this method is not marked Obsolete, so callers still compile
        /// against it. It returns null whatever idEncabs and respuesta hold.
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

        public List<ReenEmailFactElectResponse> ReenviarEmailFactElectronica(string idsEnc, List<string> emails)
        {
            try
            {
                // The handle is built from Portable.Licensing.SecurityCode and passed on to
                // ReenviarEmailXmlPdfFacturaElectronica_v3.
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                // Ids are joined by the letter 't', so "12t34" becomes [12, 34]. A null or empty
                // string gives a null array, which is passed on as is. A piece that is not an
                // integer, such as "12,34" or the empty piece after "12t", makes int.Parse throw,
                // and the catch then logs and returns null.
                var idEncabsArray = idsEnc!=null && !idsEnc.IsNullOrEmpty() ? idsEnc.Split('t').Select(x => int.Parse(x)).ToArray() : null;

                return FacturaElectronica_Envio.ReenviarEmailXmlPdfFacturaElectronica_v3(dbcon, idEncabsArray, emails);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public string GetCaducityCertificate(string idsEmp, int tipoDoc)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                // Same 't'-separated parsing as ReenviarEmailFactElectronica, with the same null,
                // empty and failure cases.
                var idsEmpArray = idsEmp != null && !idsEmp.IsNullOrEmpty() ? idsEmp.Split('t').Select(x => int.Parse(x)).ToArray() : null;

                // The routine returns a pair; this method keeps Item1 and
                // GetCaducityCertificateDate keeps Item2. A caller that needs both values runs the
                // routine twice.
                return APIFacturaElectronica_Envio_DIAN.GetCaducityCertificate(dbcon, "localhost", idsEmpArray, tipoDoc).Item1;
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public string GetCaducityCertificateDate(string idsEmp, int tipoDoc)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                var idsEmpArray = idsEmp != null && !idsEmp.IsNullOrEmpty() ? idsEmp.Split('t').Select(x => int.Parse(x)).ToArray() : null;

                return APIFacturaElectronica_Envio_DIAN.GetCaducityCertificate(dbcon, "localhost", idsEmpArray, tipoDoc).Item2;
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public Dictionary<byte[], string> annexesGet(int idDoc, int idEncab)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                // The result is keyed by byte arrays. Dictionary compares byte[] keys by
                // reference, so a lookup only succeeds with the very array instances stored in it,
                // not with equal contents.
                return new Common().annexesGet(idDoc, idEncab);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }
    }
}
