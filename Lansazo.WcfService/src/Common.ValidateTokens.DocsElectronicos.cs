/*
 * Validates electronic-invoicing, electronic-payroll, support-document and Radian tokens for a
 * client, choosing a provider-specific check from a version number. Each entry point looks up the
 * client's Identificacion in MainEntities and the first provider-version row from
 * GetFeProveedorTipoVersiones, then hands the token to a provider call such as
 * FactusClient.ValidateTokenFactus. Results follow one convention: an empty string means the token
 * passed, and any other text is an error message or a JSON error. The bool wrappers return true
 * only when that string is blank, and several paths end in the shared ValidateTokenForClient
 * helper.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using Lansazo.DataAccess;
using System.Net;
using Lansazo.Utilidades;
using System.Web.Security;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Valida el token de facturación electrónica
        /// </summary>
        /// <param name="token">Value of the token</param>
        /// <param name="idCliente">Id cliente</param>
        /// <param name="feVersion">Versión de token</param>
        /// <returns></returns>
        public string ValidateTokenFactElectronica_v3(int idCliente, string token, string tokenPass, int feVersion, int feIdProv)
        {
            // An empty result means success; it stays empty when the client is found and no
            // version branch below assigns a value.
            string result = string.Empty;
            ErrorMessage oError = null;

            int idCliVal = idCliente;

            // Versions 0 and 1 are cast straight to FacturacionElectronica_tipo_version and
            // handled by ValidateToken_fe_v1v2, so no database context is opened for them.
            if (feVersion == 0 || feVersion == 1)// Facturación electrónica v1 o v2
                return ValidateToken_fe_v1v2(idCliVal, token, (FacturacionElectronica_tipo_version)feVersion);
            else
            {
                // Created outside the try so the finally block disposes it on every path,
                // including exceptions thrown before the inner try, which have no catch here and
                // reach the caller.
                MainEntities oEntitie = new MainEntities();
                try
                {
                    // Only the first row for this version is used; if none exists, FirstOrDefault
                    // gives null and reading IdTipoEnvio throws in the outer try, so the context
                    // is disposed and the exception leaves the method.
                    var feTipoEnvio = this.GetFeProveedorTipoVersiones(false, feVersion).FirstOrDefault();
                    var idVersion = feTipoEnvio.IdTipoEnvio;
                    var tipoEnvio = feTipoEnvio.nombre;
                    var esEnvioProd = feTipoEnvio.EsEnvioProd;

                    // Projects only Identificacion, so cliente is null when no client has
                    // idCliVal.
                    var cliente = oEntitie.Clientes.Where(x => x.IdCliente == idCliVal).Select(x => x.Identificacion).FirstOrDefault();

                    // This text survives only if none of the version branches below assigns
                    // result.
                    if (string.IsNullOrWhiteSpace(cliente))
                        result = "Ya existe un cliente registrado con esta identificación";

                    //Configuración para TLS 1.2
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                    // The version checks are separate ifs, not else-ifs, so if more than one
                    // matched, the last assignment would win; esEnvioProd from the version row is
                    // passed to every provider call except Factus, which gets tipoEnvio.
                    try
                    {
                        //Se valida si es facturación electrónica tipo v3 o v4
                        if (feVersion == (int)TipoVersionFE.FeVersionTres ||
                            feVersion == (int)TipoVersionFE.FeVersionCuatro)
                        {
                            result = ValidateTokenFeV3(cliente, token, esEnvioProd);
                        }
                        //Se valida si es nómina electrónica tipo v1 o v2
                        if (feVersion == (int)TipoVersionFE.NeVersionUno ||
                            feVersion == (int)TipoVersionFE.NeVersionDos)
                        {
                            result = ValidateTokenNeV1V2(cliente, token, esEnvioProd);
                        }
                        //Se valida si es facturación electrónica DataICO tipo v1 o v2
                        if (feVersion == (int)TipoVersionFE.FeVersionDataICOUno ||
                            feVersion == (int)TipoVersionFE.FeVersionDataICODos)
                        {
                            // The DataICO and Machinemine checks take the token and its password
                            // instead of the client identification.
                            result = ValidateTokenFeDataICOV1V2(token, tokenPass, esEnvioProd);
                        }
                        //Se valida si es facturación electrónica machinemine
                        if (feVersion == (int)TipoVersionFE.FeVersionMachinemineUno ||
                            feVersion == (int)TipoVersionFE.FeVersionMachinemineDos)
                        {
                            result = ValidateTokenFeMinemine(token, tokenPass, esEnvioProd);
                        }
                        //Se valida si es facturación electrónica multinomios
                        if (feVersion == (int)TipoVersionFE.FeVersionMultinomiosUno ||
                            feVersion == (int)TipoVersionFE.FeVersionMultinomiosDos)
                        {
                            // Factus reports problems as an ErrorMessage, which becomes the JSON
                            // result only when get_EstadoError flags it; otherwise result keeps
                            // its earlier value.
                            oError = new FactusClient().ValidateTokenFactus(tipoEnvio, token, cliente);
                            if (get_EstadoError(oError))
                                result = MyConverter.GetErrorMessageJsonString(oError);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log(new LogParams
                        {
                            TrackingCode = "ValidateTokenFactElectronica_v3",
                            Msg = ex.Message,
                            AdditionalInfo = ex.ToString()
                        });
                        // Provider failures are logged with the full exception text and returned
                        // as the C004 message instead of being rethrown.
                        result = ErrorMessages.getMessageText("C004", ex.Message);
                    }
                }
                finally
                {
                    if (oEntitie != null)
                        oEntitie.Dispose();
                }
            }
            return result;
        }

        public string ValidateTokenNomElectronica(int idCliente, string token, string tokenPass, int neVersion, int neIdProv)
        {
            // Starts from the C003 message, so any neVersion not matched below returns that
            // non-empty error text.
            string result = ErrorMessages.getMessageText("C003");
            int idCliVal = idCliente;

            try
            {
                // Payroll versions one and two are compared against TipoVersionFE values and go to
                // ValidateTokenForClient, which does its own client lookup.
                if (neVersion == (int)TipoVersionFE.NeVersionUno ||
                    neVersion == (int)TipoVersionFE.NeVersionDos)
                {
                    return ValidateTokenForClient(idCliVal, token, neVersion);
                }

                string cliente;
                // The context is disposed right after the lookup, before any network call is made.
                using (MainEntities oEntitie = new MainEntities())
                {
                    cliente = oEntitie.Clientes.Where(x => x.IdCliente == idCliVal).Select(x => x.Identificacion).FirstOrDefault();
                }

                if (string.IsNullOrWhiteSpace(cliente))
                    result = ErrorMessages.getMessageText("C003");

                // Unlike the invoice method, a missing version row here throws inside the try and
                // is caught, logged and returned as the C004 message.
                var feTipoEnvio = this.GetFeProveedorTipoVersiones(false, neVersion).FirstOrDefault();
                var idVersion = feTipoEnvio.IdTipoEnvio;
                var tipoEnvio = feTipoEnvio.nombre;
                var esEnvioProd = feTipoEnvio.EsEnvioProd;

                #region TLS 1.2
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                #endregion

                //Se valida si es nómina electrónica tipo DataICO v2
                if (neVersion == (int)TipoVersionNE.NeVersionDataICOUno ||
                    neVersion == (int)TipoVersionNE.NeVersionDataICODos)
                {
                    // Only the DataICO payroll versions reach a provider here, and the client
                    // identification is sent along with the token.
                    result = ValidateTokenNEDataICOV1V2(cliente, token, esEnvioProd);
                }
            }
            catch(Exception ex)
            {
                Log(new LogParams
                {
                    TrackingCode = "ValidateTokenNomElectronica",
                    Msg = ex.Message,
                    AdditionalInfo = ex.ToString()
                });
                result = ErrorMessages.getMessageText("C004", ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Función para validar el token
        /// </summary>
        /// <param name="idCliente">Id cliente</param>
        /// <param name="token">Token del usuario</param>
        /// <param name="version">Tipo version</param>
        /// <returns></returns>
        private string ValidateTokenForClient(int idCliente, string token, Int32 version)
        {
            ErrorMessage oError = null;
            string result = String.Empty;
            string identificacion = "";
            try
            {
                using (MainEntities oEntitie = new MainEntities())
                {
                    identificacion = oEntitie.Clientes.Where(x => x.IdCliente == idCliente).Select(x => x.Identificacion).FirstOrDefault();
                    // Returns the C003 text as soon as the client has no identification, before
                    // any provider row is read.
                    if (String.IsNullOrEmpty(identificacion))
                    {
                        result = ErrorMessages.getMessageText("C003");
                        return result;
                    }
                }

                // A missing row makes feTipoEnvio null; the resulting exception is caught below
                // and returned as a Te002 JSON error.
                var feTipoEnvio = this.GetFeProveedorTipoVersiones(false, version).FirstOrDefault();
                var idVersion = feTipoEnvio.IdTipoEnvio;
                var tipoEnvio = feTipoEnvio.nombre;

                // The switch uses IdTipoEnvio from the version row, not the version argument, to
                // pick the provider.
                switch (idVersion)
                {
                    // NeFactus is the only provider with a check; any other provider type skips
                    // the switch and returns the empty string, which callers treat as valid.
                    case (int)TipoVersionNE.NeFactus:
                        oError = new FactusClient().ValidateTokenFactus(tipoEnvio, token, identificacion);
                        if (get_EstadoError(oError))
                        {
                            result = MyConverter.GetErrorMessageJsonString(oError);
                            return result;
                        }
                        break;
                }

                return result;
            }
            catch (Exception ex)
            {
                Log(new LogParams
                {
                    TrackingCode = "ValidateTokenForClient",
                    Msg = ex.Message,
                    AdditionalInfo = ex.ToString()
                });
                // Errors here come back as a JSON Te002 error, unlike the plain C004 message text
                // returned by the public methods' catch blocks.
                result = MyConverter.GetErrorMessageJsonString(MyConverter.GetErrorMessage("Te002", ex.Message));
                return result;
            }
        }

        /// <summary>
        /// Valida el token de Soporte Documentos
        /// </summary>
        /// <param name="token">Token del usuario</param>
        /// <param name="idVersion">Tipo version</param>
        /// <returns></returns>
        public bool ValidateTokenDocSoporte(string token, int idVersion)
        {
            // Passes 0 as the client id, so the lookup in ValidateTokenForClient is made for
            // IdCliente 0.
            string esValido = ValidateTokenDocSoporte2(0, token, idVersion);

            // True only for a null, empty or whitespace result; any error text or JSON gives
            // false.
            return string.IsNullOrWhiteSpace(esValido);
        }

        /// <summary>
        /// Valida el token de Soporte Documentos
        /// </summary>
        /// <param name="idCliente">Id cliente</param>
        /// <param name="token">Token del usuario</param>
        /// <param name="idVersion">Tipo version</param>
        /// <returns></returns>
        public string ValidateTokenDocSoporte2(int idCliente, string token, int idVersion)
        {
            // Versions other than the two PompaIt values return this non-empty C003 text, so
            // ValidateTokenDocSoporte reports false for them.
            string result = ErrorMessages.getMessageText("C003");

            // Both PompaIt versions take the same path; ValidateTokenForClient maps the version
            // number to a provider row through GetFeProveedorTipoVersiones.
            if (idVersion == (int)TipoVersionDocumentoSoporte.PompaIt1)
                return ValidateTokenForClient(idCliente, token, idVersion);
            else if (idVersion == (int)TipoVersionDocumentoSoporte.PompaIt2)
                return ValidateTokenForClient(idCliente, token, idVersion);

            return result;
        }

        /// <summary>
        /// Valida el token de Radian
        /// </summary>
        /// <param name="token">Token del usuario</param>
        /// <param name="idVersion">Tipo version</param>
        /// <returns></returns>
        public bool ValidateTokenRadian(string token, int idVersion)
        {
            // As with support documents, client id 0 is used and the string result is reduced to
            // true only when blank.
            string esValido = ValidateTokenRadian2(0, token, idVersion);

            return string.IsNullOrWhiteSpace(esValido);
        }

        /// <summary>
        /// Valida el token de Radian
        /// </summary>
        /// <param name="idCliente">Id cliente</param>
        /// <param name="token">Token del usuario</param>
        /// <param name="idVersion">Tipo version</param>
        /// <returns></returns>
        public string ValidateTokenRadian2(int idCliente, string token, int idVersion)
        {
            // Any version other than the two TipoVersionRadian PompaIt values returns this C003
            // text and so counts as invalid.
            string result = ErrorMessages.getMessageText("C003");

            // Both Radian versions share the client helper, so their outcome depends on the
            // provider type stored for that version.
            if (idVersion == (int)TipoVersionRadian.PompaIt1)
                return ValidateTokenForClient(idCliente, token, idVersion);
            else if (idVersion == (int)TipoVersionRadian.PompaIt2)
                return ValidateTokenForClient(idCliente, token, idVersion);

            return result;
        }

    }
}
