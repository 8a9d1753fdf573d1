/*
 * Exposes service operations for print-template records, the vehicle-repair brand, type and
 * classification catalogs, and repair vehicles, handing each call to a new Common data-access
 * object. Each public method wraps its work in try/catch, logs any exception through ZLogger with
 * the declaring type name, message plus stack trace and exception type, and returns a neutral
 * value (null, 0 or false) instead of throwing to the client. Saves go through private helpers
 * that build an entity, copy the client's NoRef object into it, let the public wrapper flag its
 * state as added, modified or deleted, and then pass it to the matching Common SaveChanges method.
 * Reads either pass Common's result straight through or map rows to NoRef objects carrying only
 * selected columns. No state is kept between calls, because every method builds its own Common
 * instance.
 */
using Lansazo.DataAccess;
using Lansazo.General;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Net;
using System.ServiceModel.Web;
using System.Web;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        // ===========================================================
        #region "FRM PLANTILLAS IMPRESIONES DOCumentos PLANTILLAS"

        /// <summary>
        /// Almacena en PlantillasImpresionesDocs_Det si un control es customizado, y si NO es customizado lo deja con null
        /// </summary>
        public List<int> PlantillaUpdate(List<PlantillasImpresionesDocs_Det_NoRef> controls)
        {
            // Each incoming NoRef detail is turned into a PlantillasImpresionesDocs_Det with
            // Convertir before the whole list goes to Common in one call. A null list makes Select
            // throw, which lands in the catch below and yields null.
            try
            {
                Common context = new Common();
                return context.PlantillaUpdate(controls.Select(x => PlantillasImpresionesDocs_Det.Convertir(x)).ToList());
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                // Null is the only failure signal the client gets; the message and stack trace are
                // kept only in the log.
                return null;
            }

        }

        public PlantillasImpresionesDocs PlantillasNombreGet(int idPlantilla)
        {
            try
            {
                Common context = new Common();
                // Common's result is returned as it comes, with no mapping to a NoRef type, unlike
                // the Find methods in this class.
                return context.PlantillasNombreGet(idPlantilla);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }


        /// <summary>
        /// Carga los tipos de plantillas de impresión
        /// </summary>
        public List<EntidadBaseUI> PlantillasTiposFillCombos()
        {
            try
            {
                Common context = new Common();
                // The combo entries come straight from Common with no filtering or mapping here.
                return context.PlantillasTiposFillCombos();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        /// <summary>
        /// Buscar plantillas customizadas
        /// </summary>
        public IEnumerable<PlantillasImpresionesDocs_Tipos_NoRef> PlantillasImpresionesDocsTiposFind(bool todos, string encargado, string descripcion)
        {
            try
            {
                Common context = new Common();
                // Only the id and name (IdTipoPlantilla, NomTipoPlantilla) reach the client. ToList runs the query here so that
                // failures are caught by this method.
                return context.PlantillasImpresionesDocsTiposFind(todos, encargado, descripcion).Select(x => new PlantillasImpresionesDocs_Tipos_NoRef()
                {
                    IdTipoPlantilla = x.IdTipoPlantilla,
                    NomTipoPlantilla = x.NomTipoPlantilla
                }).ToList();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        // Shared by the document-type save operations: creates an empty entity, copies the
        // client's fields into it with Convert, runs the optional action, then saves. The action
        // runs after the copy and before the save, so the state it sets is on the entity Common
        // receives. Any error is logged with the one-argument WriteException overload, and the
        // method returns null rather than throwing.
        private ModificacionUI_V2 SaveDocumentTypeChanges(PlantillasImpresionesDocs_Tipos_NoRef tipo, Action<PlantillasImpresionesDocs_Tipos> action = null)
        {
            ModificacionUI_V2 modificacion = default(ModificacionUI_V2);
            try
            {
                PlantillasImpresionesDocs_Tipos _tipo = PlantillasImpresionesDocs_Tipos.Create();
                tipo.Convert(_tipo);
                if (action != null)
                    action(_tipo);
                modificacion = new Common().PlantillasDocsTiposSaveChanges(_tipo);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                modificacion = null;
            }
            return modificacion;
        }

        // Flags the converted type with MarkAsModified before PlantillasDocsTiposSaveChanges sees
        // it.
        public ModificacionUI_V2 PlantillasDocsTiposSaveChanges_UPDATE(PlantillasImpresionesDocs_Tipos_NoRef tipo)
        {
            try
            {
                return SaveDocumentTypeChanges(tipo, x => x.MarkAsModified());
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        public int IdPlantillaPredByTipo(int IdTipo)
        {
            try
            {
                Common context = new Common();
                // Common answers with a nullable id, for example null when no predetermined
                // template is found for the type.
                int? temp = context.IdPlantillaPredByTipo(IdTipo);
                // Null is turned into 0, so 0 is returned both when no id comes back and, through
                // the catch, when the call fails.
                return temp ?? 0;
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return 0;
            }
        }
        #endregion

        #region "FRM AUTOMOTORES CATALOGOS"
        //=================================================================
        // SERVICIOS REST 
        //=================================================================
        /// <summary>
        /// Lista las marcas de automotores
        /// </summary>
        public IEnumerable<EntidadBaseUI> MarcasFillsCombos()
        {
            try
            {
                Common context = new Common();
                // Brand combo entries are returned as Common builds them.
                return context.MarcasFillsCombos();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        // Same sequence as SaveDocumentTypeChanges, applied to a Reparacion_Automotores entity and
        // saved through AutomotoresSaveChanges. It returns null when creating, converting, marking
        // or saving throws.
        private ModificacionUI_V2 SaveRepairCarChanges(Reparacion_Automotores_NoRef automotor, Action<Reparacion_Automotores> action = null)
        {
            ModificacionUI_V2 modificacion = default(ModificacionUI_V2);
            try
            {
                Reparacion_Automotores _automotor = Reparacion_Automotores.Create();
                automotor.Convert(_automotor);
                if (action != null)
                    action(_automotor);
                modificacion = new Common().AutomotoresSaveChanges(_automotor);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                modificacion = null;
            }

            return modificacion;
        }

        // MarkAsAdded flags the converted vehicle as a new entity before it is saved.
        public ModificacionUI_V2 AutomotoresSaveChanges_CREATE(Reparacion_Automotores_NoRef automotor)
        {
            try
            {
                return SaveRepairCarChanges(automotor, x => x.MarkAsAdded());
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        // MarkAsModified flags the converted vehicle as an existing entity that has changed.
        public ModificacionUI_V2 AutomotoresSaveChanges_UPDATE(Reparacion_Automotores_NoRef automotor)
        {
            try
            {
                return SaveRepairCarChanges(automotor, x => x.MarkAsModified());
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        // MarkAsDeleted flags the converted vehicle for deletion; the client's full object is
        // still converted first.
        public ModificacionUI_V2 AutomotoresSaveChanges_DELETE(Reparacion_Automotores_NoRef automotor)
        {

            try
            {
                return SaveRepairCarChanges(automotor, x => x.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }

        }

        /// <summary>
        /// Se valida la duplicidad del Id de automotar
        /// </summary>
        public bool AutomotorDuplicada(string IdAutomotor)
        {
            try
            {
                Common context = new Common();
                // On error the method returns false, which is the same value a non-duplicate
                // answer gives, so the result alone does not show which case happened.
                return context.AutomotorDuplicada(IdAutomotor);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return false;
            }
        }

        public IEnumerable<CombosUI2> AutomotoresFillsCombos()
        {
            try
            {
                Common context = new Common();
                // Vehicle combo entries use the CombosUI2 shape, unlike the EntidadBaseUI entries
                // of the other combo methods.
                return context.AutomotoresFillsCombos();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        public IEnumerable<Reparacion_Marcas_NoRef> ReparacionMarcasGet(string ids)
        {
            try
            {
                Common context = new Common();
                // The comma list is parsed into integers, for example "3,7,12" becomes [3, 7, 12].
                // A null or empty string sends a null array to Common. A piece that is not a
                // number, or an empty piece as in "3,,7", makes int.Parse throw FormatException,
                // and the method returns null. Spaces around a number, as in "3, 7", are accepted
                // by int.Parse.
                int[] array = string.IsNullOrEmpty(ids) ? null : ids.Split(',').Select(int.Parse).ToArray();
                IEnumerable<Reparacion_Marcas> automotoresMarcas = new Common().ReparacionMarcasGet(array);
                // Only IdMarca and NomMarca are copied. There is no ToList here, so the mapping
                // runs when the result is enumerated, after this method has returned.
                return automotoresMarcas.Select(x => new Reparacion_Marcas_NoRef()
                {
                    IdMarca = x.IdMarca,
                    NomMarca = x.NomMarca
                });
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }


        /// <summary>
        /// Trae la marca con numeracion máxima
        /// </summary>
        public int ReparacionMarcasMaxima()
        {
            try
            {
                Common context = new Common();
                // Returns the value Common computes; 0 is returned when the call throws.
                return context.ReparacionMarcasMaxima();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return 0;
            }
        }

        // Same create, convert, mark and save sequence for a Reparacion_Marcas entity, saved
        // through ReparacionMarcasSaveChanges. It returns null when any step throws.
        private ModificacionUI_V2 SaveRepairBrandChanges(Reparacion_Marcas_NoRef marca, Action<Reparacion_Marcas> action = null)
        {
            ModificacionUI_V2 modificacion = default(ModificacionUI_V2);
            try
            {
                Reparacion_Marcas _marca = Reparacion_Marcas.Create();
                marca.Convert(_marca);
                if (action != null)
                    action(_marca);
                modificacion = new Common().ReparacionMarcasSaveChanges(_marca);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                modificacion = null;
            }

            return modificacion;
        }

        // MarkAsAdded flags the brand as a new entity before the save.
        public ModificacionUI_V2 ReparacionMarcasSaveChanges_CREATE(Reparacion_Marcas_NoRef marca)
        {
            try
            {
                return SaveRepairBrandChanges(marca, x => x.MarkAsAdded());
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        // MarkAsModified flags the brand as an existing entity that has changed.
        public ModificacionUI_V2 ReparacionMarcasSaveChanges_UPDATE(Reparacion_Marcas_NoRef marca)
        {
            try
            {
                return SaveRepairBrandChanges(marca, x => x.MarkAsModified());
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        // MarkAsDeleted flags the brand for deletion after its fields are converted.
        public ModificacionUI_V2 ReparacionMarcasSaveChanges_DELETE(Reparacion_Marcas_NoRef marca)
        {
            try
            {
                return SaveRepairBrandChanges(marca, x => x.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        public bool ReparacionMarcasDuplicada(int IdMarca)
        {
            try
            {
                Common context = new Common();
                // The brand id is checked as an int, while AutomotorDuplicada takes a string id.
                // False is returned on error as well as when no duplicate is found.
                return context.ReparacionMarcasDuplicada(IdMarca);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return false;
            }
        }

        public IEnumerable<EntidadBaseUI> ReparacionTiposFillsCombos()
        {
            try
            {
                Common context = new Common();
                // Repair-type combo entries are passed through unchanged.
                return context.ReparacionTiposFillsCombos();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ReparacionClasifFillsCombos()
        {
            try
            {
                Common context = new Common();
                // Repair-classification combo entries are passed through unchanged.
                return context.ReparacionClasifFillsCombos();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        public IEnumerable<Reparacion_Marcas_NoRef> ReparacionMarcasFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                Common context = new Common();
                // The query runs inside the try block because of ToList, and only IdMarca and
                // NomMarca are sent back.
                return context.ReparacionMarcasFind(todos, codigo, descripcion).Select(x => new Reparacion_Marcas_NoRef()
                {
                    IdMarca = x.IdMarca,
                    NomMarca = x.NomMarca
                }).ToList();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        #endregion


        public IEnumerable<Reparacion_Automotores_NoRef> AutomotoresFind(bool todos, string Placa, string Chasis, string Motor, string CodInventario)
        {
            try
            {
                Common context = new Common();
                // ToList runs the query inside the try block, so database errors are logged and
                // turned into null. The row's columns are copied to the client's copy by name (NoRefCopy): the
                // other version listed columns of its own (IdInventario, InventariosNombre, Prefijo, Marco,
                // Politica ...) that the model's vehicle and its copy don't hold.
                return context.AutomotoresFind(todos, Placa, Chasis, Motor, CodInventario).Select(x => NoRefCopy.CopyProperties(x, new Reparacion_Automotores_NoRef())).ToList();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        public IEnumerable<Reparacion_Automotores_NoRef> AutomotoresGet(string ids)
        {
            try
            {
                Common context = new Common();
                // Unlike ReparacionMarcasGet, the ids stay strings and are not parsed, for example
                // "ABC1,XYZ9" gives two entries. Spaces are kept, so "A, B" yields "A" and " B". A
                // null ids string makes Split throw, and the method returns null.
                string[] array = ids.Split(',');
                IEnumerable<Reparacion_Automotores> automotores = new Common().AutomotoresGet(array);
                // ToList runs the copies here, so their errors are logged; the columns are copied by name as in
                // AutomotoresFind.
                return automotores.Select(x => NoRefCopy.CopyProperties(x, new Reparacion_Automotores_NoRef())).ToList();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                // Null is returned for any failure, including a null ids string and errors raised
                // while copying properties.
                return null;
            }
        }
    }
}
