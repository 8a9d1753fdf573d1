/*
 * Exposes the service operations for movement headers, special movement headers and a few related
 * lookups, each delegating to a Common data-access object or a static saver and returning its
 * result. Every public method wraps its work in a try/catch that logs the failure and returns a
 * default instead (null, false or 0), so callers cannot tell a failure from an empty or negative
 * result. The create, update and delete operations pass a marking lambda to a shared private
 * helper, which copies the incoming _NoRef object into a new entity, marks it, then saves it. Read
 * operations accept pipe-separated id strings, parse them to int arrays, and cast each result row
 * to its _NoRef transport type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        // Shared body of the three movement-header save operations: the caller picks the tracking
        // state through the marcar callback, so insert, update and delete differ only in that one
        // call. Failures inside are caught and logged here with ExceptionFormatter and turned into
        // a null result, so the public wrappers' own catch blocks do not see save errors.
        private ModificacionUI_V2 SaveEncabezadosMov(Encabezados_Mov_NoRef encMov, Action<Encabezados_Mov> marcar)
        {
            ModificacionUI_V2 resultado;

            try
            {
                Encabezados_Mov encabMov = new Encabezados_Mov();
                // Marking is applied to this fresh entity, after copying, so the incoming
                // transport object is never itself marked or handed to the saver.
                encMov.CopyProperties(encabMov);
                marcar(encabMov);
                // The ModificacionUI_V2 returned by the saver goes back to the client unchanged; a
                // new Common(true) is built for each save.
                resultado = EncabezadosMovCreator.SaveChanges(new Common(true), encabMov);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(ExceptionFormatter.Format(exc));
                // Null is the only failure signal the caller gets; the exception detail exists
                // only in the log.
                resultado = null;
            }

            return resultado;
        }

        public ModificacionUI_V2 EncabezadosMovSaveChanges_CREATE(Encabezados_Mov_NoRef encMov)
        {
            try
            {
                // The entity is marked as added before saving, so the saver receives it in that
                // state.
                return SaveEncabezadosMov(encMov, (n) => MarkObjectTracker.MarkAsAdded(n));
            }
            catch (Exception exc)
            {
                // The log entry combines two resource strings with the innermost exception's
                // message and the full stack trace; the same pattern closes every public method
                // below.
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }


        public ModificacionUI_V2 EncabezadosMovSaveChanges_UPDATE(Encabezados_Mov_NoRef encMov)
        {
            try
            {
                // Same path as create, except the entity is marked as modified.
                return SaveEncabezadosMov(encMov, (n) => MarkObjectTracker.MarkAsModified(n));
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }

        public ModificacionUI_V2 EncabezadosMovSaveChanges_DELETE(Encabezados_Mov_NoRef encMov)
        {
            try
            {
                // Same path as create, except the entity is marked as deleted.
                return SaveEncabezadosMov(encMov, (n) => MarkObjectTracker.MarkAsDeleted(n));
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }

        public IEnumerable<VEncabezadosMov_NoRef> VEncabezadosMovGet(string ids)
        {
            try
            {
                CommonLansazo xc = new Common(true);
                // A string such as "3|7|12" becomes {3, 7, 12}; an empty string becomes null,
                // which is what the data layer receives. A non-numeric or empty segment, as in
                // "3||7", makes int.Parse throw, and the catch turns that into a null result.
                int[] lerrrr = !ids.IsEmpty() ? ids.Split('|').Select(s => int.Parse(s)).ToArray() : null;
                // ToList runs the projection inside the try, so a failing cast or query during
                // enumeration is still caught and logged here.
                return xc.VEncabezadosMovGet(lerrrr).Select(a => (VEncabezadosMov_NoRef)a).ToList();
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }

        public IEnumerable<Encabezados_Mov_NoRef> EncabezadosMovGet(string ids)
        {
            try
            {
                CommonLansazo xc = new Common(true);
                int[] lerrrr = !ids.IsEmpty() ? ids.Split('|').Select(s => int.Parse(s)).ToArray() : null;
                // No ToList here, so the Select cast runs only when the caller enumerates the
                // result, outside this try block, unlike VEncabezadosMovGet and
                // VEncabezadosContGet.
                return xc.EncabezadosMovGet(lerrrr).Select(a => (Encabezados_Mov_NoRef)a);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }

        public IEnumerable<Encabezados_Mov_NoRef> EncabezadosMovGetWithChild(int idEncab)
        {
            try
            {
                // Uses Common built without arguments, unlike the id-list readers, and reads by a
                // single header id through EncabezadosGet; the Select is deferred in the same way
                // as in EncabezadosMovGet.
                return new Common().EncabezadosGet(idEncab).Select(a => (Encabezados_Mov_NoRef)a);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }

        public IEnumerable<Encabezados_Mov_NoRef> EncabezadosMovFinanciarGet(int ids)
        {
            try
            {
                CommonLansazo xc = new Common(true);
                // The single int argument goes unchanged to AMovGeneral.EncabezadosGetByEmpresa as
                // its second argument, together with the data-access object.
                return AMovGeneral.EncabezadosGetByEmpresa(xc, ids).Select(a => (Encabezados_Mov_NoRef)a);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }


        public int CopiarDocumentos(int idEncabBasado, int idMoneda, string Nota, DateTime fecha, DateTime fechaVence,string idDocumento,string idCliente1,string idCliente2, string esvisible,string IdPago,string IdEncabMovs, string IdVende, bool esCont)
        {
            try
            {
                // Each optional string argument becomes a nullable value: when non-empty it is
                // converted, otherwise null is passed. For example idDocumento "15" gives 15 and
                // "" gives null, while "abc" makes Convert.ToInt32 throw, so the method returns 0.
                // IdEncabMovs is passed through as a raw string and esCont unchanged.
                return new Common().CopiarEncabezadosYMovs(
                    idEncabBasado,
                    idMoneda,
                    Nota,
                    fecha,
                    fechaVence,
                    !idDocumento.IsNullOrEmpty() ? (int?)Convert.ToInt32(idDocumento) : null,
                    !idCliente1.IsEmpty() ? (int?)Convert.ToInt32(idCliente1) : null,
                    !idCliente2.IsNullOrEmpty() ? (int?)Convert.ToInt32(idCliente2) : null,
                    !esvisible.IsNullOrEmpty() ? ViewModel.ConvertBoolean(esvisible) : (bool?)null,
                    !IdPago.IsEmpty() ? (int?)Convert.ToInt32(IdPago) : null,
                    IdEncabMovs,
                    !IdVende.IsNullOrEmpty() ? (int?)Convert.ToInt32(IdVende) : null, esCont);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                // A 0 return is the only failure signal; the int on success comes from
                // CopiarEncabezadosYMovs as is.
                return 0;
            }
        }

        public IEnumerable<Encabezados_MovEspecial_NoRef> Encabezados_MovEspecialGet(string ids)
        {
            try
            {
                CommonLansazo xc = new Common(true);
                // Same pipe-separated parsing as the other id-list readers: an empty string gives
                // null, and a bad segment ends in a logged null result.
                int[] lerrrr = !ids.IsEmpty() ? ids.Split('|').Select(s => int.Parse(s)).ToArray() : null;
                // The result is lazily projected, so the casts run during the caller's
                // enumeration.
                return xc.Encabezados_MovEspecialGet(lerrrr).Select(a => (Encabezados_MovEspecial_NoRef)a);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }

        // Counterpart of SaveEncabezadosMov for special movement headers, returning the saver's
        // bool instead of a ModificacionUI_V2; a failure is logged and reported as false.
        private bool SaveEncabezadosMovEspecial(Encabezados_MovEspecial_NoRef encMovEsp, Action<Encabezados_MovEspecial> marcar)
        {
            bool resultado;

            try
            {
                Encabezados_MovEspecial encabMovEsp = new Encabezados_MovEspecial();
                encMovEsp.CopyProperties(encabMovEsp);
                marcar(encabMovEsp);
                // EncabezadosMovEspecialSaver gets its own new Common(true) on each call, as the
                // movement-header saver does.
                resultado = EncabezadosMovEspecialSaver.SaveChanges(new Common(true), encabMovEsp);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(ExceptionFormatter.Format(exc));
                resultado = false;
            }

            return resultado;
        }

        public bool EncabezadosMovEspecialSaveChanges_CREATE(Encabezados_MovEspecial_NoRef encMovEsp)
        {
            try
            {
                // The special header is marked as added before it is saved.
                return SaveEncabezadosMovEspecial(encMovEsp, (n) => MarkObjectTracker.MarkAsAdded(n));
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return false;
            }
        }

        public bool EncabezadosMovEspecialSaveChanges_UPDATE(Encabezados_MovEspecial_NoRef encMovEsp)
        {
            try
            {
                // The special header is marked as modified before it is saved.
                return SaveEncabezadosMovEspecial(encMovEsp, (n) => MarkObjectTracker.MarkAsModified(n));
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return false;
            }
        }

        public bool EncabezadosMovEspecialSaveChanges_DELETE(Encabezados_MovEspecial_NoRef encMovEsp)
        {
            try
            {
                // The special header is marked as deleted before it is saved.
                return SaveEncabezadosMovEspecial(encMovEsp, (n) => MarkObjectTracker.MarkAsDeleted(n));
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return false;
            }
        }

        public bool Encabezado_MovCruzado(int idEncabMov, int docOrig)
        {
            try
            {
                // docOrig is passed by ref, but only this method's parameter copy can change; the
                // service caller receives just the bool.
                return new Common().Encabezado_MovCruzado(idEncabMov, ref docOrig);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return false;
            }
        }

        public List<string> Encabezado_MovCruzadosList(int idEncab)
        {
            try
            {
                // The list of strings comes back from Common unchanged; null means the call
                // failed.
                return new Common().Encabezado_MovCruzadosList(idEncab);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }

        public int GenerarFormulaPorInventario(int idInv, int idEncabMov, int idEncab)
        {
            try
            {
                // The inventory, movement and header ids are passed straight through; 0 is
                // returned on failure.
                return new Common().GenerarFormulaPorInventario(idInv, idEncabMov, idEncab);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return 0;
            }
        }

        // Unlike the save operations, this path always marks the copied entity as added, whatever
        // its state in the caller, and then passes it with the value, kit parameter, sale type and
        // original value to Common.
        public int EncabezadosMovSerialesUpdate(Encabezados_Mov_NoRef EncabMovOr, decimal valor, string paramKit, short tipoVenta, decimal valorOrig)
        {
            // Starts at 0 and is set back to 0 in the catch, so any failure returns 0.
            int r = 0;

            try
            {
                Encabezados_Mov EncabMovNew = new Encabezados_Mov();
                EncabMovOr.CopyProperties(EncabMovNew);
                MarkObjectTracker.MarkAsAdded(EncabMovNew);
                r = new Common().EncabezadosMovSerialesUpdate(EncabMovNew, valor, paramKit, tipoVenta, valorOrig);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                r = 0;
            }

            return r;
        }

        public IEnumerable<EntidadBaseUI> IdEncabMov3FillsCombos(int idEncab)
        {
            try
            {
                // Items for filling combos for the given header id; null on failure.
                return new Common().IdEncabMov3FillsCombos(idEncab);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> IdEncabMov2FillsCombos(int idEncab)
        {
            try
            {
                // Same as IdEncabMov3FillsCombos but through Common's IdEncabMov2FillsCombos.
                return new Common().IdEncabMov2FillsCombos(idEncab);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> IdEncabMov2FillsCombosByMovs(int idMov)
        {
            try
            {
                // Keyed by a movement id rather than a header id.
                return new Common().IdEncabMov2FillsCombosByMovs(idMov);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }

        public int UpdateEscluirMov(int IdEncabMov)
        {
            try
            {
                // The int from Common is returned as is; 0 on failure.
                return new Common().UpdateEscluirMov(IdEncabMov);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return 0;
            }
        }

        public bool validateCruceKit(int IdEncabMov)
        {
            try
            {
                // A false result can mean either a failed check or a logged exception.
                return new Common().validateCruceKit(IdEncabMov);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return false;
            }
        }

        public string LoadRegistroOrden(int idmov)
        {
            try
            {
                // The string from Common is returned as is; null on failure.
                return new Common().LoadRegistroOrden(idmov);
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }

        public IEnumerable<VEncabezadosCont_NoRef> VEncabezadosContGet(string ids)
        {
            try
            {
                CommonLansazo xc = new Common(true);
                // Same id-list parsing as VEncabezadosMovGet, here feeding the accounting-header
                // view query.
                int[] lerrrr = !ids.IsEmpty() ? ids.Split('|').Select(s => int.Parse(s)).ToArray() : null;
                // Materialized with ToList inside the try, so enumeration errors are logged and
                // return null.
                return xc.VEncabezadosContGet(lerrrr).Select(a => (VEncabezadosCont_NoRef)a).ToList();
            }
            catch (Exception exc)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.GetBaseException(exc)), ResourceStrings.GetString(23274), StackTraceReader.GetStackTrace(exc)));
                return null;
            }
        }
    }
}
