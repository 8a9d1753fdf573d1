using System;
using System.Globalization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members of Common that the files of several Common helpers (and the service wrappers) call
    /// and no file holds: the ways to build a Common, the inner-exception text under the
    /// names its callers use, and the current user under the names its callers use.
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// Whether the caller asked for a Common whose reads are not tracked
        /// (LansazoServiceRest.FinanciarMov passes <c>const bool noTracking = true</c> to <see cref="Instance"/>).
        /// </summary>
        public bool NoTracking { get; private set; }

        /// <summary>A Common with tracking left on (most wrappers build Common this way).</summary>
        public Common() : this(false)
        {
        }

        /// <summary>A Common built with the caller's no-tracking choice (new Common(true) / new Common(false)).</summary>
        public Common(bool noTracking)
        {
            NoTracking = noTracking;
        }

        /// <summary>The factory LansazoServiceRest.FinanciarMov calls: a new Common with the given no-tracking choice.</summary>
        public static Common Instance(bool noTracking)
        {
            return new Common(noTracking);
        }

        /// <summary>
        /// The message of the innermost exception, the database's own text for a failed save
        /// (Common.ClientesSaveChanges, Common.Tickets.Estados): Common's one client error text, SQLMensajeError.
        /// </summary>
        public string GetInnerExceptionMessage(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as <see cref="GetInnerExceptionMessage"/>, under the name Lansazo.WcfService.cs uses.</summary>
        public string getInnerExceptionMessage(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as <see cref="GetInnerExceptionMessage"/>, under the name Common.PermisosUsuarios uses.</summary>
        public string GetInnerMostException(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>
        /// The current user, as the stored procedures take it (their <c>infoUsuario</c>): the user the
        /// request names. A SOAP call names it in the header "Usuario" (no namespace), which Common.SyncEstados.LogFile
        /// looks up; a REST call in the HTTP header X-Forwarded-For as "idUsuario:nombre" (Common.SyncEstados.LogFile,
        /// ReadWebRequestToken). A request that names none is "(Usuario Desconocido)"; with no request
        /// (Common called in-process), the Windows account that runs the service (Common.Nomina.Plantillas).
        /// </summary>
        public static string UsuarioActual
        {
            get
            {
                string usuario = UsuarioDeLaPeticion();
                if (usuario != null) return usuario;
                if (OperationContext.Current == null && WebOperationContext.Current == null)
                    return Environment.UserDomainName + "\\" + Environment.UserName;
                return "(Usuario Desconocido)";
            }
        }

        /// <summary>The user the current request names (see <see cref="UsuarioActual"/>), or null when it names none.</summary>
        private static string UsuarioDeLaPeticion()
        {
            try
            {
                MessageHeaders headers = OperationContext.Current?.IncomingMessageHeaders;
                int index = headers == null ? -1 : headers.FindHeader(nameof(Usuario), "");
                if (index >= 0)
                {
                    string header = headers.GetHeader<string>(index);
                    return string.IsNullOrWhiteSpace(header) ? null : header;
                }

                string headerValue = WebOperationContext.Current?.IncomingRequest?.Headers?.Get("X-Forwarded-For");
                if (string.IsNullOrEmpty(headerValue)) return null;

                int endIndex = headerValue.IndexOf(':');
                int idUsuario;
                if (!int.TryParse((endIndex < 0 ? headerValue : headerValue.Substring(0, endIndex)).Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out idUsuario))
                    return null;
                if (idUsuario <= 0) return null;

                string nombre = endIndex >= 0 ? Uri.UnescapeDataString(headerValue.Substring(endIndex + 1)).Trim() : string.Empty;
                return string.Concat(idUsuario.ToString(CultureInfo.InvariantCulture), ":", nombre);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>The id of the current user: the number before ':' in the user the request names; 0 when it names none.</summary>
        public int IdUsuario
        {
            get
            {
                string usuario = UsuarioDeLaPeticion();
                if (usuario == null) return 0;
                int endIndex = usuario.IndexOf(':');
                int idUsuario;
                return int.TryParse((endIndex < 0 ? usuario : usuario.Substring(0, endIndex)).Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out idUsuario) ? idUsuario : 0;
            }
        }

        /// <summary><see cref="UsuarioActual"/> under the name Common.EncabezadosMov.CruzadoFormulas uses (and Common.SyncEstados.LogFile names the SOAP header after).</summary>
        public string Usuario => UsuarioActual;

        /// <summary><see cref="UsuarioActual"/> under the name Common.EncabezadosCont.Especial, 81 and 96 use.</summary>
        public string GetUsuarioAplicacion() => UsuarioActual;

        /// <summary><see cref="UsuarioActual"/> under the name Common.Nomina.ContabilizarNom uses.</summary>
        public string UserWS => UsuarioActual;

        /// <summary><see cref="UsuarioActual"/> under the name Common.Comisiones.InformeDetallado uses.</summary>
        public string GetUserValue() => UsuarioActual;

        /// <summary><see cref="UsuarioActual"/> under the name Common.Informes.Contables uses.</summary>
        public string UsuarioEnSistema() => UsuarioActual;

        /// <summary><see cref="UsuarioActual"/> under the name Common.DocumentosBloqueo.ListasPrecios uses.</summary>
        public string CurContext => UsuarioActual;
    }
}
