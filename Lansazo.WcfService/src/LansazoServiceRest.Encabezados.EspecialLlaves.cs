/*
 * Serves REST read and save calls for document headers, their special records, states,
 * accounting-header views and header keys, passing each call to the data layer (JxcBLL.Db or a new
 * Common instance). The readers that take a string of ids split it on the letter 't', parse each
 * piece as an int and map the resulting rows to _NoRef transfer objects. The save paths build an
 * entity from the incoming object, mark it Added, Modified or Deleted through a lambda, and hand
 * it to Common. Every method catches exceptions, logs them and returns null or false instead of
 * throwing to the client.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Status = Lansazo.DataAccess.EntityStateLocal;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes
        , IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2
        , IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales
        , IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros
        , IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont
        , IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos
        , IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos
        , IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta
        , IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos
        , IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS
        , IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization
        , IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial
        , IZSR_DocElectronicos
    {
        #region VEncabezados

        // Returns header view rows for the ids in idEncab. For example, "3t7t12" becomes [3, 7,
        // 12]. A null or empty string passes null to the data layer. A piece that is not a number,
        // including the empty piece from a trailing 't', makes int.Parse throw, and the method
        // returns null.
        public IEnumerable<VEncabezados_NoRef> VEncabezadosGetVarios(string idEncab)
        {
            try
            {
                var db = JxcBLL.Db;
                // The Select here is not followed by ToList, so the mapping to VEncabezados_NoRef
                // runs only when the caller enumerates the result, after this try block has
                // exited.
                return db.VEncabezadosGetVarios(string.IsNullOrEmpty(idEncab) ? null
                    : idEncab.Split('t').Select(int.Parse).ToArray()).Select(VEncabezados_NoRef.Create);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }

        // Uses the same 't'-separated id format as VEncabezadosGetVarios but calls the email query
        // of the data layer. Mapping is also deferred until the caller enumerates.
        public IEnumerable<VEncabezados_NoRef> VEncabezadosGetEmails(string idEncab)
        {
            try
            {
                var db = JxcBLL.Db;
                return db.VEncabezadosGetEmails(string.IsNullOrEmpty(idEncab) ? null
                    : idEncab.Split('t').Select(int.Parse).ToArray()).Select(VEncabezados_NoRef.Create);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }

        #endregion VEncabezados

        #region EncabezadosEspecial

        // Takes a single numeric header id, so no string parsing is needed. Mapping is deferred,
        // as in the VEncabezados readers.
        public IEnumerable<EncabezadosEspecial_NoRef> EncabezadosEspecialGet(int idEncab)
        {
            try
            {
                return new Common().EncabezadosEspecialGet(idEncab).Select(EncabezadosEspecial_NoRef.Create);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }

        // Shared by the three EncabezadosEspecial save methods. It fills a fresh entity from t,
        // then runs applyChanges to set the record state, and Common saves it according to that
        // state. applyChanges must run after CopyInSelf so the state it sets is the one that
        // reaches Common. Any exception is logged and reported as false.
        private bool SaveEncabezadoEspecial(EncabezadosEspecial_NoRef t, Action<EncabezadosEspecial> applyChanges)
        {
            try
            {
                var r = new EncabezadosEspecial();
                t.CopyInSelf(r);
                applyChanges(r);
                return new Common().EncabezadosEspecialSaveChanges(r);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

        public bool EncabezadosEspecialSaveChanges_CREATE(EncabezadosEspecial_NoRef enc)
        {
            try
            {
                // The public wrapper only chooses the state. Any exception from the helper is
                // already caught there, so this outer catch handles only failures outside it.
                return this.SaveEncabezadoEspecial(enc, r => r.EstadoDeRegistro = Status.Added);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return false;
            }
        }

        public bool EncabezadosEspecialSaveChanges_UPDATE(EncabezadosEspecial_NoRef enc)
        {
            try
            {
                // Marks the copied entity Modified so Common treats the save as an update of an
                // existing record.
                return this.SaveEncabezadoEspecial(enc, r => r.EstadoDeRegistro = Status.Modified);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return false;
            }
        }

        public bool EncabezadosEspecialSaveChanges_DELETE(EncabezadosEspecial_NoRef enc)
        {
            try
            {
                // A delete still sends the whole object. The entity is filled from enc before it
                // is marked Deleted.
                return this.SaveEncabezadoEspecial(enc, r => r.EstadoDeRegistro = Status.Deleted);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return false;
            }
        }

        #endregion EncabezadosEspecial

        #region Estados

        // Passes the state id straight through to Common and returns its combo items without
        // mapping them.
        public IEnumerable<EntidadBaseUI> EstadosFillCombosById(int IdEstado)
        {
            try
            {
                return new Common().EstadosFillCombosById(IdEstado);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }

        // ToList forces the mapping inside the try, so errors raised while reading rows are logged
        // here and turned into null.
        public IEnumerable<Encabezados_Estados_NoRef> EstadosFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().EstadosFind(todos, codigo, descripcion).Select(Encabezados_Estados_NoRef.Create).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }

        // Uses the same 't'-separated id parsing as VEncabezadosGetVarios, with null sent for an
        // empty string. Mapping is deferred.
        public IEnumerable<Encabezados_Estados_NoRef> EstadosGet(string ids)
        {
            try
            {
                var db = JxcBLL.Db;
                return db.EstadosGet(
                     string.IsNullOrEmpty(ids) ? null
                     : ids.Split('t').Select(int.Parse).ToArray()).Select(Encabezados_Estados_NoRef.Create);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }

        #endregion Estados

        #region VertasVentanas
        // Every filter arrives as a string from the REST layer. The deducible flag and the two
        // range bounds are turned into typed values before the query. The dates go through
        // ParseDate.
        public IEnumerable<VEncabezadosCont_NoRef> VEncabezadosContFind(bool todos, string cuentas, string clientes,
            string ccostos, string documentos, string deducible, string rangoini, string rangofin,
            string fechaini, string fechafin)
        {
            try
            {
                var JXDB = JxcBLL.Db;
                bool deduc = false;
                // Null inputs are replaced with "" before SmartParse sees them. The same pattern
                // is used for rangoini and rangofin below.
                deducible = deducible ?? "";
                BLLBase.SmartParse(deducible, out deduc);

                int rini = 0;
                rangoini = rangoini ?? "";
                BLLBase.SmartParse(rangoini, out rini);

                int rfin = 0;
                rangofin = rangofin ?? "";
                BLLBase.SmartParse(rangofin, out rfin);

                var fini = this.ParseDate(fechaini);
                var ffin = this.ParseDate(fechafin);

                // Materialized with ToList, so row-mapping errors are also caught by this method.
                return JXDB.VEncabezadosContFind(todos, cuentas, clientes, ccostos, documentos, deduc, rini, rfin, fini, ffin).Select(VEncabezadosCont_NoRef.Create).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }
        #endregion

        #region Documentos

        #endregion Documentos

        #region EncabezadosTipos

        #endregion EncabezadosTipos

        #region TiposEncabezados

        #endregion TiposEncabezados

        #region EncabezadosLLaves

        // Searches header keys by document and company. The result is built into a list inside the
        // try.
        public IEnumerable<Encabezados_Llaves_NoRef> EncabezadosLLavesFind(bool todos, string documento, string empresa)
        {
            try
            {
                return new Common().EncabezadosLLavesFind(todos, documento, empresa).Select(Encabezados_Llaves_NoRef.Create).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }

        // Follows the same copy-then-set-state order as SaveEncabezadoEspecial, but returns
        // Common's ModificacionUI_V2 result. On any exception it returns null rather than false,
        // so callers must check for null.
        private ModificacionUI_V2 SaveEncabezadoLlave(Encabezados_Llaves_NoRef llave, Action<Encabezados_Llaves> applyChanges)
        {
            try
            {
                var o = new Encabezados_Llaves();
                llave.CopyInSelf(o);
                applyChanges(o);
                return new Common().EncabezadosLLavesSaveChanges(o);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return null;
            }
        }

        public ModificacionUI_V2 EncabezadosLLavesSaveChanges_CREATE(Encabezados_Llaves_NoRef llave)
        {
            try
            {
                // Only the create wrapper exists for keys in this region. It marks the entity
                // Added before saving.
                return this.SaveEncabezadoLlave(llave, o => o.EstadoDeRegistro = Status.Added);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }
        #endregion EncabezadosLLaves
    }
}
