using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their only back ends write texts or constants through the hidden tables (ResourceStrings, Lookup.GetInt, StringTraductor), which are not decoded; the WcfService csproj names each back end on its Remove line.
    public partial interface IZS_FacturacionElectronica
    {
        [OperationContract]
        DianTerceroDatosResponse DianTerceroDatos(string identificacion, int tipoIdent);

        /// <summary>
        /// Synchronous predecessor of SendDocSoporteElectronico_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        RespuestaFactElectronicaUI SendDocSoporteElectronico(int idEncab, int idVersion);

        // The token checks of Common.ValidateTokens.DocsElectronicos.cs: each writes its answer through the code-keyed message table
        // ErrorMessages.getMessageText ("C003", "C004") or MyConverter.GetErrorMessage ("Te002"), directly or through
        // ValidateTokenForClient, which no file holds (not decoded).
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
    }
}
