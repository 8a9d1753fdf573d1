/*
 * Serves printer codes, tickets, ticket tracking entries and the ticket groupings, plus three
 * average-cost routines that are passed straight to the connection object. The readers take a
 * string of ids separated by the letter t, turn it into an int array, or null when the string is
 * empty, and wrap each returned entity in its matching NoRef type. Writes go through three private
 * helpers. Each helper converts the incoming NoRef object to an entity, lets the caller's action
 * set its added, modified or deleted mark, and then saves it through
 * TemporalParaActualizarConexion(). The read, write and combo operations log any exception and
 * return null, or a number for tracking entries, instead of letting it reach the caller. The cost
 * routines have no such handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Diagnostics.Eventing.Reader;
using Newtonsoft.Json.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest,
                                        IZSR_Bodegas,
                                        IZSR_Unidades,
                                        IZSR_Empresas,
                                        IZSR_UnidadesTipos,
                                        IZSR_Lotes,
                                        IZSR_Clientes,
                                        IZSR_Productos,
                                        IZSR_ClientesZona1,
                                        IZSR_ClientsZona2,
                                        IZSR_ClientsZona3,
                                        IZSR_InventariosListas,
                                        IZSR_ClientesAgrup1,
                                        IZSR_ClientesAgrup2,
                                        IZSR_ClientesAgrup3,
                                        IZSR_Servicios,
                                        IZSR_InventariosAgrup1,
                                        IZSR_InventariosAgrup2,
                                        IZSR_EmpresasActividades,
                                        IZSR_Sucursales,
                                        IZSR_CentrosDeCostos,
                                        IZSR_Ciudades,
                                        IZSR_Cuentas,
                                        IZSR_ClientesTiposDirecciones,
                                        IZSR_Usuarios,
                                        IZSR_PermisosInterfacesUsuarios,
                                        IZSR_Parametros,
                                        IZSR_Prefijos,
                                        IZSR_Monedas,
                                        IZSR_FormasDePago,
                                        IZSR_Encabezados,
                                        IZSR_Documentos,
                                        IZSR_ListasDePrecio,
                                        IZSR_EncabezadosMov,
                                        IZSR_EncabezadosCont,
                                        IZSR_InventariosExistencias,
                                        IZSR_Inventarios,
                                        IZSR_Generales,
                                        IZSR_MediosMagneticos,
                                        IZSR_Paises,
                                        IZSR_VCrucesTodosDocs,
                                        IZSR_PlantillasDocumentos,
                                        IZSR_Automotores,
                                        IZSR_GestionBaseDeDatos,
                                        IZSR_Utilidades,
                                        IZSR_Prospectos,
                                        IZSR_ParametrosRecursos,
                                        IZSR_Menu,
                                        IZSR_Nomina,
                                        IZSR_Auditorias,
                                        IZSR_ImportarDatos,
                                        IZSR_Chat,
                                        IZSR_Email,
                                        IZSR_RIPS,
                                        IZSR_Contabilizaciones,
                                        IZSR_Correos,
                                        IZSR_Financiar,
                                        IZSR_ClasifImpto,
                                        IZSR_Balanzas,
                                        IZSR_Inventarios_Balanzas,
                                        IZSR_PropiedadHorizonta,
                                        IZSR_EncabezadosMesas,
                                        IZSR_Impuestos,
                                        IZSR_ConciliacionBancaria,
                                        IZSR_Tareas,
                                        IZSR_Treeview,
                                        IZSR_InterfacesLlaves,
                                        IZSR_AlertasPermisosUsuarios,
                                        IZSR_CalendariosImpuestos,
                                        IZSR_CalendariosFestivos,
                                        IZSR_Departamentos,
                                        IZSR_EmpresasResolucionFacturacion,
                                        IZSR_HistoriaClinica,
                                        IZSR_CostoPromedio,
                                        IZSR_CodigosImpresora,
                                        IZSR_Tickets,
                                        IZSR_IFRS,
                                        IZSR_ActivosFijos,
                                        IZSR_Produccion,
                                        IZSR_ProduccionAgrup1,
                                        IZSR_ProduccionAgrup2,
                                        IZSR_CierreYAperturaArqueoCaja,
                                        IZSR_InventarioColoresYTallas,
                                        IZSR_Synchronization,
                                        IZSR_InterfazPOS,
                                        IZSR_FacturacionElectronica,
                                        IZSR_CodigoDeBarras,
                                        IZSR_MaximosYMinimos,
                                        IZSR_ClientesPuntos,
                                        IZSR_PreciosPersonalizados,
                                        IZSR_Web,
                                        IZSR_InteligenciaArtificial,
                                        IZSR_DocElectronicos
    {
        // An empty idInventario becomes null and any other text is converted through
        // Funciones.ValInt, so "" reaches CalcularCostoPromActGeneral as null and "15" as the
        // converted number. FechaFin and both flags pass through unchanged, and with no try/catch
        // here any exception from the connection reaches the caller.
        public void CalcularCostoPromedioGeneral(string FechaFin, string idInventario, bool esTodos, bool esRecal) => TemporalParaActualizarConexion().CalcularCostoPromActGeneral(FechaFin,
            !Funciones.EstaVacia(idInventario) ? Funciones.ValInt(idInventario) : null, esTodos, esRecal);

        // Uses the same id handling as the general average-cost call: an empty IdInventario is
        // sent as null, otherwise it is converted by Funciones.ValInt before the connection
        // computes the sales cost.
        public void CalcularCostoVentaPromedio(string FechaFin, string IdInventario, bool esTodos) =>
            TemporalParaActualizarConexion().CalcularCostoVentaPromedio(FechaFin, !Funciones.EstaVacia(IdInventario) ? Funciones.ValInt(IdInventario) : null, esTodos);

        // The end date string is handed to the connection's delete routine as received, with no
        // parsing or checks at this level.
        public void CostoPromDeleteALL(string FechaFin) => TemporalParaActualizarConexion().CostoPromDeleteALL(FechaFin);

        public IEnumerable<Codigos_Impresoras_NoRef> CodigosImpresorasGet(string ids)
        {
            try
            {
                Common cnn = TemporalParaActualizarConexion();
                // Ids arrive as one string split on the letter t, so "3t7t12" becomes {3, 7, 12},
                // and an empty string gives null. A piece that int.Parse rejects throws and ends
                // in the catch below, which returns null. Examples are "3tx", or "3t", whose
                // trailing empty piece fails to parse.
                int[] arrayIds = Funciones.EstaVacia(ids) ? null : ids.Split(new[] { 't' }).Select(int.Parse).ToArray();
                // LINQ's Select is deferred, so each entity is wrapped into a
                // Codigos_Impresoras_NoRef only when the caller enumerates the returned sequence.
                return new Common().CodigosImpresorasGet(arrayIds).Select(c => new Codigos_Impresoras_NoRef(c));
            }
            catch (Exception e)
            {
                // Logs the innermost exception's message together with the outer exception's stack
                // trace, and the caller receives null rather than an exception.
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        // Shared write path for printer codes. It converts the DTO to an entity, applies the
        // caller's state mark, saves through the connection and returns what the save reports. If
        // any of these steps throws, it logs with e.Format() and returns null.
        private EntidadBaseUI ApplyPrinterCodeChange(Codigos_Impresoras_NoRef cod, Action<Codigos_Impresoras> accion)
        {
            EntidadBaseUI ent = null;

            try
            {
                Codigos_Impresoras codigo = cod.ToEntity();

                // The action runs before the save so that the entity passed to
                // CodigosImpresorasSaveChanges already carries its added, modified or deleted
                // mark.
                accion(codigo);
                ent = TemporalParaActualizarConexion().CodigosImpresorasSaveChanges(codigo);
            }
            catch (Exception e)
            {
                Log.Error(e.Format());
                ent = null;
            }

            return ent;
        }

        // Create, update and delete differ only in the mark handed to ApplyPrinterCodeChange. A
        // null result means conversion or saving threw and the error was already logged inside the
        // helper.
        public EntidadBaseUI CodigosImpresorasSaveChanges_CREATE(Codigos_Impresoras_NoRef cod)
        {
            try
            {
                return ApplyPrinterCodeChange(cod, (c) => c.MarkAsAdded());
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI CodigosImpresorasSaveChanges_UPDATE(Codigos_Impresoras_NoRef cod)
        {
            try
            {
                return ApplyPrinterCodeChange(cod, (c) => c.MarkAsModified());
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI CodigosImpresorasSaveChanges_DELETE(Codigos_Impresoras_NoRef cod)
        {
            try
            {
                return ApplyPrinterCodeChange(cod, (c) => c.MarkAsDeleted());
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        // Parses the ids in the same t-separated format as CodigosImpresorasGet: "5t9" asks for
        // tickets 5 and 9, an empty string gives null, and bad input gives null after logging.
        // Results are wrapped lazily in Tickets_NoRef.
        public IEnumerable<Tickets_NoRef> TicketsGet(string ids)
        {
            try
            {
                Common cnn = TemporalParaActualizarConexion();
                int[] arrayIds = Funciones.EstaVacia(ids) ? null : ids.Split(new[] { 't' }).Select(int.Parse).ToArray();
                return new Common().TicketsGet(arrayIds).Select(t => new Tickets_NoRef(t));
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        // Ticket version of ApplyPrinterCodeChange. It returns the ModificacionUI_V2 produced by
        // TicketsSaveChanges, or null after logging if conversion, marking or saving throws.
        private ModificacionUI_V2 ApplyTicketChange(Tickets_NoRef tk, Action<Tickets> accion)
        {
            ModificacionUI_V2 mod = null;
            try
            {
                Tickets ticket = tk.ToEntity();

                // The mark must be set before TicketsSaveChanges is called so that the entity
                // reaches the save with its change state already applied.
                accion(ticket);
                mod = TemporalParaActualizarConexion().TicketsSaveChanges(ticket);
            }
            catch (Exception e)
            {
                Log.Error(e.Format());
                mod = null;
            }
            return mod;
        }

        // The three ticket operations share ApplyTicketChange and differ only in whether the
        // entity is marked as added, modified or deleted.
        public ModificacionUI_V2 TicketsSaveChanges_CREATE(Tickets_NoRef ticket)
        {
            try
            {
                return ApplyTicketChange(ticket, (t) => t.MarkAsAdded());
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        public ModificacionUI_V2 TicketsSaveChanges_UPDATE(Tickets_NoRef ticket)
        {
            try
            {
                return ApplyTicketChange(ticket, (t) => t.MarkAsModified());
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        public ModificacionUI_V2 TicketsSaveChanges_DELETE(Tickets_NoRef ticket)
        {
            try
            {
                return ApplyTicketChange(ticket, (t) => t.MarkAsDeleted());
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        // Returns the connection's entries for the first ticket grouping as EntidadBaseUI items,
        // for filling combo lists. Null means the call threw and the error was logged.
        public IEnumerable<EntidadBaseUI> TicketsAgrup1FillsCombos()
        {
            try
            {
                return TemporalParaActualizarConexion().TicketsAgrup1FillsCombos();
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        // Counterpart of TicketsAgrup1FillsCombos for the second ticket grouping, with the same
        // null-on-exception behaviour.
        public IEnumerable<EntidadBaseUI> TicketsAgrup2FillsCombos()
        {
            try
            {
                return TemporalParaActualizarConexion().TicketsAgrup2FillsCombos();
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        // Tracking entries return the int from Tickets_SeguimSaveChanges instead of an object. On
        // failure this helper logs with e.Format() and falls through to the -1 below.
        private int ApplyTicketTrackingChange(Tickets_Seguim_NoRef st, Action<Tickets_Seguim> accion)
        {
            try
            {
                Tickets_Seguim segTick = st.ToEntity();

                accion(segTick);
                return TemporalParaActualizarConexion().Tickets_SeguimSaveChanges(segTick);
            }
            catch (Exception e)
            {
                Log.Error(e.Format());
            }
            // Reached only after the try block threw, because the successful path returns from
            // inside it.
            return -1;
        }

        // Returns the helper's value unchanged, so a caught failure inside
        // ApplyTicketTrackingChange shows up as -1. The 0 from this method's own catch appears
        // only for an exception thrown outside the helper.
        public int Tickets_SeguimSaveChanges_CREATE(Tickets_Seguim_NoRef SegTick)
        {
            try
            {
                return ApplyTicketTrackingChange(SegTick, (t) => t.MarkAsAdded());
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return 0;
            }
        }

        // Same as the create call, except that the entry is marked as modified before it is saved.
        public int Tickets_SeguimSaveChanges_UPDATE(Tickets_Seguim_NoRef SegTick)
        {
            try
            {
                return ApplyTicketTrackingChange(SegTick, (t) => t.MarkAsModified());
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return 0;
            }
        }

        // Same as the create call, except that the entry is marked as deleted before it is saved.
        public int Tickets_SeguimSaveChanges_DELETE(Tickets_Seguim_NoRef SegTick)
        {
            try
            {
                return ApplyTicketTrackingChange(SegTick, (t) => t.MarkAsDeleted());
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return 0;
            }
        }

        public IEnumerable<Tickets_Seguim_NoRef> TicketsSeguimGet(string ids)
        {
            try
            { 
                Common cnn = TemporalParaActualizarConexion();
                // Uses the same t-separated id format as the other readers. For example, "2t4"
                // selects tracking entries 2 and 4, and unparsable text ends in the catch, which
                // returns null.
                int[] arrayIds = Funciones.EstaVacia(ids) ? null : ids.Split(new[] { 't' }).Select(int.Parse).ToArray();
                // Each tracking entity is wrapped in Tickets_Seguim_NoRef lazily, as the caller
                // enumerates the result.
                return new Common().TicketsSeguimGet(arrayIds).Select(t => new Tickets_Seguim_NoRef(t));
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        // Reads groupings with the shared t-separated ids. The query runs on cnn, the connection
        // obtained from TemporalParaActualizarConexion, and each row is wrapped in
        // Tickets_Agrup1_NoRef as it is enumerated.
        public IEnumerable<Tickets_Agrup1_NoRef> TicketsAgrup1Get(string ids)
        {
            try
            {
                Common cnn = TemporalParaActualizarConexion();
                int[] arrayIds = Funciones.EstaVacia(ids) ? null : ids.Split(new[] { 't' }).Select(int.Parse).ToArray();
                return cnn.TicketsAgrup1Get(arrayIds).Select(t => new Tickets_Agrup1_NoRef(t));
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }
    }
}
