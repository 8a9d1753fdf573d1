/*
 * Exposes service operations for document headers and their keys, document definitions, document
 * locks, copying documents from existing ones, and inventory price lists. Incoming `_NoRef`
 * transfer objects are converted into data entities by the `BO` singletons, marked as added,
 * modified or deleted through `MarkObjectTracker`, and passed to `Common` or `ContextOperation` to
 * persist. Read operations go the other way, converting entities back into `_NoRef` or UI objects.
 * Failures are logged and become a `null`, `false` or `0` return, except in
 * `CopiarDocReplaceTags`, which has no handler and lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region Encabezados

        // Persists changes to a header key by having `ContextOperation_V2` apply the modified mark
        // to the entity; the delete variant below differs only in the mark it applies.
        public ModificacionUI_V2 EncabezadosLLavesSaveChanges_UPDATE(Encabezados_Llaves_NoRef llave)
        {
            try
            {
                return ContextOperation_V2(llave, u => MarkObjectTracker.MarkAsModified(u));
            }
            catch (Exception ex)
            {
                // The log entry joins two resource texts with the exception's message and stack
                // trace; the method then returns `null`, so callers must treat `null` as failure.
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        public ModificacionUI_V2 EncabezadosLLavesSaveChanges_DELETE(Encabezados_Llaves_NoRef llave)
        {
            try
            {
                return ContextOperation_V2(llave, u => MarkObjectTracker.MarkAsDeleted(u));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        // Builds an empty `Encabezados` entity, copies the incoming header into it, and asks
        // `Common` which restrictions apply to that header's key, returning them as a string
        // array.
        public string[] EncRestringidoPorLLave(Encabezados_NoRef enc)
        {
            try
            {
                Common ctx = new Common(true);
                Encabezados enc_ = EncabezadosBO.Instance.Create();
                EncabezadosBO.Instance.Convert(enc, enc_);
                return new Common().EncRestringidoPorLLave(enc_);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        // Forwards the header ids and the `Clientes` string to `Common` unchanged; any exception
        // yields `false`, the same value a failed update would give.
        public bool EncabezadosClientesUpdate(List<int> ListEncab, string Clientes)
        {
            try
            {
                return new Common().EncabezadosClientesUpdate(ListEncab, Clientes);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return false;
            }
        }
        #endregion

        #region Documentos

        // `ids` is a list of integers separated by the letter `t`, so `"3t7t12"` becomes `[3, 7,
        // 12]`; a `null` or empty string passes `null` to `Common`.
        public IEnumerable<Documentos_NoRef> DocumentosGet(bool todos, string ids)
        {
            try
            {
                Common ctx = new Common(true);

                // `int.Parse` throws on any piece that is not a number, including the empty piece
                // left by a trailing `t`; the catch then turns that into a `null` result.
                int[] myIds = !String.IsNullOrEmpty(ids) ? ids.Split('t').Select(int.Parse).ToArray() : null;

                var docs = new Common().DocumentosGet(todos, myIds);
                // The `Select` is lazy, so each `Documentos_NoRef` is converted only when the
                // caller enumerates the result, after this method has returned.
                return docs.Select(doc => DocumentosBO.Instance.Convert(doc));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        // Each flag string is optional: a `null` or empty value becomes a `null` filter, and
        // anything else goes through `ToBoolean` before the call to `Common`.
        public IEnumerable<EntidadBaseUI> DocumentosFillsCombos(string esMov, string esCont)
        {
            try
            {
                Common ctx = new Common(true);

                bool? mov = String.IsNullOrEmpty(esMov) ? (bool?)null : esMov.ToBoolean();
                bool? cont = String.IsNullOrEmpty(esCont) ? (bool?)null : esCont.ToBoolean();

                return new Common().DocumentosFillsCombos(mov, cont);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        // Shared by the bulk save operations: converts every transfer object into a fresh entity,
        // lets `action` set its tracking state, and saves the whole batch in one
        // `DocumentosSaveChanges` call.
        private bool SaveDocumentosList(List<Documentos_NoRef> list, Action<Documentos> action)
        {
            try
            {
                Common ctx = new Common(true);
                List<Documentos> docs = new List<Documentos>();
                // A `null` list throws here and is reported as `false` by the catch below; an
                // empty list reaches `DocumentosSaveChanges` with no entities.
                foreach (Documentos_NoRef item in list)
                {
                    Documentos doc = DocumentosBO.Instance.Create();
                    DocumentosBO.Instance.Convert(item, doc);
                    // The state must be marked before the entity joins the batch, because the save
                    // call relies on those marks to decide what to write.
                    action(doc);
                    docs.Add(doc);
                }
                return new Common().DocumentosSaveChanges(docs);
            }
            catch (Exception ex)
            {
                // This path logs through `ExceptionFormatter`, not the resource-string builder the
                // public methods use, and it returns `false`.
                ErrorLogger.Log(ExceptionFormatter.Format(ex));
                return false;
            }
        }

        // Saves every item in `par` as modified in a single batch; creating or deleting documents
        // needs a different marker passed to `SaveDocumentosList`.
        public bool DocumentosSaveChanges_UPDATE(List<Documentos_NoRef> par)
        {
            try
            {
                return SaveDocumentosList(par, d => MarkObjectTracker.MarkAsModified(d));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return false;
            }
        }

        // Returns the `DocumentosUI` entries from `Common` for the given document id without
        // converting them.
        public IEnumerable<DocumentosUI> CopiarDocFillsCombos(int idDocumento)
        {
            try
            {
                return new Common().CopiarDocFillsCombos(idDocumento);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        // Builds a new `Common(true)` and hands it with the results to `DocumentosBO`; there is no
        // try/catch, so any exception reaches the caller.
        public void CopiarDocReplaceTags(IEnumerable<CopiarDocumentosBasados_Result> resultcdb)
        {
            DocumentosBO.Instance.CopiarDocReplaceTags(new Common(true), resultcdb);
        }

        #endregion

        #region Documentos_Bloqueos

        // Takes client-type ids in the same `t`-separated form as `DocumentosGet` and returns
        // whatever string `Common` produces for them.
        public string DocumentosPorTipoCliente(string idtipocliente)
        {
            try
            {
                Common ctx = new Common(true);

                // For example, `"2t5"` becomes `[2, 5]`; a non-numeric piece throws and the method
                // returns `null`.
                int[] myIds = !String.IsNullOrEmpty(idtipocliente) ? idtipocliente.Split('t').Select(int.Parse).ToArray() : null;

                return new Common().DocumentosPorTipoCliente(myIds);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        public IEnumerable<Documentos_Bloqueos_NoRef> DocumentosBloqueosGet(bool todos, string idDocumento)
        {
            try
            {
              Common ctx = new Common(true);

              int? id = (String.IsNullOrEmpty(idDocumento)) ? (int?)null : (idDocumento.ToInt32());

              var lista = new Common().DocumentosBloqueosGet(todos, id);
              return lista.Select(o => DocumentosBloqueosBO.Instance.Convert(o));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        // Uses `TryParse`, so a `null`, empty or non-numeric `idDocumento` does not throw but sets
        // `id` to 0.
        public IEnumerable<Documentos_Bloqueos_NoRef> DocumentosBloqueosGet2(string idDocumento)
        {
          try
          {
            int id = 0;
            // `?? ""` keeps the argument non-null; an empty string fails to parse and leaves `id`
            // at 0.
            int.TryParse(idDocumento ?? "", out id);
            // The entities are converted and put in a list first, then only locks whose
            // `Documentos_id` equals `id` are kept; for `"15"`, only rows with `Documentos_id` 15
            // come back.
            var lst = new Common().DocumentosBloqueosGet(id)
              .Select(dblq => DocumentosBloqueosBO.Instance.Convert(dblq)).ToList()
              .Where(dblq => dblq.Documentos_id == id);
            return lst;
          }
          catch (Exception ex)
          {
            ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
            return null;
          }
        }

        // Creates one document lock and returns the integer that `ContextOperation` reports; 0 is
        // returned when any step throws.
        public int DocumentosBloqueoSaveChanges_CREATE(Documentos_Bloqueos_NoRef dblq)
        {
          try
          {
            Documentos_Bloqueos dblq_ = DocumentosBloqueosBO.Instance.Create();
            DocumentosBloqueosBO.Instance.Convert(dblq, dblq_);
            // The entity must be marked as added before `ContextOperation` runs, so that it is
            // inserted and not treated as an existing row.
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(dblq_);
            return DocumentosBloqueosBO.Instance.ContextOperation(new Common(true), dblq_);
          }
          catch (Exception ex)
          {
            ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
            return 0;
          }
        }
        #endregion

        #region CopiarDocumentosBasados

        // The optional client, author and document ids are turned into nullable ints;
        // `idencabStr`, `idPrefijo`, `fecha`, `fechaVence` and `nota` are passed on as unparsed
        // strings.
        public IEnumerable<CopiarDocumentosBasados_Result_NoRef> CopiarDocumentosBasados(string idencabStr, string idCliente, string idElaboro, string idPrefijo, string fecha, string idDoc,string fechaVence, string nota)
        {
            try
            {
                Common ctx = new Common(true);

                // An empty or `null` string becomes `null`; any other value is converted with
                // `ToInt32`.
                int? idCli = !String.IsNullOrEmpty(idCliente) ? idCliente.ToInt32() : (int?)null;
                int? idElab = !String.IsNullOrEmpty(idElaboro) ? idElaboro.ToInt32() : (int?)null;
                int? idDoc_ = !String.IsNullOrEmpty(idDoc) ? idDoc.ToInt32() : (int?)null;

                // As in `DocumentosGet`, the conversion to `_NoRef` results is lazy and runs when
                // the caller enumerates the sequence.
                return new Common().CopiarDocumentosBasados(idencabStr, idCli, idElab, idPrefijo, fecha, idDoc_, fechaVence, nota).Select(r => DocumentosBO.Instance.Convert(r));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }
        #endregion

        #region ListasDePrecios

        // Passes the product ids, list ids, `porvalor` and `porPorcentaje` straight to
        // `ListasPreciosActPrecios` on a new `Common(true)`; any exception yields `false`.
        public bool InventariosActualizarPrecios(List<int> productos, List<int> listas, decimal porvalor, decimal porPorcentaje)
        {
            try
            {
                return ListasDePreciosBO.Instance.ListasPreciosActPrecios(new Common(true), productos, listas, porvalor, porPorcentaje);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return false;
            }
        }

        // `ToList` runs every conversion inside the try, so a conversion error here is logged and
        // gives `null` rather than surfacing later in the caller.
        public IEnumerable<Inventarios_Precios_NoRef> ListasPreciosGet(int idInventario, int idLista)
        {
            try
            {
                var lst = new Common().ListasPreciosGet(idInventario, idLista);
                return lst.Select(r => ListasDePreciosBO.Instance.Convert(r)).ToList();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        // All filter arguments go to `Common.ListasPreciosFind` unchanged, and the results are
        // converted into a list before returning.
        public IEnumerable<GetListaPrecios_Result_NoRef> ListasPreciosFind(bool todos, string agrup1, string agrup2, string NomInventario, string IdTiposInv)
        {
            try
            {
                var lst = new Common().ListasPreciosFind(todos, agrup1, agrup2, NomInventario, IdTiposInv);
                return lst.Select(i => ListasDePreciosBO.Instance.Convert(i)).ToList();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        // Shared by the create, update and delete operations: copies the transfer object into a
        // new `Inventarios_Precios`, lets `action` mark its state, and persists it through
        // `ContextOperation`.
        private ModificacionUI_V2 SaveListaPrecio(Inventarios_Precios_NoRef precio, Action<Inventarios_Precios> action)
        {
            ModificacionUI_V2 ui = null;
            try
            {
                var _precio = ListasDePreciosBO.Instance.Create();
                ListasDePreciosBO.Instance.Convert(precio, _precio);
                // The mark must be applied before `ContextOperation`, since that mark is the only
                // thing that tells the three public operations apart.
                action(_precio);
                ui = ListasDePreciosBO.Instance.ContextOperation(new Common(true), _precio);
            }
            catch (Exception ex)
            {
                // Logged with `ExceptionFormatter`; `ui` is reset to `null` so the caller always
                // gets `null` on failure.
                ErrorLogger.Log(ExceptionFormatter.Format(ex));
                ui = null;
            }
            return ui;
        }

        // Inserts a new price entry by marking it as added.
        public ModificacionUI_V2 ListasPreciosSaveChanges_CREATE(Inventarios_Precios_NoRef precios)
        {
            try
            {
                return SaveListaPrecio(precios, p => MarkObjectTracker.MarkAsAdded(p));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        // Updates an existing price entry by marking it as modified.
        public ModificacionUI_V2 ListasPreciosSaveChanges_UPDATE(Inventarios_Precios_NoRef precios)
        {
            try
            {
                return SaveListaPrecio(precios, p => MarkObjectTracker.MarkAsModified(p));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        // Removes a price entry by marking it as deleted; the entry is still fully converted
        // first, so `precios` must carry the fields needed to identify the row.
        public ModificacionUI_V2 ListasPreciosSaveChanges_DELETE(Inventarios_Precios_NoRef precios)
        {
            try
            {
                return SaveListaPrecio(precios, p => MarkObjectTracker.MarkAsDeleted(p));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        // Returns every price list row for one inventory item, converted and fully materialized,
        // or `null` if the query or any conversion throws.
        public IEnumerable<GetListaPrecioPorInventario_Result_NoRef> GetlistasPreciosPorInventario(int idInventario)
        {
            try
            {
                var lst = new Common().GetlistasPreciosPorInventario(idInventario);
                return lst.Select(r => ListasDePreciosBO.Instance.Convert(r)).ToList();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }
        #endregion
    }
}
