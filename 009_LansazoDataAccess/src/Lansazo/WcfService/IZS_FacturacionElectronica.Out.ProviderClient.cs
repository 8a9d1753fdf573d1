using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends send or query through the e-invoicing provider's clients (Lansazo.FacturacionElectronica.Services.FacturaElectronica, FactusClient, GetAuthorizationTokenV1, GetSupportDocumentV1, GetRadianDocumentV1, Services, FEElectronica) or Common's own per-document senders, which no file holds, so no file shows what they send or read; the WcfService csproj names the client and member on each back end's Remove line.
    public partial interface IZS_FacturacionElectronica
    {
        /// <summary>
        /// UI-Envia documentos a facturar electronicamente     
        /// </summary>
        /// <param name="idEncab">Id de Encabezado</param>
        /// -Campos Tuple (Resolucion, Documento, Fecha, Cufe)
        /// <param name="datosDocCruce">Si es Documento NC o ND informar esta información. De lo contario vacío. </param>
        /// <param name="decimalFormat">Formato de decimales para el documento a enviar, separo por "|"; 00:Decimales, 01:Simbolo(.,) </param>
        /// <param name="datosAdjunto">Datos del documento a adjuntar con el XML, cualquiera -EJ: Representacion grafica </param>
        /// <param name="Idversion">Id de la version a enviar: 2/FE ó 4/FC Default=2</param>
        /// -Campos KeyValuePair (Extensión, Documento_Base64)
        [Obsolete("Metodo obsoleto, ya no se debe usar.", error: true)]
        [OperationContract]
        RespuestaFactElectronicaUI SendDocFactElectronica(int idEncab, Tuple<string, string, DateTime, string> datosDocCruce,
                            string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int Idversion = 2);

        /// <summary>
        /// Envia documentos a facturar electronicamente
        /// </summary>
        /// <param name="idEncab">Id de Encabezado</param>
        /// <param name="decimalFormat">Formato de decimales para el documento a enviar, separo por "|"; 00:Decimales, 01:Simbolo(.,) </param>
        /// -Campos Tuple (Resolucion, Documento, Fecha, Cufe)
        /// -Campos KeyValuePair (Extensión, Documento_Base64)
        [Obsolete("Metodo obsoleto, ya no se debe usar.", error: true)]
        [OperationContract]
        RespuestaFactElectronicaUI SendDocFactElectronica_v3(int idEncab, List<CrucesFE> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int concepNote , int? idProv, int FeVer);

        /// <summary>
        /// Kept callable for existing clients, but the warning points callers to
        /// SendDocElectronico_V2, which returns RespuestaDocElectronicoUI instead of
        /// RespuestaFactElectronicaUI.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        Task<RespuestaFactElectronicaUI> SendDocElectronico(int idEncab, int idVersion);

        /// <summary>
        /// Task-based operation: WCF runs it asynchronously on the server, while the contract
        /// clients see stays the same request and reply.
        /// </summary>
        [OperationContract]
        Task<RespuestaDocElectronicoUI> SendDocElectronico_V2(int idEncab, int idVersion);

        /// <summary>
        /// Takes no version argument, unlike SendDocElectronico_V2, so the version is not chosen by
        /// the caller.
        /// </summary>
        [OperationContract]
        Task<RespuestaDocElectronicoUI> SendDocElectronico_V3(int idEncab);

        /// <summary>
        /// UI-Envia documentos a facturar electronicamente
        /// </summary>
        /// <param name="listDocs">Información documentos a enviar: idEncab, archivo a enviar</param>
        /// <param name="decimalFormat">Formato de decimales para el documento a enviar, separo por "|"; 00:Decimales, 01:Simbolo(.,) </param>
        /// -Campos Tuple (Resolucion, Documento, Fecha, Cufe)
        /// -Campos Tuple (idEncabFact, archivoEnviar)
        /// -Campos KeyValuePair (Extensión, Documento_Base64)
        [OperationContract]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>>> listDocs, 
                            string decimalFormat, Dictionary<int, Tuple<string, string, DateTime, string>> datosDocCruce);

        /// <summary>
        /// Each Tuple item carries (idEncab, attachment, nullable int, int); the returned Tuple
        /// pairs each response with an int and a bool per document.
        /// </summary>
        [OperationContract]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocSoporteElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs,
                            string decimalFormat, Dictionary<int, List<CrucesFE>> ListdatosDocCruce, int concepNote);

        /// <summary>
        /// Same Tuple shape as SendDocSoporteElectronicaByBloque, and cross-references are keyed by
        /// int in a Dictionary of CrucesFE lists.
        /// </summary>
        [OperationContract]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque_v3(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs,
                            string decimalFormat, Dictionary<int, List<CrucesFE>> datosDocCruce, int conceptoND);

        [OperationContract]
        string ValidateTokenFactElectronica_v3(int idCliente, string token, string tokenPass, int feVersion, int feIdProv);

        [OperationContract]
        string ValidateTokenNomElectronica(int idCliente, string token, string tokenPass, int neVersion, int neIdProv);

        /// <summary>
        /// Answers with only a bool; ValidateTokenDocSoporte2 returns a string message and also
        /// takes the client id.
        /// </summary>
        [OperationContract]
        bool ValidateTokenDocSoporte(string token, int idVersion);

        [OperationContract]
        string ValidateTokenDocSoporte2(int idCliente, string token, int idVersion);

        [OperationContract]
        bool ValidateTokenRadian(string token, int idVersion);

        [OperationContract]
        string ValidateTokenRadian2(int idCliente, string token, int idVersion);

        /// <summary>
        /// idTipo defaults to 1 when the caller leaves it out.
        /// </summary>
        [OperationContract]
        IEnumerable<RespuestaNomElectronicaUI> SendDocNominaElectronica(int idNomina, int[] idDetalles, int idTipo = 1);

    }
}
