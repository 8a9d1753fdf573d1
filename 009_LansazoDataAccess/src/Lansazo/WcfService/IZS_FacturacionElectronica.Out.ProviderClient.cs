using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends send or query through the e-invoicing provider's clients (FactusClient, GetAuthorizationTokenV1, GetSupportDocumentV1, GetRadianDocumentV1, Services), which no file holds, so no file shows what they send or read; the WcfService csproj names the client and member on each back end's Remove line.
    public partial interface IZS_FacturacionElectronica
    {
        /// <summary>
        /// The only ConsultDocFactElectronica variant shown here that is not marked obsolete.
        /// </summary>
        [OperationContract]
        IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaLansazoOne(int[] idEncabs);

        /// <summary>
        /// The _v3 overload adds a token password, version and provider instead of a production
        /// flag.
        /// </summary>
        [OperationContract]
        string ValidateTokenFactElectronica(int idCliente, string token, bool esEnvioProduccion);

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

        [OperationContract]
        Task<RespuestaDocElectronicoUI> SendDocSoporteElectronico_V2(int idEncab, int idVersion);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        RespuestaFactElectronicaUI SendDocRadian(int idEncab, int idVersion);

        /// <summary>
        /// Takes no version argument, unlike SendDocRadian.
        /// </summary>
        [OperationContract]
        RespuestaRadianUI SendDocRadian2(int idEncab);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        RespuestaDocSoporteUI ConsultarDocumentoRadian(int idEncab, int idVersion);

        [OperationContract]
        RespuestaRadianUI ConsultarDocumentoRadian2(int idEncab);

        /// <summary>
        /// Same signature as SendDocRadian2.
        /// </summary>
        [OperationContract]
        RespuestaRadianUI SendDocRadian3(int idEncab);

        /// <summary>
        /// Descarga el Documento XML por medio del CUFE(PDF y XML)
        /// </summary>
        /// <param name="idEmp">Id Empresa</param>
        /// <param name="cufe">Código CUFE</param>
        [OperationContract]
        RespuestaRadianXML GetXmlByCUFE(int idEmp, string cufe);
    }
}
