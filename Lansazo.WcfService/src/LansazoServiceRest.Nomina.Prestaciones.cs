/*
 * Serves payroll operations: lookups for item and contract combo boxes, saving commission
 * configuration headers and details, reading payroll movements and benefit data, and settling
 * benefits and vacations, including generating vacation movements. Each public method gets a
 * Common instance from ConnectionFactory.check_in, always built from the same Lookup.GetInt(1)
 * flag, and passes it with its arguments to one static data-access holder. Entity results are
 * wrapped in NoRef projections before they are returned. On an exception, each method logs the
 * message and stack trace through ErrorLogger and returns a fallback: null for collections, -1 or
 * a Lookup.GetInt(0)-derived value for counts and flags. The public commission save methods only
 * choose a stamping action and delegate to one of two private helpers, which build, fill and save
 * a fresh entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;

using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        // Loads payroll items for combo boxes, optionally narrowed to one template.
        public List<NominaItemsUI> NominaItemsFillCombosMan(string IdPlantilla)
        {
            try
            {
                // A null or empty IdPlantilla becomes a null int? so the holder gets no template
                // filter. Any other text goes through IntParser2, and if that throws, the catch
                // below returns null.
                return StaticHolder038.NominaItemsFillCombosMan(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), StringEmptyChecker2.IsNullOrEmpty(IdPlantilla) ? (int?)null : IntParser2.ToInt32(IdPlantilla));
            }
            catch (Exception dr)
            {
                // Logs two resource strings around the exception message and stack trace. Every
                // catch in this class that formats its own log entry uses the same pattern.
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(dr)), ResourceStrings.GetString(23274), StackTraceReader.Read(dr)));
                return null;
            }
        }

        // Same combo data as NominaItemsFillCombosMan, but selected by a list of item ids instead
        // of a template; idItems is passed through unchanged.
        public List<NominaItemsUI> NominaItemsFillCombosById(List<int> idItems)
        {
            try
            {
                return StaticHolder039.NominaItemsFillCombosById(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), idItems);
            }
            catch (Exception ez)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ez)), ResourceStrings.GetString(23274), StackTraceReader.Read(ez)));
                return null;
            }
        }
        // Reads commission configurations for the option code opc and copies each into a
        // Comisiones_Configuracion_NoRef.
        public List<Comisiones_Configuracion_NoRef> ComisionesGet(int opc)
        {
            try
            {
                var configuracion = StaticHolder040.ComisionesGet(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), opc);
                // ToList runs the projection inside the try block, so a failure while building the
                // copies is logged here and turns into null.
                return configuracion.Select(cc => new Comisiones_Configuracion_NoRef(cc)).ToList();
            }
            catch (Exception kx)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(kx)), ResourceStrings.GetString(23274), StackTraceReader.Read(kx)));
                return null;
            }
        }
        // Shared by the three header save methods. It saves a new entity filled from the caller's
        // object instead of the caller's object itself. The return value is the holder's save
        // result, or -1 when anything in these steps throws.
        private int ComisionesConfigSave(Comisiones_Configuracion comi, Action<Comisiones_Configuracion> accion)
        {
            // Stays 0 only if the try block throws before the holder call; in that case the catch
            // then overwrites it with -1.
            int ret = 0;
            try
            {
                // The factory supplies the entity that will be saved, so the caller's instance is
                // only ever read.
                Comisiones_Configuracion comia = ComisionesConfigFactory.Create();
                // Copies the caller's values into the new entity before the stamping action, so
                // the action is applied on top of the copied data.
                ComisionesConfigInserter.UpdateEntity(comi, comia);
                // The per-operation action and the new entity go to the applier. For the create
                // and delete wrappers, the action sets the creation date and user; for update, it
                // is empty.
                ComisionesConfigApplier.Apply(accion, comia);
                // The save uses a fresh Common from check_in, the same as every other method here.
                ret = StaticHolder041.ComisionesConfigSaveChanges(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), comia);
            }
            catch (Exception fd)
            {
                // Unlike the public methods, this path logs the exception through
                // ExceptionFormatter, not the resource-string concatenation.
                ErrorLogger.Insertar(ExceptionFormatter.Format(fd));
                ret = -1;
            }
            return ret;
        }
        // Saves a new commission configuration header and stamps it with the current time and the
        // service's login.
        public int ComisionesConfigSaveChanges_CREATE(Comisiones_Configuracion comi)
        {
            try
            {
                // The helper catches its own failures and returns -1. This outer catch only sees
                // exceptions raised outside the helper's try block, such as by its own logging.
                return ComisionesConfigSave(comi,
                    r =>
                    {
                        // DateTime.Now is local server time, taken when the action runs during the
                        // save.
                        r.FechaCrea = DateTime.Now;
                        r.UsuarioCrea = login;
                    });
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                // Fallback result derived from Lookup.GetInt(0), separate from the helper's -1.
                return Lookup.GetInt(0);
            }
        }

        // Runs the same helper as the CREATE variant, but keeps the creation date and user that
        // the caller's copy of the stored header holds; nothing in this method separates an update
        // from a create.
        public int ComisionesConfigSaveChanges_UPDATE(Comisiones_Configuracion comi)
        {
            try
            {
                // Returns whatever the helper returns: the holder's save result, or -1 after a
                // logged failure.
                return ComisionesConfigSave(comi, r => { });
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return Lookup.GetInt(0);
            }
        }

        // Goes through the same helper and sets the same creation stamp as the CREATE variant.
        // Nothing in this method makes the saved entity different from one built by CREATE.
        public int ComisionesConfigSaveChanges_DELETE(Comisiones_Configuracion comi)
        {
            try
            {
                return ComisionesConfigSave(comi,
                    r =>
                    {
                        // Sets FechaCrea and UsuarioCrea on the new entity when the action runs,
                        // as in the create path.
                        r.FechaCrea = DateTime.Now;
                        r.UsuarioCrea = login;
                    });
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return Lookup.GetInt(0);
            }
        }

        // The detail-level counterpart of ComisionesConfigSave. It uses the same factory, copy,
        // apply and save sequence with detail-specific collaborators, and returns -1 on any
        // failure inside.
        private int ComisionesConfigDetSave(Comisiones_ConfiguracionDet comi, Action<Comisiones_ConfiguracionDet> accion)
        {
            int ret = 0;
            try
            {
                Comisiones_ConfiguracionDet comia = ComisionesConfigDetFactory.Create();
                // The detail copy goes through UpdateEntityDetalle; the header version uses
                // UpdateEntity.
                ComisionesConfigDetInserter.UpdateEntityDetalle(comi, comia);
                ComisionesConfigDetApplier.Apply(accion, comia);
                // The holder's return value becomes the result of every detail save wrapper.
                ret = StaticHolder042.ComisionesConfigDetSaveChanges(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), comia);
            }
            catch (Exception fd) { ErrorLogger.Insertar(ExceptionFormatter.Format(fd)); ret = -1; }
            return ret;
        }
        // Creates a commission configuration detail line, stamped with the current time and login.
        public int ComisionesConfigDetSaveChanges_CREATE(Comisiones_ConfiguracionDet comi)
        {
            try
            {
                return ComisionesConfigDetSave(comi,
                    r =>
                    {
                        r.FechaCrea = DateTime.Now;
                        r.UsuarioCrea = login;
                    });
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return Lookup.GetInt(0);
            }
        }
        // Same save helper as the detail CREATE method, keeping the creation stamp the caller's
        // copy holds.
        public int ComisionesConfigDetSaveChanges_UPDATE(Comisiones_ConfiguracionDet comi)
        {
            try
            {
                // The empty action leaves the creation fields as the copy set them.
                return ComisionesConfigDetSave(comi, r => { });
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return Lookup.GetInt(0);
            }
        }
        // Uses the same stamping action as the detail CREATE method, so the result depends only on
        // the caller's data and the holder.
        public int ComisionesConfigDetSaveChanges_DELETE(Comisiones_ConfiguracionDet comi)
        {
            try
            {
                return ComisionesConfigDetSave(comi,
                    r =>
                    {
                        r.FechaCrea = DateTime.Now;
                        r.UsuarioCrea = login;
                    });
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return Lookup.GetInt(0);
            }
        }
        // Lists payroll movements for one header, client and classification.
        public IEnumerable<Nomina_Movimientos_NoRef> NominaMovimientosClasifGet(int IdEncab, int idCliente, int idClasif)
        {
            try
            {
                var ser = StaticHolder043.NominaMovimientosClasifGet(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), IdEncab, idCliente, idClasif);
                // Select is lazy: each NoRef copy is built only when the caller enumerates, after
                // this try block has returned, so errors at that point are not logged here.
                return ser.Select(s => new Nomina_Movimientos_NoRef(s));
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }
        // Loads contract combo entries, optionally restricted to a list of contract ids given as
        // one delimited string.
        public IEnumerable<EntidadBaseUI> NominaContratosFillsCombos(string IdContratos)
        {
            try
            {
                Common connectCheckIn = ConnectionFactory.check_in(Lookup.GetInt(1) != 0);
                // A null or empty string becomes a null array, leaving the holder without an id
                // filter. Otherwise the string is split on the character with code
                // Lookup.GetInt(116) and each piece goes through int.Parse. For example, two ids
                // joined by that character become a two-element array. Any piece int.Parse rejects
                // throws, and the method then returns null.
                int[] contratos = StringEmptyChecker2.IsNullOrEmpty(IdContratos) ? null : StringSplitter.Split(IdContratos, new[] { (char)Lookup.GetInt(116) }).Select(int.Parse).ToArray();
                return StaticHolder044.NominaContratosFillsCombos(connectCheckIn, contratos);
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        // Loads the contract combo entries without any filter argument.
        public IEnumerable<EntidadBaseUI> NominaContratosFillsCombosTotal()
        {
            try
            {
                return StaticHolder045.NominaContratosFillsCombosTotal(ConnectionFactory.check_in(Lookup.GetInt(1) != 0));
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }
        // Loads contract combo entries for one client id.
        public IEnumerable<EntidadBaseUI> NominaContratosFillsCombosById(int IdCliente)
        {
            try
            {
                return StaticHolder046.NominaContratosFillsCombosById(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), IdCliente);
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }
        // Parses ids the same way as NominaContratosFillsCombos but calls a different holder
        // method. A malformed id string makes the method return null.
        public IEnumerable<EntidadBaseUI> NominaContratosFillsByIdsContratos(string idContratos)
        {
            try
            {
                Common connectCheckIn = ConnectionFactory.check_in(Lookup.GetInt(1) != 0);
                int[] contratos = StringEmptyChecker2.IsNullOrEmpty(idContratos) ? null : StringSplitter.Split(idContratos, new[] { (char)Lookup.GetInt(116) }).Select(int.Parse).ToArray();
                return StaticHolder047.NominaContratosFillsByIdsContratos(connectCheckIn, contratos);
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }
        // Returns the employee benefit cut-off rows for one company as lazily built
        // VNominaCorte_NoRef copies.
        public IEnumerable<VNominaCorte_NoRef> EmpleadosPrestacionesGet(int empresa)
        {
            try
            {
                var liq = StaticHolder048.EmpleadosPrestacionesGet(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), empresa);
                return liq.Select(l => new VNominaCorte_NoRef(l));
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }
        // Settles benefits for a contract over a date range and payroll item. The contract id
        // stays a string and goes to the holder unparsed.
        public List<LiqPrestacionesNomina_Result_NoRef> LiqPrestacionesNomina(string idContrato, DateTime fechaIni, DateTime fechaFin, int IdItem)
        {
            try
            {
                var liq = StaticHolder049.LiqPrestacionesNomina(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), idContrato, fechaIni, fechaFin, IdItem);
                // Materialized with ToList, so a projection error is caught here and null is
                // returned.
                return liq.Select(l => new LiqPrestacionesNomina_Result_NoRef(l)).ToList();
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }
        // Checks or records vacation settlement for a contract up to fechaFin within one header
        // and returns the holder's flag.
        public bool LiqVacacionesNominaByControl(string idContrato, DateTime fechaFin, int IdEncab)
        {
            try
            {
                return StaticHolder050.LiqVacacionesNominaByControl(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), idContrato, fechaFin, IdEncab);
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                // Failure fallback is the bool derived from Lookup.GetInt(0); callers cannot tell
                // it apart from a real result with the same value.
                return Lookup.GetInt(0) != 0;
            }
        }
        // Unlike LiqVacacionesNominaByControl, the end date arrives as a string and is passed to
        // the holder unconverted.
        public List<LiquidarVacacionesNomina_Result_NoRef> LiqVacacionesNomina(string idContrato, string fechaFin)
        {
            try
            {
                var liq = StaticHolder051.LiqVacacionesNomina(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), idContrato, fechaFin);
                return liq.Select(l => new LiquidarVacacionesNomina_Result_NoRef(l)).ToList();
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }
        // Builds vacation movements from already settled rows for a delimited list of third-party
        // ids and a date range given as strings.
        public bool GenerarMovVacaciones(List<LiquidarVacacionesNomina_Result> vacaciones, string terceros, int IdItem, string FechaIni, string FechaFin, int IdEncab)
        {
            try
            {
                Common connectCheckIn = ConnectionFactory.check_in(Lookup.GetInt(1) != 0);
                // Parsed with the same separator and int.Parse rules as the contract id lists; a
                // null or empty string gives a null array.
                int[] terceroArray = StringEmptyChecker2.IsNullOrEmpty(terceros) ? null : StringSplitter.Split(terceros, new[] { (char)Lookup.GetInt(116) }).Select(int.Parse).ToArray();
                // Both dates go through SingletonHolder1793.ConvertDate with this service instance
                // and come back as nullable DateTime values, which are passed to the holder as
                // they are.
                DateTime? fdesde = SingletonHolder1793.ConvertDate(this, FechaIni);
                DateTime? fhasta = SingletonHolder1793.ConvertDate(this, FechaFin);
                // The original vacaciones list, not NoRef copies, goes to the holder together with
                // the parsed ids and dates.
                return StaticHolder052.GenerarMovVacaciones(connectCheckIn, vacaciones, terceroArray, IdItem, fdesde, fhasta, IdEncab);
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return Lookup.GetInt(0) != 0;
            }
        }
        // Saves a batch of settlement movements in one holder call and returns its flag, or the
        // fallback flag on error.
        public bool NominaSaveChangesArray(List<MovimientosLiqUI> movs)
        {
            try
            {
                return StaticHolder053.NominaSaveChangesArray(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), movs);
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return Lookup.GetInt(0) != 0;
            }
        }
        // Returns the client ids the holder reports for one header's benefit settlement, or null
        // on failure.
        public List<int> PrestacionesLiqByCli(int idEncab)
        {
            try
            {
                return StaticHolder054.PrestacionesLiqByCli(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), idEncab);
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }
        // Removes benefit records for a header. idCliente is a string and reaches the holder
        // unparsed.
        public bool NominaPrestacionesDeleteAll(int idEncab, string idCliente)
        {
            try
            {
                return StaticHolder055.NominaPrestacionesDeleteAll(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), idEncab, idCliente);
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return Lookup.GetInt(0) != 0;
            }
        }
        // Reads vacation rows for one header and client and materializes the NoRef copies before
        // returning, so projection errors are logged and give null.
        public List<GetVacaciones_Result_NoRef> NominaVacacionesGet(int idEncab, int idCliente)
        {
            try
            {
                var vaca = StaticHolder056.NominaVacacionesGet(ConnectionFactory.check_in(Lookup.GetInt(1) != 0), idEncab, idCliente);
                return vaca.Select(l => new GetVacaciones_Result_NoRef(l)).ToList();
            }
            catch (Exception ex)
            {
                ErrorLogger.Insertar(LogMessageBuilder.Concat(ResourceStrings.GetString(23269), ExceptionMessageReader.GetMessage(ExceptionInfoReader.Read(ex)), ResourceStrings.GetString(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }
    }
}
