/*
 * Exposes product-related service operations: quota lookups, healthy-tax values, product and
 * product-image searches, saves for special inventory and for formulas, serial combo fills, and a
 * short product search. Each public method forwards its arguments to a Common instance, taken from
 * GetDB(true) or created with new Common(), and projects the entities it gets back into their
 * _NoRef counterparts. When any step throws inside the try, the method writes the message and
 * stack trace to XtraLog and returns null, or false for the special-inventory saves, so failures
 * reach the caller as empty results rather than exceptions. The create, update and delete saves
 * share one helper per entity type and differ only in the state-marking lambda they pass in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Lansazo.DataAccess;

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
                // No ToList is applied, so the projection to Cupos_NoRef is lazy and only runs
                // when the caller enumerates the result, after this method has already returned.
                return GetDB(true).CuposProductosGet(idCliente, fecha, idInv).Select(e => e.Cupos_NoRef);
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
                // ToList forces the query and projection to run here, inside the try, so any
                // failure while reading the rows is logged by this catch.
                return new Common().ImpuestosSaludablesValoresGet().Select(e => e.Impuestos_SaludablesValores_NoRef).ToList();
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
                // All six filters go to the query unchanged, null strings included, and the result
                // is materialized before returning.
                return GetDB(true).ProductosFind(todos, agrupacion1, agrupacion2, nombre, codigo, EsInclude)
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
                // Null filters become empty strings before the query, so a caller that omits
                // nombre sends "" rather than null.
                agrupacion1 = agrupacion1 ?? string.Empty;
                agrupacion2 = agrupacion2 ?? string.Empty;
                nombre = nombre ?? string.Empty;
                codigo = codigo ?? string.Empty;
                // The result is materialized here, so a failure while reading rows is still caught
                // by this method.
                return DB.ProductosImageFind(todos, agrupacion1, agrupacion2, nombre, codigo).Select(e => e.VInventariosImagen_NoRef).ToList();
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
                // As in CuposProductosGet, the Select is not materialized, so the rows are read
                // only when the caller enumerates them.
                return new Common().ProductoImagenGet(idInv).Select(e => e.VInventariosImagen_NoRef);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public bool Inventarios_EspecialSaveChanges_CREATE(Inventarios_Especial_NoRef inv)
        {
            try
            {
                // The entity is marked as added before ApplyInventarioEspecialChange runs, and its
                // bool result is returned as is; an exception yields false instead.
                return ApplyInventarioEspecialChange(inv, e => e.MarkAsAdded());
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return false;
        }

        public bool Inventarios_EspecialSaveChanges_UPDATE(Inventarios_Especial_NoRef inv)
        {
            try
            {
                // Same path as the create operation, except the entity is marked as modified.
                return ApplyInventarioEspecialChange(inv, e => e.MarkAsModified());
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return false;
        }

        public bool Inventarios_EspecialSaveChanges_DELETE(Inventarios_Especial_NoRef inv)
        {
            try
            {
                // Same path as the create operation, except the entity is marked as deleted.
                return ApplyInventarioEspecialChange(inv, e => e.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return false;
        }

        // Converts the transport object into an Inventarios_Formulas entity, applies the given
        // state mark, and saves it through Common; the ModificacionUI_V2 it returns is passed
        // back, or null on failure.
        private ModificacionUI_V2 ApplyInventarioFormulaChange(Inventarios_Formulas_NoRef invKit, Action<Inventarios_Formulas> actionEntitie)
        {
            ModificacionUI_V2 item = null;
            try
            {
                Inventarios_Formulas invE = new Inventarios_Formulas();
                // CopyTo fills a new entity rather than reusing invKit, because the save in Common
                // takes an Inventarios_Formulas and not the _NoRef type.
                invKit.CopyTo(invE);
                // The state action runs after the copy, so the added, modified or deleted mark is
                // set on the entity that already holds the incoming values, just before the save.
                actionEntitie(invE);
                item = new Common().InventariosFormulasSaveChanges(invE);
            }
            catch (Exception ex)
            {
                // This catch handles failures from the copy, the marking and the save, logs the
                // detailed exception text, and leaves item null, so the public wrappers receive
                // null and their own catch blocks are not reached for these errors.
                XtraLog.Write(ex.ToDetailedString());
                item = null;
            }
            return item;
        }

        public ModificacionUI_V2 InventariosFormulasSaveChanges_CREATE(Inventarios_Formulas_NoRef invKit)
        {
            try
            {
                // The create, update and delete wrappers pass the same invKit to the helper and
                // differ only in MarkAsAdded, MarkAsModified or MarkAsDeleted.
                return ApplyInventarioFormulaChange(invKit, e => e.MarkAsAdded());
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
                return ApplyInventarioFormulaChange(invKit, e => e.MarkAsModified());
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
                return ApplyInventarioFormulaChange(invKit, e => e.MarkAsDeleted());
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
                // idInventario is a comma-separated list of integer ids, for example "3,15,42"
                // becomes [3, 15, 42], and an empty string becomes null. An entry that is not a
                // number, such as "3,a", makes int.Parse throw, and the catch below turns this
                // into a null result.
                int[] items = (idInventario.IsEmpty() ? null : idInventario.Split(',').Select(int.Parse).ToArray());
                // The parsed id array, or null, is passed with both flags to a new Common
                // instance, and its combo items are returned directly.
                return new Common().serialesFillCombos(items, disable, EsExist);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public IEnumerable<CombosUI3> serialesFillCombosById(string[] NumSerial)
        {
            try
            {
                // The serial numbers are passed through unchanged, and Common's combo items are
                // returned directly without projection.
                return new Common().serialesFillCombosById(NumSerial);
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
                // invExt is parsed the same way as the serial ids: "7,9" becomes [7, 9] and an
                // empty string becomes null, which Common receives in place of an id array.
                int[] items = (invExt.IsEmpty() ? null : invExt.Split(',').Select(int.Parse).ToArray());

                // startStr and the parsed ids go to Common, and the matches are projected to
                // Inventarios_NoRef and returned as a List, so the query runs before the method
                // returns.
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
