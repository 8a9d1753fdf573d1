/*
 * Exposes electronic-invoicing lookups on the REST service: combo-box lists of provider states,
 * operation and income types, payment methods and descriptions, a production check, and plan
 * information per company. Each method first obtains a database context through GetDB with the
 * licensing security code, then delegates to Common, to APIFacturaElectronica_Envio_DIAN or to the
 * context itself, converting string parameters to numbers or booleans beforehand where needed.
 * Every method wraps its work in a try block, and any exception is logged with the application
 * name, method name and serialized error, then turned into null, or into false for the production
 * check.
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
        /// <summary>
        /// Passes the provider id straight to Common; because GetDB runs inside the same try block,
        /// a failure while getting the context is logged and returns null just like a failure in
        /// the lookup itself.
        /// </summary>
        public IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaFillCombos(int idProveedor)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().EstadosProveeFactElectronicaFillCombos(idProveedor);
            }
            catch (Exception ex)
            {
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

        /// <summary>
        /// Forwards both ids to Common unchanged; callers get null rather than an exception when
        /// anything fails.
        /// </summary>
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
        /// <summary>
        /// Takes no input and returns Common's list of provider states as EntidadBaseUI items, or
        /// null on failure.
        /// </summary>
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

        /// <summary>
        /// Returns Common's operation-type combo list as-is; the List return type means a failure
        /// shows up as null, not as an empty list.
        /// </summary>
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

        /// <summary>
        /// Same pattern as the operation-type combo, but for income types shaped as CombosUI.
        /// </summary>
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
                // Null or empty input becomes an empty string, which TryParse rejects, so
                // esActivo_ stays false; only "true" or "false" in any letter case parse, so
                // "True" gives true while "1" or "yes" give false.
                Boolean.TryParse(string.IsNullOrEmpty(esActivo) ? "" : esActivo, out esActivo_);

                // Each returned entity is wrapped in a FacturacionElectronica_TipoOperacion_NoRef,
                // and ToList enumerates the sequence here, so errors raised while reading it are
                // caught by this method's handler instead of reaching the caller.
                return new Common().TipoOperacionFactElectronicaFind(todos, idOperacion, codOperacion, idDocumento, esActivo_).Select(x => new FacturacionElectronica_TipoOperacion_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }

        /// <summary>
        /// Returns Common's payment-method combo list, or null if getting the context or the list
        /// throws.
        /// </summary>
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
        
        /// <summary>
        /// Same delegation pattern, returning Common's description list as CombosUI4 items.
        /// </summary>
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



        public bool esProduccionFactEle(int feVersion)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                // On any exception this method returns false, so a failed check looks the same to
                // the caller as an answer of not in production.
                return new Common().esProduccionFactEle(feVersion);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return false;
            }
        }

        public string GetMsgElectronicBillingPlans(string idsEmp, int tipoDoc)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                // The id list is split on the letter t, so "12t34" becomes [12, 34]; null or empty
                // input yields a null array, and a stray separator such as "12t" leaves an empty
                // piece that int.Parse rejects, ending in the catch and a null result.
                var idsEmpArray = idsEmp != null && !idsEmp.IsNullOrEmpty() ? idsEmp.Split('t').Select(x => int.Parse(x)).ToArray() : null;

                // Unlike the Common-based lookups, this passes the context itself and the fixed
                // string "localhost" to the DIAN API helper.
                return APIFacturaElectronica_Envio_DIAN.GetPlansDocumentsMsg(dbcon, "localhost", idsEmpArray, tipoDoc);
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

                // Uses the same t-separated parsing as GetMsgElectronicBillingPlans, so the same
                // inputs produce the same array or the same failure.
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
                // TryParse leaves 0 when the text is null, empty or not numeric, so "5" gives 5
                // while "abc" quietly gives 0 instead of an error.
                Int32.TryParse(string.IsNullOrEmpty(tipoDoc) ? "" : tipoDoc, out tipoDocId_);

                int tipoEnvioId_;
                // The send-type id is parsed the same way, also falling back to 0.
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

                // The incoming NoRef company is copied into a new Empresas entity, because the
                // context method takes the entity type rather than the transfer type.
                Empresas emp_ = new Empresas();

                NoRefCopy.CopyProperties(emp, emp_);

                // The copy is marked as added before it is handed to the context, which then
                // answers for the chosen production flag.
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(emp_);

                return dbcon.GetInfoPlanesEmpresa(esProd, emp_);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }
        /// <summary>
        /// Uses exactly the same string-to-number parsing and DIAN API call as
        /// GetInfoPlanesEmpresa, so both give the same result for the same arguments.
        /// </summary>
        public InfoPlanesDocsElectronicos GetInfoPlanesEmpresa_V2(int idEmpresa, string tipoDoc, string token, string idTipoEnvio)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                int tipoDocId_;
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

    }
}
