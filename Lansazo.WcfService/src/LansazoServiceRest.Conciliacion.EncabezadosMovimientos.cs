/*
 * Service operations for tax lines, tax versions, a detailed tax-value report and bank
 * reconciliation (headers, statement movements and accounting lines) are defined here. Each call
 * creates its own Common object and delegates to it, so this part of the class holds no state.
 * Results coming back are converted to the _NoRef transport types with _CopyTo_ extensions. Saves
 * follow one pattern: get a new entity from Common, copy the incoming _NoRef object onto it, run a
 * callback, then hand it to Common's save and return its EntidadBaseUI. Exceptions are logged to
 * BitacoraGlobal and turned into a null result.
 */
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity;
using System;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
        : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes,
          IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1,
          IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades,
          IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios,
          IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos,
          IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales,
          IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades,
          IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email,
          IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta,
          IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, 
          IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves,
          IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos,
          IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos,
          IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {

        #region Impto Renglones NoRef

        #region EditingMethods_DELETE

        // Unlike the other saves here, this passes the incoming object and an empty callback
        // straight to Common instead of going through a local helper that copies onto a new
        // entity.
        public EntidadBaseUI ImptosRenglonesSaveChanges_DELETE(Impuestos_Renglones_NoRef impto)
        {
            try
            {
                return new Common().Impuesto_RenglonSaveChanges_DELETE(impto, (imp) => { });
            }
            catch (Exception ex)
            {
                // The client gets null rather than a fault, so the logged exception type,
                // TargetSite name and message are the only record of why the call failed.
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }

        #endregion

        #endregion

        #region Imptos Versiones NoRef

        #region Search

        public IEnumerable<Impuestos_Versiones_NoRef> ImpuestosVersionesGet(string ids)
        {
            try
            {
                // A null or IsNull ids string passes null to Common. Otherwise the ids are
                // pipe-separated integers, so "3|7|12" becomes {3, 7, 12}. A piece that is not a
                // number makes int.Parse throw, which is logged and returns null. The final Select
                // is deferred, so the copying runs only when the caller enumerates the result,
                // after this method has returned.
                return new Common().ImpuestosVersionesGet(ids == null || ids.IsNull() ? null : ids.Split('|').Select(int.Parse).ToArray()).Select(a => a._CopyTo_Impuestos_Versiones_NoRef());
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }

        #endregion

        #region EditingMethods_refactor

        // Shared by the create, update and delete operations for tax versions. The callback lets a
        // caller adjust the entity before it is saved. This method catches and logs its own
        // exceptions, returning null, so the outer try blocks in its callers seldom see an error.
        private EntidadBaseUI ImpuestosVersionesSaveChanges_refactor(Impuestos_Versiones_NoRef imp, System.Action<Impuestos_Versiones> actualizarInstanciaCallBack)
        {
            EntidadBaseUI resultado = null;

            try
            {
                Lansazo.DataAccess.Impuestos_Versiones ImpTmp = new Common().CreateImpuestosVersionesInstance();

                imp._CopyTo_Impuestos_Versiones(ImpTmp);
                // The callback runs after the copy, so any value it sets overrides the one copied
                // from imp.
                actualizarInstanciaCallBack(ImpTmp);
                resultado = new Common().ImpuestosVersionesSaveChanges(ImpTmp);
            }
            catch (Exception e)
            {
                BitacoraGlobal.AgregarError(e);
            }

            return resultado;
        }

        #endregion

        #region EditingMethods_CREATE

        public EntidadBaseUI ImpuestosVersionesSaveChanges_CREATE(Impuestos_Versiones_NoRef imp)
        {
            try
            {
                // The callback is empty, so the saved entity holds exactly what was copied from
                // imp.
                return ImpuestosVersionesSaveChanges_refactor(imp, imp_=>{});
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }

        #endregion

        #region EditingMethods_UPDATE

        public EntidadBaseUI ImpuestosVersionesSaveChanges_UPDATE(Impuestos_Versiones_NoRef imp)
        {
            try
            {
                // Makes the same call as the CREATE operation. Nothing here tells the two apart,
                // so any difference in outcome comes from the contents of imp as Common handles
                // them.
                return ImpuestosVersionesSaveChanges_refactor(imp, imp_=>{});
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }

        #endregion

        #region EditingMethods_DELETE

        public EntidadBaseUI ImpuestosVersionesSaveChanges_DELETE(Impuestos_Versiones_NoRef imp)
        {
            try
            {
                // Same call again as CREATE and UPDATE. Whether a record is removed depends on imp
                // and Common's save, not on which of the three operations was invoked.
                return ImpuestosVersionesSaveChanges_refactor(imp, imp_=>{});
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }

        #endregion

        #region Validacion

        #endregion

        #region CombosUI

        #endregion

        public IEnumerable<Impuestos_Versiones_NoRef> ImpuestosVersionesFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                // ToList forces the query and the copying to run inside this try, so errors raised
                // during mapping are logged here, unlike the deferred Get methods.
                return new Common().ImpuestosVersionesFind(todos, codigo, descripcion).Select(_ => _._CopyTo_Impuestos_Versiones_NoRef()).ToList();
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }

        #endregion

        #region ValorImptoDet

        public List<GenerarImptosDet_Result_NoRef> ValorImptoDet(string txrfechaIni, string txtfechaFin, string txtEmpresas, string funcion, string txtIdCliExc, string txtCiud, string idcli)
        {
            try
            {
                // The three date, company and filter strings pass to Common unchanged. Only idcli
                // is converted: when idcli.IsNull() is true, null is passed, otherwise "15"
                // becomes 15. The first ToList materializes Common's result before each row is
                // copied to the transport type.
                return new Common().ValorImptoDet(txrfechaIni, txtfechaFin, txtEmpresas, funcion, txtIdCliExc, txtCiud, idcli.IsNull() ? null : int.Parse(idcli)).ToList().Select(cli => cli._CopyTo_GenerarImptosDet_Result_NoRef()).ToList(); 
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }

        #endregion

        #region Conciliacion

        #region VConciliacionesSap

        #region Search
        public IEnumerable<ConciliacionBanc_Encabezados_NoRef> ConciliacionEncFind(bool todos, string banco, string descripcion, string codigo)
        {
            try
            {
                // The search filters go to Common as given. The list is materialized so that every
                // header is copied before the response leaves this method.
                return new Common().ConciliacionEncFind(todos, banco, descripcion, codigo).Select(dat => dat._CopyTo_ConciliacionBanc_Encabezados_NoRef()).ToList();
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }
        #endregion

        #region EditingMethods_refactor

        // Same create-copy-callback-save sequence as the tax-version helper, applied to
        // reconciliation headers. It swallows and logs its own exceptions, so a failed save
        // reaches the caller as null.
        private EntidadBaseUI ConciliacionEncSaveChanges_refactor(ConciliacionBanc_Encabezados_NoRef ConEnc, System.Action<ConciliacionBanc_Encabezados> actualizarInstanciaCallBack)
        {
            EntidadBaseUI resultado = null;

            try
            {
                Lansazo.DataAccess.ConciliacionBanc_Encabezados ConEncTMP = new Common().ConciliacionEncCreateInstance();

                // The copy has to happen before the callback and the save. Reversing the order
                // would save an entity without the client's values or let them overwrite the
                // callback's changes.
                ConEnc._CopyTo_ConciliacionBanc_Encabezados(ConEncTMP);
                actualizarInstanciaCallBack(ConEncTMP);
                resultado = new Common().ConciliacionEncSaveChanges(ConEncTMP);
            }
            catch (Exception e)
            {
                BitacoraGlobal.AgregarError(e);
            }

            return resultado;
        }

        #endregion

        #region EditingMethods_CREATE
        public EntidadBaseUI ConciliacionEncSaveChanges_CREATE(ConciliacionBanc_Encabezados_NoRef ConEnc)
        {
            try
            {
                // The callback is empty, so the header is saved exactly as received.
                return ConciliacionEncSaveChanges_refactor(ConEnc, ConEnc_ => { });
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }
        #endregion

        #region EditingMethods_UPDATE
        public EntidadBaseUI ConciliacionEncSaveChanges_UPDATE(ConciliacionBanc_Encabezados_NoRef ConEnc)
        {
            try
            {
                // Identical to the CREATE call, so the operation kind has to be carried by ConEnc
                // itself.
                return ConciliacionEncSaveChanges_refactor(ConEnc, ConEnc_ => { });
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }
        #endregion

        #region EditingMethods_DELETE
        public EntidadBaseUI ConciliacionEncSaveChanges_DELETE(ConciliacionBanc_Encabezados_NoRef ConEnc)
        {
            try
            {
                // Identical to CREATE and UPDATE. Nothing in this method marks the header for
                // removal.
                return ConciliacionEncSaveChanges_refactor(ConEnc, ConEnc_ => { });
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }
        #endregion

        #region CUD

        public IEnumerable<ConciliacionBanc_Encabezados_NoRef> ConciliacionEncGet(string ids)
        {
            try
            {
                // Uses the same id-list parsing as the tax-version Get: null or IsNull sends null,
                // and "5|9" becomes {5, 9}. The mapping stays deferred until the caller enumerates
                // the result.
                return new Common().ConciliacionEncGet(ids == null || ids.IsNull() ? null : ids.Split('|').Select(int.Parse).ToArray()).Select(a => a._CopyTo_ConciliacionBanc_Encabezados_NoRef());
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }

        #endregion

        #endregion

        #region VConciliacionesSap_Mov

        #region Search

        public IEnumerable<ConciliacionBanc_MovExtracto_NoRef> ConciliacionMovGet(int idConci)
        {
            try
            {
                // The reconciliation id is passed as an int, so no parsing can fail here. The
                // Select is deferred, so the movements are copied only when the result is
                // enumerated.
                return new Common().ConciliacionMovGet(idConci).Select(x => x._CopyTo_ConciliacionBanc_MovExtracto_NoRef()); 
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }

        #endregion

        #region EditingMethods_refactor

        // Statement-movement counterpart of the header helper. It takes a new entity from Common,
        // copies ConMov onto it, runs the callback and saves, returning null after logging if any
        // step throws.
        private EntidadBaseUI ConciliacionMovSaveChanges_refactor(ConciliacionBanc_MovExtracto_NoRef ConMov, System.Action<ConciliacionBanc_MovExtracto> actualizarInstanciaCallBack)
        {
            EntidadBaseUI resultado = null;

            try
            {
                Lansazo.DataAccess.ConciliacionBanc_MovExtracto ConMovTmp = new Common().ConciliacionMovCreateInstance();

                ConMov._CopyTo_ConciliacionBanc_MovExtracto(ConMovTmp);
                actualizarInstanciaCallBack(ConMovTmp);
                resultado = new Common().ConciliacionMovSaveChanges(ConMovTmp);
            }
            catch (Exception e)
            {
                BitacoraGlobal.AgregarError(e);
            }

            return resultado;
        }

        #endregion

        #region EditingMethods_CREATE

        public EntidadBaseUI ConciliacionMovSaveChanges_CREATE(ConciliacionBanc_MovExtracto_NoRef ConMov)
        {
            try
            {
                // An empty callback leaves the copied movement unchanged before the save.
                return ConciliacionMovSaveChanges_refactor(ConMov, ConMov_ => { });
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }

        #endregion

        #region EditingMethods_UPDATE

        public EntidadBaseUI ConciliacionMovSaveChanges_UPDATE(ConciliacionBanc_MovExtracto_NoRef ConMov)
        {
            try
            {
                // Same call as CREATE. Any update-specific behaviour depends on the data in
                // ConMov.
                return ConciliacionMovSaveChanges_refactor(ConMov, ConMov_ => { });
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }

        #endregion

        #region EditingMethods_DELETE

        public EntidadBaseUI ConciliacionMovSaveChanges_DELETE(ConciliacionBanc_MovExtracto_NoRef ConMov)
        {
            try
            {
                // Same call as CREATE and UPDATE. All three movement operations reach Common's
                // save the same way.
                return ConciliacionMovSaveChanges_refactor(ConMov, ConMov_ => { });
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }

        #endregion

        #endregion

        #region CombosUI_Conciliaciones
        #endregion

        #region VContablesConcil

        #region Search

        public IEnumerable<VContablesConcil_NoRef> VContablesConcilGet(int idConcil)
        {
            try
            {
                // Returns the accounting lines that Common gives for this reconciliation id. The
                // copying to VContablesConcil_NoRef is deferred to enumeration, outside this try.
                return new Common().VContablesConcilGet(idConcil).Select(dat => dat._CopyTo_VContablesConcil_NoRef());
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
