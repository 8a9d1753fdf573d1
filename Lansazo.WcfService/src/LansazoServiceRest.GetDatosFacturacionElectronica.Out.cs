/*
 * Serves the FacturacionElectronica, token validation, Radian, DocSoporte and DIAN queries. Each
 * method first calls GetDB(Portable.Licensing.SecurityCode), then either delegates to Common or,
 * in ConsultDocFactElectronicaLansazoOne and DianTerceroDatos, calls a static
 * APIFacturaElectronica class with the value GetDB returned. Lists of ids arrive as one text
 * joined by the letter t and are split and parsed here. On an exception the method logs the
 * application name, the method name and the serialized error through Logger.LogError and returns
 * null or false.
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
        public IEnumerable<FacturacionElectronica_Proveedores_Estados_NoRef> EstadosProveeFactElectronica_Find(bool todos, string idEstadoEnv, string idProveedor = "")
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                int estadoEnv_;
                // TryParse never throws: null, empty and non-numeric text all leave estadoEnv_ at
                // 0, so Common gets 0 for them, while "7" gives 7.
                Int32.TryParse(string.IsNullOrEmpty(idEstadoEnv) ? "" : idEstadoEnv, out estadoEnv_);

                // idProveedor defaults to an empty string when omitted; ToList runs inside the
                // try.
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

                // The ids are separated by the letter t: "12t34t5" gives [12, 34, 5]. Empty input
                // gives a null array, while a piece that is not a number, including the empty
                // piece from "12tt5" or a trailing t, makes int.Parse throw and the method return
                // null.
                var idEncabsArray = string.IsNullOrEmpty(idEncabs) ? null : idEncabs.Split('t').Select(x => int.Parse(x)).ToArray();

                // Unlike the Common-based methods, this call receives the dbcon value directly.
                var resultFinal = APIFacturaElectronica_Envio_Factura_Electronica_Lansazo.ConsultarEstadoDocumentoIEncabs_2(dbcon, idEncabsArray);

                // Only Estado, Id and Rfe are copied into each RespuestaFactElectronicaUI, and
                // ToList runs inside the try.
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

        /// <summary>
        /// The token, pass and version ids are forwarded to Common; a null result means the call
        /// threw.
        /// </summary>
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

        /// <summary>
        /// This variant returns only a bool, so a caught exception and a false from Common both
        /// read as false; ValidateTokenDocSoporte2 returns text instead.
        /// </summary>
        public bool ValidateTokenDocSoporte(string token, int idVersion)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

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

        /// <summary>
        /// Same bool-versus-text split as the DocSoporte pair: ValidateTokenRadian2 adds idCliente
        /// and returns text, null on failure.
        /// </summary>
        public bool ValidateTokenRadian(string token, int idVersion)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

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

        public string GetAllMsgElectronicBilling(string idsEmp, int tipoDoc)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                // The explicit null check runs before the IsNullOrEmpty extension; "3t7" becomes
                // [3, 7], and null or empty input sends null to Common.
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
        /// idEncab and tipoDescarga pass straight to Common; null is returned on failure.
        /// </summary>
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

                // identificacion stays as text and tipoIdent as an integer; the lookup itself
                // happens in APIFacturaElectronica_ConsultasDIAN.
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
