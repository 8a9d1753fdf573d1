using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public IEnumerable<FacturacionElectronica_Proveedores_Estados_NoRef> EstadosProveeFactElectronica_Find(bool todos, string idEstadoEnv, string idProveedor = "")
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                int estadoEnv_;
                // TryParse leaves estadoEnv_ at 0 when idEstadoEnv is empty or not numeric, so
                // "abc" and "" both query with state 0 rather than failing.
                Int32.TryParse(string.IsNullOrEmpty(idEstadoEnv) ? "" : idEstadoEnv, out estadoEnv_);

                // Each entity is wrapped in its NoRef form and the result is materialised with
                // ToList, so the query runs here inside the try and any database error is caught
                // and logged.
                return new Common().EstadosProveeFactElectronica_Find(todos, estadoEnv_, idProveedor).Select(x => new FacturacionElectronica_Proveedores_Estados_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaLansazoOne(string idEncabs)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                // A null or empty idEncabs yields a null array, passed on as is. Ids are joined by
                // the letter 't', so "12t15t40" becomes [12, 15, 40]; any piece that is not an
                // integer, including an empty piece from "12tt15", makes int.Parse throw, and the
                // caller gets null.
                var idEncabsArray = string.IsNullOrEmpty(idEncabs) ? null : idEncabs.Split('t').Select(x => int.Parse(x)).ToArray();

                var resultFinal = APIFacturaElectronica_Envio_Factura_Electronica_Lansazo.ConsultarEstadoDocumentoIEncabs_2(dbcon, idEncabsArray);

                // Only Estado, Id and Rfe are copied into the returned items; any other fields
                // from the status query are dropped.
                return resultFinal.Select(x => new Lansazo.DataAccess.RespuestaFactElectronicaUI()
                {
                    Estado = x.Estado,
                    Id = x.Id,
                    Rfe = x.Rfe
                }).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }        

        public string ValidateTokenFactElectronica(int idCliente, string token, bool esEnvioProduccion)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().ValidateTokenFactElectronica(idCliente, token, esEnvioProduccion);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public string ValidateTokenFactElectronica_v3(int idCliente, string token, string tokenPass, int feVersion, int feIdProv)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().ValidateTokenFactElectronica_v3(idCliente, token, tokenPass, feVersion, feIdProv);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public string ValidateTokenNomElectronica(int idCliente, string token, string tokenPass, int neVersion, int neIdProv)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().ValidateTokenNomElectronica(idCliente, token, tokenPass, neVersion, neIdProv);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public bool ValidateTokenDocSoporte(string token, int idVersion)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                // This variant returns a bool and takes no client id, while
                // ValidateTokenDocSoporte2 takes one and returns a string; on failure this one
                // gives false, the other null.
                return new Common().ValidateTokenDocSoporte(token, idVersion);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return false;
            }
        }

        public string ValidateTokenDocSoporte2(int idCliente, string token, int idVersion)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().ValidateTokenDocSoporte2(idCliente, token, idVersion);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public bool ValidateTokenRadian(string token, int idVersion)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                // A bool result makes an exception indistinguishable from a rejected token, since
                // both come back false.
                return new Common().ValidateTokenRadian(token, idVersion);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return false;
            }
        }

        public string ValidateTokenRadian2(int idCliente, string token, int idVersion)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().ValidateTokenRadian2(idCliente, token, idVersion);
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
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                // Same 't'-separated id format as the status query: "3t9" gives [3, 9]. Null or
                // empty input passes a null array to the resend call, and a malformed piece throws
                // and ends in a null result.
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

                // Company ids use the same 't'-separated list; "4t7" gives [4, 7] and null or
                // empty input passes null.
                var idsEmpArray = idsEmp != null && !idsEmp.IsNullOrEmpty() ? idsEmp.Split('t').Select(x => int.Parse(x)).ToArray() : null;

                // Item1 is the message part of the returned pair; GetCaducityCertificateDate makes
                // the same call and returns Item2, so both endpoints depend on that tuple order.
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

                // Second element of the same pair that GetCaducityCertificate reads as Item1;
                // reordering the tuple would swap what the two endpoints return.
                return APIFacturaElectronica_Envio_DIAN.GetCaducityCertificate(dbcon, "localhost", idsEmpArray, tipoDoc).Item2;
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public string GetAllMsgElectronicBilling(string idsEmp, int tipoDoc)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                var idsEmpArray = idsEmp != null && !idsEmp.IsNullOrEmpty() ? idsEmp.Split('t').Select(x => int.Parse(x)).ToArray() : null;

                return new Common().GetAllMsgElectronicBilling(idsEmpArray, tipoDoc);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        /// <summary>
        /// The result maps each annex's bytes to a string; because the key is a byte array, lookups
        /// compare by reference, not by content.
        /// </summary>
        public Dictionary<byte[], string> annexesGet(int idDoc, int idEncab)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().annexesGet(idDoc, idEncab);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public RespuestaDocumentos DescargarDocumentos(int idEncab, int tipoDescarga)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().DescargarDocumentos(idEncab, tipoDescarga);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }       

        public DianTerceroDatosResponse DianTerceroDatos(string identificacion, int tipoIdent)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return APIFacturaElectronica_ConsultasDIAN.ConsultarDatosTerceroDIAN(dbcon, identificacion, tipoIdent);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }
    }
}
