/*
 * Serves master-data requests for client zone 3, inventory lists, inventory types, the three
 * client groupings, services, the two inventory groupings and company economic activities. Every
 * method here creates a new Common, passes its arguments through unchanged and returns Common's
 * result, so these wrappers hold no state between calls. If an exception is thrown, the catch
 * block logs it through Log.Error and returns a default value instead: null for object results, 0
 * for int and false for bool. Each save comes in two forms: the _V2 form returns Common's result
 * as is, and the older form converts that same result through a General helper.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using Lansazo.DataAccess;



namespace Lansazo.WcfService
{
    public partial class LansazoService : ILansazoService, IZS_Bodegas, IZS_Unidades, IZS_Empresas, IZS_UnidadesTipos,
        IZS_Lotes, IZS_Clientes, IZS_Productos, IZS_ClientesZona1, IZS_ClientsZona2, IZS_ClientsZona3,
        IZS_InventariosListas, IZS_ClientesAgrup1, IZS_ClientesAgrup2, IZS_ClientesAgrup3, IZS_Servicios,
        IZS_InventariosAgrup1, IZS_InventariosAgrup2, IZS_EmpresasActividades, IZS_Sucursales, IZS_CentrosDeCostos,
        IZS_Ciudades, IZS_Cuentas, IZS_ClientesTiposDirecciones, IZS_Usuarios, IZS_PermisosInterfacesUsuarios,
        IZS_Parametros, IZS_Prefijos, IZS_Monedas, IZS_FormasDePago, IZS_Encabezados, IZS_Documentos, IZS_ListasDePrecio,
        IZS_EncabezadosMov, IZS_EncabezadosCont, IZS_InventariosExistencias, IZS_Inventarios,
        IZS_Generales, IZS_MediosMagneticos, IZS_Paises,
        IZS_VCrucesTodosDocs, IZS_PlantillasDocumentos, IZS_Automotores, IZS_GestionBaseDeDatos, IZS_Utilidades, 
        IZS_Prospectos, IZS_ParametrosRecursos, IZS_Menu, IZS_Nomina, IZS_Auditorias, IZS_ImportarDatos, IZS_Chat, 
        IZS_Email, IZS_RIPS, IZS_Contabilizaciones, IZS_Correos, IZS_Financiar, IZS_ClasifImpto, IZS_Balanzas,
        IZS_Inventarios_Balanzas, IZS_PropiedadHorizonta, IZS_EncabezadosMesas, IZS_Impuestos,
        IZS_ConciliacionBancaria, IZS_Tareas, IZS_Treeview, IZS_InterfacesLlaves, IZS_AlertasPermisosUsuarios,
        IZS_CalendariosImpuestos, IZS_CalendariosFestivos, IZS_Departamentos, IZS_EmpresasResolucionFacturacion,
        IZS_HistoriaClinica, IZS_CostoPromedio, IZS_CodigosImpresora, IZS_Tickets, IZS_IFRS, IZS_ActivosFijos,
        IZS_Produccion, IZS_ProduccionAgrup1, IZS_ProduccionAgrup2, IZS_CierreYAperturaArqueoCaja,
        IZS_InventarioColoresYTallas, IZS_Synchronization, IZS_InterfazPOS,IZS_FacturacionElectronica, IZS_CodigoDeBarras,
	    IZS_MaximosYMinimos, IZS_ClientesPuntos, IZS_PreciosPersonalizados, IZS_Web, IZS_InteligenciaArtificial, IZS_DocElectronicos
    {

        #region Maestras

        #region Clientes Zona3

        // Returns the maximum that Common computes for client zone 3. If an exception is caught,
        // the result is 0 (new int()), so a caller that receives 0 cannot tell a failure from a
        // real zero maximum.
        public int ClientesZona3Maxima()
        {
            // The try covers only creating Common and calling it. The Log.Error call in the catch
            // is outside the try, so an exception thrown while logging goes on to the caller.
            try
            {
                // Common is created again on every call rather than kept in a field, so this class
                // keeps no Common instance from one request to the next.
                return new Common().ClientesZona3Maxima();
            }
            catch (Exception ex)
            {
                // The first and third arguments are the same pair of fixed CodigosDeError codes
                // used in every catch in this file. The second comes from
                // ManejoError().CodigoInterno and the fourth from ManejoHttp(), both applied to
                // the caught exception.
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                // new int() evaluates to 0, and that value goes back to the caller in place of the
                // maximum.
                return new int();
            }
        }

        public IEnumerable<Clientes_Zona3> ClientesZona3Find(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().ClientesZona3Find(todos, codigo, descripcion);
            }
            catch (Exception ex)
            {
                // The call to Log.Error is identical to the one in ClientesZona3Maxima; only the
                // default that follows it differs by return type.
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                // A failure returns null rather than an empty sequence, so a consumer must check
                // for null before enumerating.
                return null;
            }
        }

        // Gives back the EntidadBaseUI items that Common builds for zone 3 selection lists, or
        // null after a logged exception.
        public IEnumerable<EntidadBaseUI> ClientesZona3FillsCombos()
        {
            try
            {
                // The try guards only the call itself. If Common returns a lazily evaluated
                // sequence, an exception raised later while the caller enumerates it is neither
                // caught nor logged here.
                return new Common().ClientesZona3FillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        #endregion

        #region Inventarios Listas

        // The ids array is forwarded as received. What a null array, an empty array or an id with
        // no matching list produces is decided inside Common.
        public IEnumerable<Inventarios_Listas> InventariosListasGet(int[] ids)
        {
            try
            {
                return new Common().InventariosListasGet(ids);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // This older save entry point calls the same Common.InventariosListasSaveChanges as the
        // _V2 method with the same argument. It then converts the result with
        // General.ConvertFromNewV2ToEntidadBaseUI, so the two endpoints differ only in the shape
        // of their response.
        public EntidadBaseUI InventariosListasSaveChanges(Inventarios_Listas InventarioLista)
        {
            try
            {
                // The conversion runs after Common returns, inside the same try. If the conversion
                // throws, the caller gets null even though the save in Common has already
                // completed.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().InventariosListasSaveChanges(InventarioLista));
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Returns Common's save result with no conversion. On an exception the caller receives
        // null instead of a ModificacionUI_V2.
        public ModificacionUI_V2 InventariosListasSaveChanges_V2(Inventarios_Listas InventarioLista)
        {
            try
            {
                return new Common().InventariosListasSaveChanges(InventarioLista);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Asks Common whether the list id InvList is duplicated. After a caught exception the
        // result is false (new bool()), which looks the same as a "not duplicated" answer.
        public bool InventariosListasDuplicada(int InvList)
        {
            try
            {
                return new Common().InventariosListasDuplicada(InvList);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new bool();
            }
        }

        // Follows the same pattern as ClientesZona3Maxima but asks Common for the inventory list
        // maximum, and it also falls back to 0.
        public int InventariosListaMaxima()
        {
            try
            {
                return new Common().InventariosListaMaxima();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new int();
            }
        }

        // Forwards the three filters to Common.InventariosListaFind in the order received and
        // returns its sequence, or null on failure.
        public IEnumerable<Inventarios_Listas> InventariosListaFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().InventariosListaFind(todos, codigo, descripcion);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Produces the selection-list entries for inventory lists from Common. A caller must treat
        // null as a logged failure.
        public IEnumerable<EntidadBaseUI> InventariosListaFillsCombos()
        {
            try
            {
                return new Common().InventariosListaFillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Returns the bool array that Common builds for list idLista. Its length and the meaning
        // of each position are set inside Common, and null replaces the whole array on failure.
        public bool[] GetListasPropiedades(int idLista)
        {
            try
            {
                return new Common().GetListasPropiedades(idLista);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // idSucursal is nullable and is passed on unchanged. The result pairs an array of nullable decimals with an array of bools, and
        // null replaces the whole tuple on failure.
        public Tuple<decimal?[], bool[]> GetListasPropiedadesAll(int idInventario, int idLista, int? idSucursal, int idCliente)
        {
            // This wrapper does no checks of its own, so a zero or negative idInventario, idLista
            // or idCliente reaches Common unchanged.
            try
            {
                // The four arguments go to Common in the same order as this method's parameters.
                // Keep that order if either signature changes, because the three int ids cannot be
                // told apart by type.
                return new Common().GetListasPropiedadesAll(idInventario, idLista, idSucursal, idCliente);
            }
            catch (Exception ex)
            {
                // It is logged with the same codes as every other operation here, so the log entry
                // alone does not show which wrapper failed beyond what ManejoError and ManejoHttp
                // extract.
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }
        #endregion

        #region Inventarios Tipos

        // Inventory types follow the same delegate, log and default pattern: the EntidadBaseUI
        // sequence from Common, or null after an exception.
        public IEnumerable<EntidadBaseUI> InventariosTiposFillsCombos()
        {
            try
            {
                return new Common().InventariosTiposFillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        #endregion

        #region Clientes Agrup 1

        // Fetches client grouping 1 records by the given ids through Common. The array is not
        // inspected here.
        public IEnumerable<Clientes_Agrup1> ClientesAgrup1Get(int[] ids)
        {
            try
            {
                // Like every Get here, the ids are forwarded without copying or filtering, so any
                // duplicate or missing ids are handled by Common.
                return new Common().ClientesAgrup1Get(ids);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // This older form of the grouping 1 save converts Common's result into an EntidadBaseUI. A
        // conversion failure after a successful save still returns null.
        public EntidadBaseUI ClientesAgrup1SaveChanges(Clientes_Agrup1 ClienteAgrup1)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ClientesAgrup1SaveChanges(ClienteAgrup1));
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Returns the ModificacionUI_V2 from Common.ClientesAgrup1SaveChanges directly. It shares
        // that Common call with ClientesAgrup1SaveChanges, so both persist the same way.
        public ModificacionUI_V2 ClientesAgrup1SaveChanges_V2(Clientes_Agrup1 ClienteAgrup1)
        {
            try
            {
                return new Common().ClientesAgrup1SaveChanges(ClienteAgrup1);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }


        // Forwards CliAgrup1 to Common's duplicate check for grouping 1. Because a failure returns
        // false, a caller cannot separate an error from a negative answer.
        public bool ClientesAgrup1Duplicada(int CliAgrup1)
        {
            try
            {
                return new Common().ClientesAgrup1Duplicada(CliAgrup1);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new bool();
            }
        }

        // Returns Common's grouping 1 maximum, or 0 after a logged exception.
        public int ClientesAgrup1Maxima()
        {
            try
            {
                return new Common().ClientesAgrup1Maxima();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new int();
            }
        }

        // Unlike the grouping 2 and 3 Find methods, this one takes a fourth string, IdMetMora. It
        // is passed to Common as a string without parsing or validation here.
        public IEnumerable<Clientes_Agrup1> ClientesAgrup1Find(bool todos, string codigo, string descripcion, string IdMetMora)
        {
            try
            {
                return new Common().ClientesAgrup1Find(todos, codigo, descripcion, IdMetMora);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Provides the grouping 1 selection-list entries from Common, or null on failure.
        public IEnumerable<EntidadBaseUI> ClientesAgrup1FillsCombos()
        {
            try
            {
                return new Common().ClientesAgrup1FillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        #endregion

        #region Clientes Agrup 2

        // Fetches client grouping 2 records for the given ids. Null is returned on any exception,
        // never a partial list.
        public IEnumerable<Clientes_Agrup2> ClientesAgrup2Get(int[] ids)
        {
            try
            {
                return new Common().ClientesAgrup2Get(ids);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Converts the grouping 2 save result with General.ConvertFromNewV2ToEntidadBaseUI. It
        // follows the same order as the other older saves: persist in Common first, then convert.
        public EntidadBaseUI ClientesAgrup2SaveChanges(Clientes_Agrup2 ClienteAgrup2)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ClientesAgrup2SaveChanges(ClienteAgrup2));
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Returns the grouping 2 save result from Common without conversion, or null after a
        // logged exception.
        public ModificacionUI_V2 ClientesAgrup2SaveChanges_V2(Clientes_Agrup2 ClienteAgrup2)
        {
            try
            {
                return new Common().ClientesAgrup2SaveChanges(ClienteAgrup2);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Performs the duplicate check for CliAgrup2 through Common. The fallback is false.
        public bool ClientesAgrup2Duplicada(int CliAgrup2)
        {
            try
            {
                return new Common().ClientesAgrup2Duplicada(CliAgrup2);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new bool();
            }
        }

        // Returns the grouping 2 maximum from Common. The fallback is 0.
        public int ClientesAgrup2Maxima()
        {
            try
            {
                return new Common().ClientesAgrup2Maxima();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new int();
            }
        }

        public IEnumerable<Clientes_Agrup2> ClientesAgrup2Find(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().ClientesAgrup2Find(todos, codigo, descripcion);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Provides the grouping 2 selection-list entries, or null after a caught exception.
        public IEnumerable<EntidadBaseUI> ClientesAgrup2FillsCombos()
        {
            try
            {
                return new Common().ClientesAgrup2FillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        #endregion

        #region Clientes Agrup 3

        // Fetches client grouping 3 records by ids through Common. The result is null on failure.
        public IEnumerable<Clientes_Agrup3> ClientesAgrup3Get(int[] ids)
        {
            try
            {
                return new Common().ClientesAgrup3Get(ids);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // This is the older grouping 3 save. Common's ModificacionUI_V2 is reduced to an
        // EntidadBaseUI by the General helper.
        public EntidadBaseUI ClientesAgrup3SaveChanges(Clientes_Agrup3 ClienteAgrup3)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ClientesAgrup3SaveChanges(ClienteAgrup3));
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }
        // The _V2 save for grouping 3 returns Common's result as is.
        public ModificacionUI_V2 ClientesAgrup3SaveChanges_V2(Clientes_Agrup3 ClienteAgrup3)
        {
            try
            {
                return new Common().ClientesAgrup3SaveChanges(ClienteAgrup3);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Checks whether CliAgrup3 is a duplicate through Common, or returns false after a logged
        // exception.
        public bool ClientesAgrup3Duplicada(int CliAgrup3)
        {
            try
            {
                return new Common().ClientesAgrup3Duplicada(CliAgrup3);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new bool();
            }
        }

        // Returns the grouping 3 maximum from Common, or 0 on failure.
        public int ClientesAgrup3Maxima()
        {
            try
            {
                return new Common().ClientesAgrup3Maxima();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new int();
            }
        }

        // Forwards the three filters to Common.ClientesAgrup3Find unchanged.
        public IEnumerable<Clientes_Agrup3> ClientesAgrup3Find(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().ClientesAgrup3Find(todos, codigo, descripcion);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Provides the grouping 3 selection-list entries from Common, or null on failure.
        public IEnumerable<EntidadBaseUI> ClientesAgrup3FillsCombos()
        {
            try
            {
                return new Common().ClientesAgrup3FillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        #endregion

        #region Servicios

        // Services are returned as Inventarios entities, the same type that both service save
        // methods accept, so a fetched item can be passed back to either save.
        public IEnumerable<Inventarios> ServiciosGet(int[] ids)
        {
            try
            {
                return new Common().ServiciosGet(ids);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Unlike the grouping saves, this older form converts with
        // General.ConvertFromNewV2ToModificacionUI and returns a ModificacionUI rather than an
        // EntidadBaseUI.
        public ModificacionUI ServiciosSaveChanges(Inventarios servicio)
        {
            try
            {
                return General.ConvertFromNewV2ToModificacionUI(new Common().ServiciosSaveChanges(servicio));
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }
        // Returns Common.ServiciosSaveChanges unchanged. This is the same Common call that
        // ServiciosSaveChanges converts.
        public ModificacionUI_V2 ServiciosSaveChanges_V2(Inventarios servicio)
        {
            try
            {
                return new Common().ServiciosSaveChanges(servicio);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Besides the usual three filters, this forwards contabilidad as a string and tipoident as
        // an int. A tipoident of 0 is passed on like any other value, because no check happens
        // here.
        public IEnumerable<Inventarios> ServiciosFind(bool todos, string codigo, string descripcion,
            string contabilidad, int tipoident)
        {
            try
            {
                return new Common().ServiciosFind(todos, codigo, descripcion, contabilidad, tipoident);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        #endregion

        #region Inventarios Agrup 1

        // Fetches inventory grouping 1 records by ids through Common, or returns null after a
        // logged exception.
        public IEnumerable<Inventarios_Agrup1> InventariosAgrup1Get(int[] ids)
        {
            try
            {
                return new Common().InventariosAgrup1Get(ids);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // This older save for inventory grouping 1 converts Common's result to an EntidadBaseUI in
        // the same way as the client grouping saves.
        public EntidadBaseUI InventariosAgrup1SaveChanges(Inventarios_Agrup1 InvenAgr1)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().InventariosAgrup1SaveChanges(InvenAgr1));
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Returns the inventory grouping 1 save result from Common directly.
        public ModificacionUI_V2 InventariosAgrup1SaveChanges_V2(Inventarios_Agrup1 InvenAgr1)
        {
            try
            {
                return new Common().InventariosAgrup1SaveChanges(InvenAgr1);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Checks InvenAgr1 for duplicates through Common. The fallback is false.
        public bool InventariosAgrup1Duplicada(int InvenAgr1)
        {
            try
            {
                return new Common().InventariosAgrup1Duplicada(InvenAgr1);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new bool();
            }
        }

        // Unlike the client grouping Find methods, this one also takes an id, typed as a string,
        // before codigo and descripcion. It reaches Common unparsed.
        public IEnumerable<Inventarios_Agrup1> InventariosAgrup1Find(bool todos, string id, string codigo, string descripcion)
        {
            try
            {
                return new Common().InventariosAgrup1Find(todos, id, codigo, descripcion);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Returns the inventory grouping 1 maximum from Common, or 0 after a caught exception.
        public int InventariosAgrup1Maxima()
        {
            try
            {
                return new Common().InventariosAgrup1Maxima();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new int();
            }
        }

        // This method has no Inventarios prefix but sits with the inventory grouping 1 wrappers.
        // It calls Common.Agrupacion1FillsCombos and returns null on failure.
        public IEnumerable<EntidadBaseUI> Agrupacion1FillsCombos()
        {
            try
            {
                return new Common().Agrupacion1FillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        #endregion

        #region Inventarios Agrup 2

        // Fetches inventory grouping 2 records by ids through Common.
        public IEnumerable<Inventarios_Agrup2> InventariosAgrup2Get(int[] ids)
        {
            try
            {
                return new Common().InventariosAgrup2Get(ids);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // This older save for inventory grouping 2 persists through Common, then converts to an
        // EntidadBaseUI. A failure at either step yields null.
        public EntidadBaseUI InventariosAgrup2SaveChanges(Inventarios_Agrup2 InvenAgr2)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().InventariosAgrup2SaveChanges(InvenAgr2));
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }
        // Returns the inventory grouping 2 save result from Common without conversion.
        public ModificacionUI_V2 InventariosAgrup2SaveChanges_V2(Inventarios_Agrup2 InvenAgr2)
        {
            try
            {
                return new Common().InventariosAgrup2SaveChanges(InvenAgr2);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Checks InvenAgr2 for duplicates through Common, returning false when an exception is
        // caught.
        public bool InventariosAgrup2Duplicada(int InvenAgr2)
        {
            try
            {
                return new Common().InventariosAgrup2Duplicada(InvenAgr2);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new bool();
            }
        }

        // Like InventariosAgrup1Find, this takes a string id along with codigo and descripcion and
        // forwards all four in order.
        public IEnumerable<Inventarios_Agrup2> InventariosAgrup2Find(bool todos, string id, string codigo, string descripcion)
        {
            try
            {
                return new Common().InventariosAgrup2Find(todos, id, codigo, descripcion);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Returns Common's inventory grouping 2 maximum, or 0 after a logged exception.
        public int InventariosAgrup2Maxima()
        {
            try
            {
                return new Common().InventariosAgrup2Maxima();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new int();
            }
        }

        // Provides the selection-list entries for inventory grouping 2 via
        // Common.Agrupacion2FillsCombos, or null on failure.
        public IEnumerable<EntidadBaseUI> Agrupacion2FillsCombos()
        {
            try
            {
                return new Common().Agrupacion2FillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        #endregion

        #region Empresas Actividades (CIUU)

        // Fetches Empresas_ActividadesEcon records for the given ids through Common.
        public IEnumerable<Empresas_ActividadesEcon> EmpresasActivGet(int[] ids)
        {
            try
            {
                return new Common().EmpresasActivGet(ids);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // This older save for economic activities converts Common's ModificacionUI_V2 into an
        // EntidadBaseUI. If the conversion throws after a successful save, the caller still gets
        // null.
        public EntidadBaseUI EmpresasActivSaveChanges(Empresas_ActividadesEcon EmpreAct)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().EmpresasActivSaveChanges(EmpreAct));
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }
        // Returns the economic activity save result from Common as is, or null after a logged
        // exception.
        public ModificacionUI_V2 EmpresasActivSaveChanges_V2(Empresas_ActividadesEcon EmpreAct)
        {
            try
            {
                return new Common().EmpresasActivSaveChanges(EmpreAct);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }

        // Checks idActiv for duplicates through Common. After an exception the answer is false.
        public bool EmpresasActivDuplicada(int idActiv)
        {
            try
            {
                return new Common().EmpresasActivDuplicada(idActiv);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new bool();
            }
        }

        // Returns Common's maximum for economic activities, with 0 as the fallback.
        public int EmpresasActivMaxima()
        {
            try
            {
                return new Common().EmpresasActivMaxima();
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return new int();
            }
        }

        public IEnumerable<Empresas_ActividadesEcon> EmpresasActivFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().EmpresasActivFind(todos, codigo, descripcion);
            }
            catch (Exception ex)
            {
                Log.Error(new CodigosDeError(23269).Codigo, ex.ManejoError().CodigoInterno, new CodigosDeError(23274).Codigo, ex.ManejoHttp());
                return null;
            }
        }
        #endregion

        #endregion
    }
}
