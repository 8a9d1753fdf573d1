using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // What the RADIAN sends and queries (Common.Radian.EnvioConsulta.cs) call of the project's own: the RADIAN client's
    // first state (ConnectionFE.getInitData), the checks before a send or query (validaRespuestaRadian), the save of
    // the RADIAN header after it (CommonFacturacionElectronica.markAsModified, SaveFacturaCriticalInDB), the query by
    // CUFE and the one-argument send and query that the older operations hand on to.
    public partial class Common
    {
        // Common.Radian.EnvioConsulta.cs (GetXmlByCUFE, LoadRadianDocument): the context this Common reads the company's sending type,
        // its provider and their states through, opened on first use.
        private MainEntities _db;
        private MainEntities DB => _db ?? (_db = new MainEntities());

        // Common.Radian.EnvioConsulta.cs (SendDocRadian, idVersion unused): the send of a RADIAN header, SendDocRadian2.
        private RespuestaRadianUI SendDocRadian(int idEncab) => SendDocRadian2(idEncab);

        // Common.Radian.EnvioConsulta.cs (ConsultarDocumentoRadian, idVersion unused): the query of a RADIAN header, ConsultarDocumentoRadian2.
        private RespuestaRadianUI ConsultarDocumentoRadian(int idEncab) => ConsultarDocumentoRadian2(idEncab);

        // Common.Radian.EnvioConsulta.cs (GetXmlByCUFE): the RADIAN client, loaded with the company's sending type, asked for the
        // document of that CUFE.
        private RespuestaRadianXML getRadianDocumentV1GetRadianDocumentsByCUFE(GetRadianDocumentV1 cliente, string cufe) => cliente.GetRadianDocumentsByCUFE(cufe);

        // Common.Radian.EnvioConsulta.cs (SendDocRadian2, ConsultarDocumentoRadian2): what a RADIAN step needs before it asks the provider,
        // as LoadRadianDocument leaves it: the header (a header with no e-invoice loads none), its company and its RADIAN
        // token, the sending type and its address; an invoice's event needs the invoice's CUFE, a query of the attached
        // document needs the number the provider gave it when it was sent.
        private List<ErrorMessage> validaRespuestaRadian(GetRadianDocumentV1 documento, GetRadianDocumentV1.DocumentType tipo)
        {
            var errores = new List<ErrorMessage>();
            if (documento.RadianEncabezado == null)
            {
                errores.Add(new ErrorMessage { Codigo = 1, Mensaje = "El documento RADIAN no existe o no tiene factura electrónica" });
                return errores;
            }
            if (documento.Empresa == null || string.IsNullOrWhiteSpace(documento.Empresa.RdTokenDian))
                errores.Add(new ErrorMessage { Codigo = 2, Mensaje = "La empresa no tiene token RADIAN" });
            if (documento.TipoEnvio == null || string.IsNullOrWhiteSpace(documento.TipoEnvio.UrlAPI))
                errores.Add(new ErrorMessage { Codigo = 3, Mensaje = "La empresa no tiene tipo de envío con dirección del proveedor" });
            if (tipo == GetRadianDocumentV1.DocumentType.Invoice && string.IsNullOrWhiteSpace(documento.RadianEncabezado.XmlCUFE))
                errores.Add(new ErrorMessage { Codigo = 4, Mensaje = "El documento RADIAN no tiene CUFE" });
            if (tipo == GetRadianDocumentV1.DocumentType.AttachedDocument && string.IsNullOrWhiteSpace(documento.RadianEncabezado.NroDocRadian))
                errores.Add(new ErrorMessage { Codigo = 5, Mensaje = "El documento RADIAN no ha sido enviado" });
            return errores;
        }
    }

    // Common.Radian.EnvioConsulta.cs: LoadRadianDocument's first RADIAN client, before the header is loaded into it: empty lists of
    // provider states and events.
    public static class ConnectionFE
    {
        public static GetRadianDocumentV1 getInitData() => new GetRadianDocumentV1
        {
            ListEstados_Proveedor = new List<FacturacionElectronica_Proveedores_Estados>(),
            RadianDocuments = new List<Radian_Eventos>()
        };
    }

    public static class CommonFacturacionElectronica
    {
        // Common.Radian.EnvioConsulta.cs: the RADIAN header, marked modified, saved (Common.RadianEncabezadosSaveChanges).
        public static ModificacionUI markAsModified(Common common, Radian_Encabezados encabezado) => common.RadianEncabezadosSaveChanges(encabezado);

        // Common.Radian.EnvioConsulta.cs: a RADIAN header whose save did not go through, with the save's message: kept as a critical
        // entry of the service's log (no table of the model holds such failures).
        public static void SaveFacturaCriticalInDB(string mensaje) => Log.Fatal("FE RADIAN: no se guardó el encabezado: " + mensaje);
    }
}

namespace Lansazo.WcfService
{
    // Common.FacturacionElectronica.MediosPagoCombos parts (ValidateTokenFactElectronica, ConsultDocFactElectronicaLansazoOne): the log of a failed token
    // check, by component, message and stack, and the log of the SQL a context runs (Database.Log).
    public static partial class Helper
    {
        public static void LogError(string componente, string mensaje, string pila) => global::Log.Error(componente, mensaje, pila);

        public static void GetLog(string sql) => global::Log.Debug(sql);
    }
}

namespace Lansazo.Utilidades
{
    public static partial class Mensajes
    {
        /// <summary>Common.ValidateTokenFactElectronica.cs: the name its log entries begin with, before the method's.</summary>
        public const string ComponentNameCommon = "Common.";
    }
}
