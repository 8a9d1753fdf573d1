/*
 * Serves the service operations for quantity discounts on inventory items, customer inventory
 * quotas, inventory combo lists and zone 1 and zone 2 customer records, mostly by delegating to
 * the Common object that OpenCnn returns. Each write goes through a private Process helper: it
 * copies the incoming _NoRef object onto a new entity with AttachEntityProperties, runs the
 * supplied action (DoCreate, DoUpdate or DoDelete) on that entity, and then passes it to the
 * matching SaveChanges method on Common. Reads turn a 't'-separated id string into an int array
 * and map the returned entities to their _NoRef form with ToNoRef. Errors are logged and come back
 * as null, false or 0 instead of being thrown to the client.
 */
using System;
using System.Data.Entity;
using Lansazo.DataAccess;
using System.Linq;
using System.Collections.Generic;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest :
                                ILansazoServiceRest,
                                IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes,
                                IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas,
                                IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios,
                                IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales,
                                IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones,
                                IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas,
                                IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov,
                                IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos,
                                IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores,
                                IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos,
                                IZSR_Menu,
                                IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones,
                                IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta,
                                IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview,
                                IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos,
                                IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora,
                                IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos,
                                IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2,
                                IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas,
                                IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica,
                                IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados,
                                IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region Inventarios Descuentos por cantidades

        // Copies the transfer object's values onto a new entity, applies the CRUD action and
        // saves. Any exception in the copy, the action or the save is logged and the method
        // returns null.
        private ModificacionUI_V2 ProcessInventariosDctos(Inventarios_Dctos_PorCantidades_NoRef invDcto, Action<Inventarios_Dctos_PorCantidades> funtionCRUD) {
            ModificacionUI_V2 item = null;

            try {
                Inventarios_Dctos_PorCantidades invDctoOby = new Inventarios_Dctos_PorCantidades();

                invDcto.AttachEntityProperties(invDctoOby);

                // The action runs after the copy, so anything it sets on the entity is not
                // overwritten by AttachEntityProperties.
                funtionCRUD.Invoke(invDctoOby);

                item = OpenCnn().InventariosDctosSaveChanges(invDctoOby);
            } catch (Exception ex) {
                // ToString logs the full exception, including inner exceptions and stack trace.
                Log.Error(ex.ToString());
                item = null;
            }

            return item;
        }

        // The helper already catches its own failures and returns null, so this outer catch only
        // handles exceptions raised before the helper's try block starts.
        public ModificacionUI_V2 InventariosDctosSaveChanges_CREATE(Inventarios_Dctos_PorCantidades_NoRef invDcto) {
            try {
                return ProcessInventariosDctos(invDcto, (p) => p.DoCreate());
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI_V2 InventariosDctosSaveChanges_UPDATE(Inventarios_Dctos_PorCantidades_NoRef invDcto) {
            try {
                return ProcessInventariosDctos(invDcto, (p) => p.DoUpdate());
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI_V2 InventariosDctosSaveChanges_DELETE(Inventarios_Dctos_PorCantidades_NoRef invDcto) {
            try {
                return ProcessInventariosDctos(invDcto, (p) => p.DoDelete());
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        #endregion
        #region Clientes_Inventarios_Cupos

        // Follows the same copy, act and save steps as the discount helper. The difference is that
        // when the action leaves the entity's Estado at Deleted or Detached, it clears the
        // Clientes and Maestros references first, so the save gets the entity without them.
        private ModificacionUI_V2 ProcessClientesInventariosCupos(Clientes_Inventarios_Cupos_NoRef cliCup, Action<Clientes_Inventarios_Cupos> funtionCRUD) {
            try {
                Clientes_Inventarios_Cupos cli_Inv_Cup = new Clientes_Inventarios_Cupos();
                {
                    cliCup.AttachEntityProperties(cli_Inv_Cup);
                    funtionCRUD.Invoke(cli_Inv_Cup);
                }

                // The connection is opened before the state check, so a failure in OpenCnn also
                // ends in the catch and returns null.
                Common commonOpen = OpenCnn();

                // Estado is read after the action has run, so this test sees the state that
                // DoCreate, DoUpdate or DoDelete left behind.
                if (cli_Inv_Cup.Estado == EntityState.Deleted || cli_Inv_Cup.Estado == EntityState.Detached) {
                    cli_Inv_Cup.Clientes = null;
                    cli_Inv_Cup.Maestros = null;
                }

                return commonOpen.ClientesInventariosCuposSaveChanges(cli_Inv_Cup);
            } catch (Exception ex) {
                Log.Error(ex.ToString());
                return null;
            }
        }

        public ModificacionUI_V2 ClientesInventariosCuposSaveChanges_CREATE(Clientes_Inventarios_Cupos_NoRef cliCup) {
            try {
                return ProcessClientesInventariosCupos(cliCup, (p) => p.DoCreate());
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI_V2 ClientesInventariosCuposSaveChanges_UPDATE(Clientes_Inventarios_Cupos_NoRef cliCup) {
            try {
                return ProcessClientesInventariosCupos(cliCup, (p) => p.DoUpdate());
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI_V2 ClientesInventariosCuposSaveChanges_DELETE(Clientes_Inventarios_Cupos_NoRef cliCup) {
            try {
                return ProcessClientesInventariosCupos(cliCup, (p) => p.DoDelete());
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        #endregion
        #region Inventarios

        // Starts an asynchronous combo fill in Begin/End form and returns the IAsyncResult from
        // Common. If parsing or the call throws, null is returned instead of an IAsyncResult.
        public IAsyncResult BeginInventariosFillsCombos_Async(bool disable, string campo, string TiposInv,
                                                            AsyncCallback callback, object asyncStatus) {
            try {
                Common cnn = OpenCnn();

                // A value such as "1t3t7" becomes [1, 3, 7], and a blank or whitespace string
                // becomes null. A piece that is not a number, for example the empty piece in
                // "1tt3", makes int.Parse throw, and the catch then returns null.
                int[] tiposInv = string.IsNullOrWhiteSpace(TiposInv)
                                 ? null
                                 : TiposInv.Split('t').Select(int.Parse).ToArray();

                return cnn.BeginInventariosFillsCombos_Async(disable, campo,
                                                                     tiposInv, callback, asyncStatus);
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        // Select is not followed by ToList, so ToNoRef runs when the caller enumerates the result,
        // after this method and its try block have returned.
        public IEnumerable<Inventarios_Dctos_PorCantidades_NoRef> InventariosDctosGet(Int32 idInventario) {
            try {
                return OpenCnn().InventariosDctosGet(idInventario).Select(p => p.ToNoRef());
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        // Parses the inventory types and the optional grouping id before asking Common for the
        // filtered combo entries.
        public IEnumerable<EntidadBaseUI> InventariosFillsCombosByAgrup(string TiposInv, bool esOcul = false, string idAgrup = null) {
            try {
                Common cnn = OpenCnn();

                int[] tiposInv = string.IsNullOrWhiteSpace(TiposInv)
                                 ? null
                                 : TiposInv.Split('t').Select(int.Parse).ToArray();

                // A blank idAgrup becomes null, while "12" becomes 12. A non-numeric value throws,
                // is logged, and the method returns null.
                return cnn.InventariosFillsCombosByAgrup(tiposInv, esOcul, string.IsNullOrWhiteSpace(idAgrup) ? null : int.Parse(idAgrup));
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        #endregion

        #region Clientes Zona1

        // Returns the zone 1 records for the given ids, already mapped to _NoRef and materialised
        // into a list.
        public IEnumerable<Clientes_Zona1_NoRef> ClientesZona1Get(string ids) {
            try {
                Common cnn = OpenCnn();

                // "4t9" becomes [4, 9], and a blank string becomes null. The null array is passed
                // on as it is.
                int[] idsZona =
                      string.IsNullOrWhiteSpace(ids) ?
                      null :
                      ids.Split('t').Select(int.Parse).ToArray();

                // The query runs on a newly constructed Common, not on the cnn returned by OpenCnn
                // above.
                var items = new Common().ClientesZona1Get(idsZona);
                // ToList runs the ToNoRef mapping inside the try, so mapping errors are logged
                // here and return null.
                return items.Select(p => p.ToNoRef()).ToList();
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        // Works like the other Process helpers: copy the values, apply the action, then save
        // through ClientesZona1SaveChanges. Any failure returns null.
        private ModificacionUI_V2 ProcessClientesZona1(Clientes_Zona1_NoRef ClienteZona1, Action<Clientes_Zona1> funtionCRUD) {
            ModificacionUI_V2 item = null;

            try {
                Clientes_Zona1 clienteZona1 = new Clientes_Zona1();

                ClienteZona1.AttachEntityProperties(clienteZona1);

                funtionCRUD.Invoke(clienteZona1);

                item = OpenCnn().ClientesZona1SaveChanges(clienteZona1);
            } catch (Exception ex) {
                Log.Error(ex.ToString());
                item = null;
            }

            return item;
        }

        // Marks the copied zone 1 entity for creation through DoCreate before it is saved.
        public ModificacionUI_V2 ClientesZona1SaveChanges_CREATE(Clientes_Zona1_NoRef ClienteZona1) {
            try {
                return ProcessClientesZona1(ClienteZona1, (p) => p.DoCreate());
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        // Marks the copied entity through DoUpdate. Which record is updated depends on the values
        // carried over by AttachEntityProperties.
        public ModificacionUI_V2 ClientesZona1SaveChanges_UPDATE(Clientes_Zona1_NoRef ClienteZona1) {
            try {
                return ProcessClientesZona1(ClienteZona1, (p) => p.DoUpdate());
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        // Marks the copied entity through DoDelete. The values copied from the transfer object
        // must identify the record that is removed.
        public ModificacionUI_V2 ClientesZona1SaveChanges_DELETE(Clientes_Zona1_NoRef ClienteZona1) {
            try {
                return ProcessClientesZona1(ClienteZona1, (p) => p.DoDelete());
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        // Passes the id to Common's duplicate check. A failure also returns false, which is the
        // same value as a non-duplicate answer.
        public bool ClientesZona1Duplicada(int IdZon1) {
            try {
                return OpenCnn().ClientesZona1Duplicada(IdZon1);
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return false;
            }
        }

        // Returns the value of Common.ClientesZona1Maxima, or 0 if it throws. A caller cannot tell
        // a failure apart from a real 0.
        public int ClientesZona1Maxima() {
            try {
                return OpenCnn().ClientesZona1Maxima();
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return 0;
            }
        }

        public IEnumerable<Clientes_Zona1_NoRef> ClientesZona1Find(bool todos, string codigo, string descripcion) {
            try {
                var items = OpenCnn().ClientesZona1Find(todos, codigo, descripcion);
                return items.Select(p => p.ToNoRef()).ToList();
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        // Returns Common's combo entries exactly as they come, with no _NoRef mapping, because
        // they are already EntidadBaseUI.
        public IEnumerable<EntidadBaseUI> ClientesZona1FillsCombos() {
            try {
                return OpenCnn().ClientesZona1FillsCombos();
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        #endregion
        #region Clientes Zona2

        // Same as the zone 1 lookup: "2t5" becomes [2, 5], a blank string becomes null, and the
        // query runs on a new Common.
        public IEnumerable<Clientes_Zona2_NoRef> ClientesZona2Get(string ids) {
            try {
                Common cnn = OpenCnn();

                int[] idsZona =
                      string.IsNullOrWhiteSpace(ids) ?
                      null :
                      ids.Split('t').Select(int.Parse).ToArray();

                // The query runs on a newly constructed Common, not on the cnn returned by OpenCnn
                // above.
                var items = new Common().ClientesZona2Get(idsZona);
                return items.Select(p => p.ToNoRef()).ToList();
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }


        // Same copy, act and save steps as the zone 1 helper, ending in ClientesZona2SaveChanges.
        // Any exception returns null.
        private ModificacionUI_V2 ProcessClientesZona2(Clientes_Zona2_NoRef ClienteZona2, Action<Clientes_Zona2> funtionCRUD) {
            ModificacionUI_V2 item = null;

            try {
                Clientes_Zona2 clienteZona2 = new Clientes_Zona2();

                ClienteZona2.AttachEntityProperties(clienteZona2);

                funtionCRUD.Invoke(clienteZona2);

                item = OpenCnn().ClientesZona2SaveChanges(clienteZona2);
            } catch (Exception ex) {
                Log.Error(ex.ToString());
                item = null;
            }

            return item;
        }

        // Marks the copied zone 2 entity for creation through DoCreate before it is saved. This is
        // the only zone 2 write operation here.
        public ModificacionUI_V2 ClientesZona2SaveChanges_CREATE(Clientes_Zona2_NoRef ClienteZona2) {
            try {
                return ProcessClientesZona2(ClienteZona2, (p) => p.DoCreate());
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }
        #endregion
    }
}
