using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Lansazo.DataAccess;

using DAZ = Lansazo.DataAccess;
using GEN = Lansazo.General;
using Newtonsoft.Json.Converters;
using System.Web.Security;
using Microsoft;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas,
        IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3,
        IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3,
        IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales,
        IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones,
        IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas,
        IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont,
        IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs,
        IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos,
        IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones,
        IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta,
        IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios,
        IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica,
        IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1,
        IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica,
        IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        public IEnumerable<Clientes_Inventarios_Cupos_NoRef> CuposProductosGet(int idCliente, DateTime fecha, int idInv)
        {
            try
            {
                // This has no ToList, unlike the sibling methods, so the query runs only when the
                // result is enumerated after this method returns. Errors raised then are not
                // caught or logged by this catch.
                return BCuposClientes_Inventarios.ProductosGet(GetDB(true), idCliente, fecha, idInv).Select(e => e.Cupos_NoRef);
            }
            catch (Exception ex)
            {
                // The catch blocks across this class log and swallow the exception, and then fall
                // through to return a default value.
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public IEnumerable<EntidadBaseUI> ImpuestosSaludablesTiposFillsCombos()
        {
            try
            {
                return new Common().ImpuestosSaludablesTiposFillsCombos();
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public IEnumerable<Impuestos_SaludablesValores_NoRef> ImpuestosSaludablesValoresGet()
        {
            try
            {
                // ToList forces the query to run inside the try, so database errors are logged
                // here and the caller gets null instead of an exception.
                return new Common().ImpuestosSaludablesValoresGet().Select(e => e.Impuestos_SaludablesValores_NoRef).ToList();
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public IEnumerable<ProductosUI> InventariosFillsCombosById(string idInventario, bool disable, string campo)
        {
            try
            {
                Common DB = GetDB(true);
                // idInventario is a comma-separated list of integer ids, for example "3,15,22"
                // becomes [3, 15, 22]. An empty value is passed on as null rather than as an empty
                // array. A non-numeric item, such as the empty item in "3,,22", makes int.Parse
                // throw, and the method then returns null.
                int[] items = (idInventario.IsEmpty() ? null : idInventario.Split(',').Select(int.Parse).ToArray());
                return new Common().InventariosFillsCombosById(items, disable, campo);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public IEnumerable<Inventarios_NoRef> ProductosFind(bool todos, string agrupacion1, string agrupacion2, string nombre,
            string codigo, bool EsInclude)
        {
            try
            {
                // ToList runs the search inside the try, so a database failure is logged and the
                // method returns null.
                return BInventarios.Consultar(GetDB(true), todos, agrupacion1, agrupacion2, nombre, codigo, EsInclude)
                    .Select(e => e.Inventarios_NoRef).ToList();
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public IEnumerable<VInventariosImagen_NoRef> ProductosImageFind(bool todos, string agrupacion1, string agrupacion2, string nombre,
          string codigo)
        {
            try
            {
                Common DB = GetDB(true);
                // Null filters are replaced with empty strings before the query runs, so the
                // search never receives null text arguments.
                agrupacion1 = agrupacion1 ?? string.Empty;
                agrupacion2 = agrupacion2 ?? string.Empty;
                nombre = nombre ?? string.Empty;
                codigo = codigo ?? string.Empty;
                // ToList keeps query execution inside the try, so errors are logged here.
                return BInventarios.ConsultarInventariosImagen(DB, todos, agrupacion1, agrupacion2, nombre, codigo).Select(e => e.VInventariosImagen_NoRef).ToList();
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public IEnumerable<VInventariosImagen_NoRef> ProductoImagenGet(int idInv)
        {
            try
            {
                // This is deferred like CuposProductosGet. The query runs when the caller
                // enumerates the result, outside this try block.
                return new Common().ProductoImagenGet(idInv).Select(e => e.VInventariosImagen_NoRef);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        // On an exception the method returns null instead of a ModificacionUI_V2, so callers must
        // check for null before reading the result.
        public ModificacionUI_V2 InventariosDeleteALL(int idInv)
        {
            try
            {
                return new Common().InventariosDeleteALL(idInv);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        // This is the shared path for special-product create, update and delete. The DTO is copied
        // into a new entity, the given action registers it, and then the changes are saved. It
        // returns false on any exception, so the public wrappers' own catch blocks are reached
        // only if the logging itself throws.
        private bool ApplyInventarioEspecialChange(Inventarios_Especial_NoRef inv, Action<Inventarios_Especial> actionEntitie)
        {
            bool item = false;
            try
            {
                Inventarios_Especial invE = new Inventarios_Especial();
                inv.CopyTo(invE);
                // The action must run before SaveChanges. Otherwise the new entity has no pending
                // change for SaveChanges to persist.
                actionEntitie(invE);
                item = new Common().Inventarios_EspecialSaveChanges(invE);
            }
            catch (Exception ex)
            {
                // This path logs the detailed exception text as a single entry instead of the
                // header and trace pairs used elsewhere.
                XtraLog.Write(ex.ToDetailedString());
                item = false;
            }
            return item;
        }

        // This returns the helper's result directly, so false covers both a failed save and an
        // exception.
        public bool Inventarios_EspecialSaveChanges_CREATE(Inventarios_Especial_NoRef inv)
        {
            try
            {
                return ApplyInventarioEspecialChange(inv, BInventarios_Especial.Add);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return false;
        }

        // This is the same path as create, but the entity is passed through Edit before saving.
        public bool Inventarios_EspecialSaveChanges_UPDATE(Inventarios_Especial_NoRef inv)
        {
            try
            {
                return ApplyInventarioEspecialChange(inv, BInventarios_Especial.Edit);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return false;
        }

        // The delete path still copies the whole DTO into a new entity before Delete is applied.
        public bool Inventarios_EspecialSaveChanges_DELETE(Inventarios_Especial_NoRef inv)
        {
            try
            {
                return ApplyInventarioEspecialChange(inv, BInventarios_Especial.Delete);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return false;
        }

        // The stored entity is copied into a new DTO, so the caller gets a plain copy without the
        // entity's references. Any exception, including one from the copy, makes the method return
        // null.
        public Inventarios_Especial_NoRef Inventarios_EspecialGet(int idinv)
        {
            try
            {
                Inventarios_Especial consulta = new Common().Inventarios_EspecialGet(idinv);
                Inventarios_Especial_NoRef inv = new Inventarios_Especial_NoRef();
                consulta.CopyTo(inv);
                return inv;
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        // esOcul defaults to false, so callers that omit it get the default behaviour of
        // FillsCombos for that flag.
        public IEnumerable<EntidadBaseUI> ProductosFillsCombos(bool esOcul = false)
        {
            try
            {
                Common DB = GetDB(true);
                return new Common().ProductosFillsCombos(esOcul);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public IEnumerable<ProductosUnidadesUI> InventariosUnidadesFillCombos() {
            try {
                Common DB = GetDB(true);
                return new Common().InventariosUnidadesFillCombos();
            } catch(Exception ex) {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            } return null;
        }

        public IEnumerable<EntidadBaseUI> InventariosFillsCombosBaseUI(string TiposInv, bool esOcul = false)
        {
            try
            {
                Common DB = GetDB(true);
                // TiposInv uses the same comma-separated format as the id lists. A malformed entry
                // makes the whole call return null instead of skipping that entry.
                int[] items = (TiposInv.IsEmpty() ? null : TiposInv.Split(',').Select(int.Parse).ToArray());
                return new Common().InventariosFillsCombosBaseUI(items, esOcul);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        // This mirrors ApplyInventarioEspecialChange for kit formulas, but returns the
        // ModificacionUI_V2 from SaveChanges. A null result means an exception was thrown and
        // logged, not that nothing changed.
        private ModificacionUI_V2 ApplyInventarioFormulaChange(Inventarios_Formulas_NoRef invKit, Action<Inventarios_Formulas> actionEntitie)
        {
            ModificacionUI_V2 item = null;
            try
            {
                Inventarios_Formulas invE = new Inventarios_Formulas();
                invKit.CopyTo(invE);
                // The add, edit or delete action has to be applied before saving, for the same
                // reason as in the special-product helper.
                actionEntitie(invE);
                item = new Common().InventariosFormulasSaveChanges(invE);
            }
            catch (Exception ex)
            {
                XtraLog.Write(ex.ToDetailedString());
                item = null;
            }
            return item;
        }

        // A null result here means the helper caught and logged an exception.
        public ModificacionUI_V2 InventariosFormulasSaveChanges_CREATE(Inventarios_Formulas_NoRef invKit)
        {
            try
            {
                return ApplyInventarioFormulaChange(invKit, BInventarios_Formulas.Add);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public ModificacionUI_V2 InventariosFormulasSaveChanges_UPDATE(Inventarios_Formulas_NoRef invKit)
        {
            try
            {
                return ApplyInventarioFormulaChange(invKit, BInventarios_Formulas.Edit);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public ModificacionUI_V2 InventariosFormulasSaveChanges_DELETE(Inventarios_Formulas_NoRef invKit)
        {
            try
            {
                return ApplyInventarioFormulaChange(invKit, BInventarios_Formulas.Delete);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public IEnumerable<Inventarios_Formulas_NoRef> InventariosFormulasFind(bool todos, string producto)
        {
            try
            {
                // ToList materializes the formula search inside the try block, so errors are
                // logged here.
                return new Common().InventariosFormulasFind(todos, producto)
                    .Select(e => e.Inventarios_Formulas_NoRef).ToList();
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        /// <summary>
        /// provee el campo id-nombre-item.
        /// </summary>
        public IEnumerable<CombosUI3> serialesFillCombos(string idInventario, bool disable, bool EsExist)
        {
            try
            {
                Common DB = GetDB(true);
                // The same comma-separated id parsing is used here. An empty idInventario passes
                // null to the serial lookup.
                int[] items = (idInventario.IsEmpty() ? null : idInventario.Split(',').Select(int.Parse).ToArray());
                return new Common().serialesFillCombos(items, disable, EsExist);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        // The serial numbers arrive as an array, not as a comma-separated string, so no parsing
        // happens here.
        public IEnumerable<CombosUI3> serialesFillCombosById(string[] NumSerial)
        {
            try
            {
                return new Common().serialesFillCombosById(NumSerial);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        /// <summary>
        /// para asignar las cantidades de los productos serializados, se debe comparar la salida del documento vs la existencia de los 
        /// seriales y retornar la cantidad a ajustar.
        /// </summary>
        public double InventarioSeriales(int IdEncMov, int IdInven)
        {
            try
            {
                return new Common().InventarioSeriales(IdEncMov, IdInven);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            // The return type is a double and cannot be null, so failure is reported with this
            // fixed value instead. Callers telling an error apart from a real adjustment quantity
            // must compare against this same expression, so change it only together with them.
            return int.MinValue + 19;
        }

        public IEnumerable<EntidadBaseUI> InventariosFillCombosByIdTipo(bool includeDisabledItems, string idTipoInv)
        {
            try
            {
                Common DB = GetDB(true);
                    // idTipoInv is parsed into an int array the same way. An empty value becomes
                    // null.
                    int[] items = (idTipoInv.IsEmpty() ? null : idTipoInv.Split(',').Select(int.Parse).ToArray());
                return new Common().InventariosFillCombosByIdTipo(includeDisabledItems, items);

            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public List<Inventarios_NoRef> ProductosFillTopFive(string startStr, string invExt)
        {
            try
            {
                Common DB = GetDB(true);
                // invExt is a comma-separated list of inventory ids parsed into an int array. An
                // empty value passes null, and a malformed value returns null for the whole call.
                int[] items = (invExt.IsEmpty() ? null : invExt.Split(',').Select(int.Parse).ToArray());

                // The result is materialized with ToList inside the try, so query errors are
                // logged here and the method returns null.
                return new Common().ProductosFillTopFive(startStr, items).Select(e => e.Inventarios_NoRef).ToList();
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }
    }
}
