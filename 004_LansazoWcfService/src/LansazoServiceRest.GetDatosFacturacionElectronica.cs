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

        public IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaFillCombos(int idProveedor)
        {
            try
            {
                // The connection is opened from the licensing security code on each call; none is
                // kept between requests.
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().EstadosProveeFactElectronicaFillCombos(idProveedor);
            }
            catch (Exception ex)
            {
                // Every endpoint in this file follows the same rule: any exception is logged with
                // the application and method name, and the caller receives null, or false for bool
                // results, never the exception. A null result therefore cannot tell an empty
                // answer from a failure.
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }
        public IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaFillCombos2(bool todos, string idProveedor)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().EstadosProveeFactElectronicaFillCombos2(todos, idProveedor);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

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

        public IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaEnvio(int idEstadoEnv, int idProv)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().EstadosProveeFactElectronicaEnvio(idEstadoEnv, idProv);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }
        public IEnumerable<EntidadBaseUI> ProvEstadosFactElectronicaFillCombos()
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().ProvEstadosFactElectronicaFillCombos();
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public List<CombosUI6> TipoOperacionFactElectronicaFillCombos()
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().TipoOperacionFactElectronicaFillCombos();
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public List<CombosUI> TipoIngresoFactElectronicaFillCombos()
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().TipoIngresoFactElectronicaFillCombos();
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public IEnumerable<FacturacionElectronica_TipoOperacion_NoRef> TipoOperacionFactElectronicaFind(bool todos, string idOperacion, string codOperacion, string idDocumento, string esActivo)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                bool esActivo_;
                // TryParse leaves esActivo_ false for an empty or unparseable value; only "true"
                // in any letter case gives true, so "1" or "yes" filter as false.
                Boolean.TryParse(string.IsNullOrEmpty(esActivo) ? "" : esActivo, out esActivo_);

                // ToList forces the query to run inside the try, so failures end as logged nulls
                // instead of surfacing during serialization.
                return new Common().TipoOperacionFactElectronicaFind(todos, idOperacion, codOperacion, idDocumento, esActivo_).Select(x => new FacturacionElectronica_TipoOperacion_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        public List<CombosUI4> MediosPagoFactElectronicaFillCombos()
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().MediosPagoFactElectronicaFillCombos();
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }
        
        public List<CombosUI4> DescripcionDIANFillCombos()
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().DescripcionDIANFillCombos();
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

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

        public bool esProduccionFactEle(int feVersion)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().esProduccionFactEle(feVersion);
            }
            catch (Exception ex)
            {
                // A failure here reports false, which callers cannot tell from a non-production
                // setting.
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return false;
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
        public string GetMsgElectronicBillingPlans(string idsEmp, int tipoDoc)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                var idsEmpArray = idsEmp != null && !idsEmp.IsNullOrEmpty() ? idsEmp.Split('t').Select(x => int.Parse(x)).ToArray() : null;

                // The host is passed as the fixed value "localhost" here and in the other
                // certificate and plan calls.
                return APIFacturaElectronica_Envio_DIAN.GetPlansDocumentsMsg(dbcon, "localhost", idsEmpArray, tipoDoc);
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
        public List<InfoPlanesDocsElectronicos> GetInfoPlanesDocsElectronicos(string idsEmp, int tipoDoc)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                var idsEmpArray = idsEmp != null && !idsEmp.IsNullOrEmpty() ? idsEmp.Split('t').Select(x => int.Parse(x)).ToArray() : null;

                return new Common().GetInfoPlanesDocsElectronicos(idsEmpArray, tipoDoc);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }
        public InfoPlanesDocsElectronicos GetInfoPlanesEmpresa(int idEmpresa, string tipoDoc, string token, string idTipoEnvio)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                int tipoDocId_;
                // An empty or non-numeric tipoDoc becomes 0 instead of raising an error; the plan
                // lookup then receives 0 as the document type.
                Int32.TryParse(string.IsNullOrEmpty(tipoDoc) ? "" : tipoDoc, out tipoDocId_);

                int tipoEnvioId_;
                // Same fallback for the send type: "" or "x" gives 0.
                Int32.TryParse(string.IsNullOrEmpty(idTipoEnvio) ? "" : idTipoEnvio, out tipoEnvioId_);

                return APIFacturaElectronica_Envio_DIAN.GetInfoPlanesEmpresa(dbcon, idEmpresa, tipoDocId_, token, tipoEnvioId_);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }
        public InfoPlanesDocsElectronicos GetInfoPlanesEmpresa_V1(bool esProd, Empresas_NoRef emp)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                // The incoming Empresas_NoRef is copied onto a new tracked entity so the plan
                // check can work with the data-access type.
                Empresas emp_ = new Empresas();

                AutoMapper.Mapper.Map(emp, emp_);

                // The copy is marked as added, so it carries the added state rather than being
                // read back from the database.
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(emp_);

                return Funciones.Functions_Validations.GetInfoPlanesFactElecGeneral(dbcon, esProd, emp_);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }
        public InfoPlanesDocsElectronicos GetInfoPlanesEmpresa_V2(int idEmpresa, string tipoDoc, string token, string idTipoEnvio)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                int tipoDocId_;
                // Identical parsing to GetInfoPlanesEmpresa, and both call the same lookup, so the
                // two endpoints must stay in step if either changes.
                Int32.TryParse(string.IsNullOrEmpty(tipoDoc) ? "" : tipoDoc, out tipoDocId_);

                int tipoEnvioId_;
                Int32.TryParse(string.IsNullOrEmpty(idTipoEnvio) ? "" : idTipoEnvio, out tipoEnvioId_);

                return APIFacturaElectronica_Envio_DIAN.GetInfoPlanesEmpresa(dbcon, idEmpresa, tipoDocId_, token, tipoEnvioId_);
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
