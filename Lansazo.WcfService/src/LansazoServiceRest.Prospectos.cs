/*
 * Exposes service operations for prospect follow-ups, prospect special records, prospect products,
 * combo lists and client files. Most public methods open a main connection with
 * ConnectionFactory.ConexionPrincipal(true), pass it to a query or writer type, and wrap the
 * returned entities in their _NoRef counterparts. Each save operation has three public variants
 * (CREATE, UPDATE, DELETE) that call one private helper. The helper builds a fresh entity, fills
 * it from the incoming _NoRef object, and lets the caller's delegate set its change state before
 * the writer persists it. No state is kept between calls: every method gets its own context, and
 * every failure is logged to file and turned into a sentinel return value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Takes several ids in one string, separated by 'T', so "3T7T12" becomes [3, 7, 12]. When
        /// ToVacio reports true, a null array goes to the query instead. A malformed segment such
        /// as the empty one in "3TT7" makes int.Parse throw; that is logged and the method returns
        /// null.
        /// </summary>
        public IEnumerable<Clientes_Prospectos_Seguim_NoRef> ProspectosSeguimGet(string ids)
        {
            try
            {
                var context = ConnectionFactory.ConexionPrincipal(true);
                int[] id = ids.ToVacio() ? null : ids.Split('T').Select(int.Parse).ToArray();

                var lista = ProspectosSeguimGetQuery.ProspectosSeguimientoAll(context, id);
                // ToList materializes the wrapped rows inside the try, so failures while
                // enumerating the query are caught and logged here rather than in the caller.
                return lista.Select(f => new Clientes_Prospectos_Seguim_NoRef(f)).ToList();
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return null; }
        }

        /// <summary>
        /// Shared by the three follow-up save operations. The delegate runs after Set, so the
        /// change-state mark lands on the entity that already holds the incoming values. The
        /// writer's integer result is passed straight back. Any exception in this body is caught
        /// here and yields -1, so the public wrappers report failure as -1, not as the 0 from their
        /// own catch.
        /// </summary>
        private int SaveProspectoSeguimiento(Clientes_Prospectos_Seguim_NoRef SegPros, Action<Clientes_Prospectos_Seguim> action)
        {
            try
            {
                var actl = new Clientes_Prospectos_Seguim();
                SegPros.Set(actl);
                action(actl);

                // A new main connection is opened for each save; none is shared with the read
                // methods.
                return ProspectosSeguimSaveWriter.SaveChangesPrspSeguimiento(ConnectionFactory.ConexionPrincipal(true), actl);
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ExceptionFormatter.Format(ex)); return -1; }
        }

        public int Prospectos_seguimSaveChanges_CREATE(Clientes_Prospectos_Seguim_NoRef SegPros)
        {
            try
            {
                // Marks the entity as added, so the writer treats it as a new row.
                return SaveProspectoSeguimiento(SegPros, delegate (Clientes_Prospectos_Seguim entClase)
                {
                    entClase.MarkAsAdded();
                });
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return 0; }
        }

        public int Prospectos_seguimSaveChanges_UPDATE(Clientes_Prospectos_Seguim_NoRef SegPros)
        {
            try
            {
                // Marks the entity as modified, so the writer applies it as an update of an
                // existing row.
                return SaveProspectoSeguimiento(SegPros, delegate (Clientes_Prospectos_Seguim entClase)
                {
                    entClase.MarkAsModified();
                });
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return 0; }
        }

        public int Prospectos_seguimSaveChanges_DELETE(Clientes_Prospectos_Seguim_NoRef SegPros)
        {
            try
            {
                // Marks the entity as deleted; the values copied by Set still go with it to the
                // writer.
                return SaveProspectoSeguimiento(SegPros, delegate (Clientes_Prospectos_Seguim entClase)
                {
                    entClase.MarkAsDeleted();
                });
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return 0; }
        }

        public IEnumerable<Clientes_Prospectos_Seguim_NoRef> ProspectosSeguimFind(bool todos, string idPros, string idEnc, string fechaini, string fechafin)
        {
            try
            {
                var context = ConnectionFactory.ConexionPrincipal(true);

                // Both bounds are converted with FechaDevolver before the query runs, so a
                // conversion failure is caught below and gives null.
                DateTime ini = FechaDevolver(fechaini);
                DateTime fin = FechaDevolver(fechafin);

                IEnumerable<Clientes_Prospectos_Seguim> lista = ProspectosSeguimFindQuery.ProspectosSeguimientoFind(context, todos, idPros, idEnc, ini, fin);
                return lista.Select(f => new Clientes_Prospectos_Seguim_NoRef(f)).ToList();
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return null; }
        }

        /// <summary>
        /// Returns the writer-ready combo list from the query as is; null means the query failed.
        /// </summary>
        public List<EntidadBaseUI> ProspectosProductosFillCombos()
        {
            try
            {
                return ProspectosProductosComboQuery.ProspectosProductosFillCombos(ConnectionFactory.ConexionPrincipal(true));
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return null; }
        }

        /// <summary>
        /// Same pattern as the products combo, but for the media list.
        /// </summary>
        public List<EntidadBaseUI> ProspectosMediosFillCombos()
        {
            try
            {
                return ProspectosMediosComboQuery.ProspectosMediosFillCombos(ConnectionFactory.ConexionPrincipal(true));
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return null; }
        }

        /// <summary>
        /// Unlike the other reads, this one hands back the data-access entities directly, with no
        /// _NoRef wrapping.
        /// </summary>
        public List<Clientes_Archivos> ClientesArchivosGet(string idCliente)
        {
            try
            {
                return ClientesArchivosGetQuery.ClientesArchivosGet(ConnectionFactory.ConexionPrincipal(true), idCliente);
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return null; }
        }

        /// <summary>
        /// Returns the writer's own result. Because an exception also gives false, a false result
        /// does not show whether the delete was refused or failed.
        /// </summary>
        public bool ProspectosDeleteALL(int pros)
        {
            try
            {
                return ProspectosDeleteWriter.ProspectosDeleteALL(ConnectionFactory.ConexionPrincipal(true), pros);
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return false; }
        }

        /// <summary>
        /// Parses the 'T'-separated id string the same way as ProspectosSeguimGet, with null passed
        /// when ToVacio is true.
        /// </summary>
        public IEnumerable<VProspectos_NoRef> VProspectosGet(string idpros)
        {
            try
            {
                var context = ConnectionFactory.ConexionPrincipal(true);
                int[] id = idpros.ToVacio() ? null : idpros.Split('T').Select(int.Parse).ToArray();

                var lista = VProspectosGetQuery.VProspectosGet(context, id);
                // There is no ToList here, so wrapping each row in VProspectos_NoRef happens when
                // the caller enumerates the result. That happens after this method's try block has
                // been left.
                return lista.Select(f => new VProspectos_NoRef(f));
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return null; }
        }

        /// <summary>
        /// Same build, Set, mark and write sequence as the follow-up helper, but the writer returns
        /// a bool. An exception in this body gives false.
        /// </summary>
        private bool SaveProspectoEspecial(Clientes_Prospectos_Especial_NoRef pro, Action<Clientes_Prospectos_Especial> action)
        {
            try
            {
                var actl = new Clientes_Prospectos_Especial();
                pro.Set(actl);
                action(actl);

                // The whole marked entity is passed to Prospectos_EspecialSaveChanges, so the
                // state set by the delegate decides what the writer does.
                return ProspectosEspecialSaveWriter.Prospectos_EspecialSaveChanges(ConnectionFactory.ConexionPrincipal(true), actl);
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ExceptionFormatter.Format(ex)); return false; }
        }

        public bool Prospectos_EspecialSaveChanges_CREATE(Clientes_Prospectos_Especial_NoRef pro)
        {
            try
            {
                // The special record is marked as added before it reaches the writer.
                return SaveProspectoEspecial(pro, delegate (Clientes_Prospectos_Especial entClase)
                {
                    entClase.MarkAsAdded();
                });
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return false; }
        }

        public bool Prospectos_EspecialSaveChanges_UPDATE(Clientes_Prospectos_Especial_NoRef pro)
        {
            try
            {
                // The special record is marked as modified before it reaches the writer.
                return SaveProspectoEspecial(pro, delegate (Clientes_Prospectos_Especial entClase)
                {
                    entClase.MarkAsModified();
                });
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return false; }
        }

        public bool Prospectos_EspecialSaveChanges_DELETE(Clientes_Prospectos_Especial_NoRef pro)
        {
            try
            {
                // The special record is marked as deleted before it reaches the writer.
                return SaveProspectoEspecial(pro, delegate (Clientes_Prospectos_Especial entClase)
                {
                    entClase.MarkAsDeleted();
                });
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return false; }
        }

        /// <summary>
        /// Fetches one special record by its id and wraps it. Unlike the list reads, it returns a
        /// single object, or null on an exception.
        /// </summary>
        public Clientes_Prospectos_Especial_NoRef Prospectos_EspecialGet(int idprop)
        {
            try
            {
                Clientes_Prospectos_Especial objClase = ProspectosEspecialGetQuery.Prospectos_EspecialGet(ConnectionFactory.ConexionPrincipal(true), idprop);
                Clientes_Prospectos_Especial_NoRef objNoRef = new Clientes_Prospectos_Especial_NoRef(objClase);
                return objNoRef;
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return null; }
        }

        public IEnumerable<Clientes_Prospectos_Productos_NoRef> ClientesProspectosProductosGet(string ids)
        {
            try
            {
                var context = ConnectionFactory.ConexionPrincipal(true);
                // Uses the same 'T'-separated id format as the other multi-id reads. For example,
                // "5" gives [5], and a string for which ToVacio is true passes null.
                int[] id = ids.ToVacio() ? null : ids.Split('T').Select(int.Parse).ToArray();

                var lista = ClientesProspectosProductosGetQuery.ClientesProspectosProductosGet(context, id);
                return lista.Select(f => new Clientes_Prospectos_Productos_NoRef(f)).ToList();
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return null; }
        }

        /// <summary>
        /// Build, Set, mark and write helper for prospect products. The writer returns a
        /// ModificacionUI_V2. An exception in this body gives null, so callers must check for null
        /// before reading the result.
        /// </summary>
        private ModificacionUI_V2 SaveClienteProspectoProducto(Clientes_Prospectos_Productos_NoRef ClienteProspectosProductos, Action<Clientes_Prospectos_Productos> action)
        {
            try
            {
                var actl = new Clientes_Prospectos_Productos();
                ClienteProspectosProductos.Set(actl);
                action(actl);

                // The writer gets a fresh connection and the populated, state-marked entity.
                return ClientesProspectosProductosSaveWriter.ClientesProspectosProductosSaveChanges(ConnectionFactory.ConexionPrincipal(true), actl);
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ExceptionFormatter.Format(ex)); return null; }
        }

        public ModificacionUI_V2 ClientesProspectosProductosSaveChanges_CREATE(Clientes_Prospectos_Productos_NoRef ClienteProspectosProductos)
        {
            try
            {
                // Marks the product as added before the shared helper writes it.
                return SaveClienteProspectoProducto(ClienteProspectosProductos, delegate (Clientes_Prospectos_Productos entClase)
                {
                    entClase.MarkAsAdded();
                });
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return null; }
        }

        public ModificacionUI_V2 ClientesProspectosProductosSaveChanges_UPDATE(Clientes_Prospectos_Productos_NoRef ClienteProspectosProductos)
        {
            try
            {
                // Marks the product as modified before the shared helper writes it.
                return SaveClienteProspectoProducto(ClienteProspectosProductos, delegate (Clientes_Prospectos_Productos entClase)
                {
                    entClase.MarkAsModified();
                });
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return null; }
        }

        public ModificacionUI_V2 ClientesProspectosProductosSaveChanges_DELETE(Clientes_Prospectos_Productos_NoRef ClienteProspectosProductos)
        {
            try
            {
                // Marks the product as deleted before the shared helper writes it.
                return SaveClienteProspectoProducto(ClienteProspectosProductos, delegate (Clientes_Prospectos_Productos entClase)
                {
                    entClase.MarkAsDeleted();
                });
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return null; }
        }

        /// <summary>
        /// Passes the given id to the duplicate check and returns its answer. An exception also
        /// gives false, which reads the same as "not a duplicate".
        /// </summary>
        public bool ClientesProspectosProductosDuplicada(int ProsProd)
        {
            try
            {
                return ClientesProspectosProductosDuplicateCheck.ClientesProspectosProductosDuplicada(ConnectionFactory.ConexionPrincipal(true), ProsProd);
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return false; }
        }

        /// <summary>
        /// Returns the value computed by the max query. On an exception it returns 0, so 0 does not
        /// show whether there was an error or an empty result.
        /// </summary>
        public int ClientesProspectosProductosMaxima()
        {
            try
            {
                return ClientesProspectosProductosMaxQuery.ClientesProspectosProductosMaxima(ConnectionFactory.ConexionPrincipal(true));
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return 0; }
        }

        public IEnumerable<Clientes_Prospectos_Productos_NoRef> ClientesProspectosProductosFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                IEnumerable<Clientes_Prospectos_Productos> objs = ClientesProspectosProductosFindQuery.ClientesProspectosProductosFind(ConnectionFactory.ConexionPrincipal(true), todos, codigo, descripcion);
                return objs.Select(f => new Clientes_Prospectos_Productos_NoRef(f)).ToList();
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return null; }
        }

        /// <summary>
        /// Returns the product combo entries from the query without wrapping them; null means the
        /// query threw.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ClientesProspectosProductosFillsCombos()
        {
            try
            {
                return ClientesProspectosProductosComboQuery.ClientesProspectosProductosFillsCombos(ConnectionFactory.ConexionPrincipal(true));
            }
            catch (Exception ex) { ErrorLogger.OutPutErrorToFile(ResourceStrings.GetString(23269) + ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetInfo(ex)) + ResourceStrings.GetString(23274) + ex.StackTrace); return null; }
        }
    }
}
