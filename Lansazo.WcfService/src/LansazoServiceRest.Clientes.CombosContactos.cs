/*
 * Serves client-related lists and edits for the REST service: combo-box data (clients, employees,
 * addresses, contacts, client types, fiscal data) plus finders and saves for client types, special
 * data, contacts, addresses and product quotas. Almost every public method takes DsObjeto, the
 * Common data-access object, forwards its arguments, and returns the result. On an exception it
 * logs a message and returns null, or false for the quota creator. Comma-separated id strings are
 * turned into int arrays before forwarding. Entity results are mapped to NoRef types by extension
 * methods. Contact and address saves go through private helpers that build a fresh entity from the
 * incoming NoRef, apply a per-operation action and then save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1,
        IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1,
        IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios,
        IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov,
        IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs,
        IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias,
        IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta,
        IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos,
        IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets,
        IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization,
        IZSR_InterfazPOS, IZSR_FacturacionElectronica,IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial,
        IZSR_DocElectronicos
    {
        #region ComboBoxes(REVISADO)

        // Turns the comma-separated client-type list into ints and asks the data layer for the
        // basic client combo; disable and esOcul are forwarded unchanged, with esOcul defaulting
        // to false.
        public IEnumerable<Lansazo.DataAccess.CombosUI> ClientesFillsCombosbyBasic(string tipoClientes, bool disable, bool esOcul = false)
        {
            try
            {
                Common ds = DsObjeto;
                // Example: "1,3" becomes [1, 3]. When IsNull() reports the string as null, the
                // data layer gets a null array instead. A piece that is not an integer, such as
                // the empty piece in "1,,3" or the letter in "1,a", makes int.Parse throw a
                // FormatException; the catch below turns that into a null result.
                int[] tipoCliente = !tipoClientes.IsNull() ? tipoClientes.Split(',').Select(int.Parse).ToArray() : null;
                return ds.ClientesFillsCombosbyBasic(tipoCliente, disable, esOcul);
            }
            catch (Exception ex)
            {
                // The log line joins resource string 23269, the innermost exception's message,
                // resource string 23274 and the outer exception's stack trace. The same format is
                // repeated in every public method here.
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                // Callers receive null instead of an exception, so they must check for null before
                // enumerating.
                return null;
            }
        }

        // Same parsing as above; campo is passed through unchanged to CB_Clientes1, which builds
        // the client list used by documents.
        public IEnumerable<Lansazo.DataAccess.ClientesUI> ClientesFillCombosDocs(string tipoClientes, string campo)
        {
            try
            {
                Common ds = DsObjeto;
                int[] tipoCliente = !tipoClientes.IsNull() ? tipoClientes.Split(',').Select(int.Parse).ToArray() : null;
                return ds.CB_Clientes1(tipoCliente, campo);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // Takes no arguments and forwards straight to CB_Empleados, only adding the shared error
        // handling.
        public IEnumerable<ClientesUI> ClientesFillCombosEmps()
        {
            try
            {
                return DsObjeto.CB_Empleados();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // idCliente stays a string here and is not parsed, unlike the comma-separated id lists in
        // the other methods.
        public IEnumerable<ClientesDirUI> ClientesDireccionesFillCombos(string idCliente)
        {
            try
            {
                return DsObjeto.CB_ClienteDirecciones(idCliente);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        public IEnumerable<ClientesDirUI> ClientesContactosFillCombos(string idCliente)
        {
            try
            {
                return DsObjeto.ClientesContactosFillCombos(idCliente);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // Takes a single numeric id, so no parsing happens; it forwards to CB_Clients together
        // with the disable flag.
        public IEnumerable<ClientesUI> ClientesFillCombosDocsById(int idCliente, bool disable)
        {
            try
            {
                return DsObjeto.CB_Clientes(idCliente, disable);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // Accepts several client ids in one comma-separated string, so "5,8" looks up clients 5
        // and 8.
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> ClientesFillCombosById(string idCliente, bool disable)
        {
            try
            {
                Common ds = DsObjeto;
                // The result feeds CB_ClientesById. Malformed ids throw here, before any data
                // access happens.
                int[] idClientes = !idCliente.IsNull() ? idCliente.Split(',').Select(int.Parse).ToArray() : null;
                return ds.CB_ClientesById(idClientes, disable);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // Same parsing as ClientesFillsCombosbyBasic, but the result is an employee list.
        public IEnumerable<EmpleadosIU> ClientesEmpleadosFillCombos(string TipoCliente, bool disable)
        {
            try
            {
                Common ds = DsObjeto;
                int[] tipoCliente = !TipoCliente.IsNull() ? TipoCliente.Split(',').Select(int.Parse).ToArray() : null;
                return ds.ClientesEmpleadosFillCombos(tipoCliente, disable);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // Parses comma-separated client ids, not type ids, and passes the array to the employee
        // lookup by id.
        public IEnumerable<EmpleadosIU> ClientesEmpleadosFillCombosById(string idCliente)
        {
            try
            {
                Common ds = DsObjeto;
                int[] idClientes = !idCliente.IsNull() ? idCliente.Split(',').Select(int.Parse).ToArray() : null;
                return ds.ClientesEmpleadosFillCombosById(idClientes);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // esdisable defaults to false and is forwarded unchanged.
        public IEnumerable<EmpleadoNominaUI> EmpleadosNominaFillCombos(bool esdisable = false)
        {
            try
            {
                return DsObjeto.EmpleadosNominaFillCombos(esdisable);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // A single company id in string form: when IsNull() holds it becomes a null int?, and
        // otherwise it is converted by the ToInt extension.
        public IEnumerable<EntidadBaseUI> EmpleadosNominaFillCombosByDesprendible(string idEmpresa)
        {
            try
            {
                Common ds = DsObjeto;
                int? empresa = !idEmpresa.IsNull() ? idEmpresa.ToInt() : (int?)null;
                return ds.EmpleadosNominaFillCombosByDesprendible(empresa);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // A parameterless lookup of client types, wrapped in the shared error handling.
        public IEnumerable<EntidadBaseUI> ClientesTiposFillsCombos()
        {
            try
            {
                return DsObjeto.ClientesTiposFillsCombos();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // Returns the types that belong to one client id.
        public IEnumerable<EntidadBaseUI> ClientesTiposSelect(int idCliente)
        {
            try
            {
                return DsObjeto.ClientesTiposSelect(idCliente);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // Returns the fiscal-responsibility rows for one client as CombosUI4 items.
        public IEnumerable<Lansazo.DataAccess.CombosUI4> ClientesResFiscalSelect(int idCliente)
        {
            try
            {
                return DsObjeto.ClientesResFiscalSelect(idCliente);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // Returns the tax-type rows for one client as CombosUI4 items.
        public IEnumerable<Lansazo.DataAccess.CombosUI4> ClientesTipoTributoSelect(int idCliente)
        {
            try
            {
                return DsObjeto.ClientesTipoTributoSelect(idCliente);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        #endregion

        #region CRUD Clientes(REVISADO)

        // The argument holds client-type ids, although the local variable is named idClientes. A
        // null string yields a null array for the data layer.
        public IEnumerable<Lansazo.DataAccess.Clientes_Tipos_NoRef> ClientesTiposFind(string idTipoCliente)
        {
            try
            {
                Common ds = DsObjeto;
                int[] idClientes = !idTipoCliente.IsNull() ? idTipoCliente.Split(',').Select(int.Parse).ToArray() : null;
                IEnumerable<Lansazo.DataAccess.Clientes_Tipos> ent = ds.ClientesTiposFind(idClientes);
                // Each Clientes_Tipos entity is mapped to its NoRef form with NoRefCliTipos.
                // ToList forces the mapping inside the try block, so mapping errors are logged and
                // turn into a null result.
                return ent.Select(p => p.NoRefCliTipos()).ToList();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // Passes the client id to ClientesDeleteAll and returns that method's result object
        // unchanged. On failure it returns null, not a result object.
        public ModificacionUI_V2 ClientesDeleteAll(int idCli)
        {
            try
            {
                return DsObjeto.ClientesDeleteAll(idCli);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // Fetches the special-data entities for one client and materializes their NoRefCliEsp
        // mappings into a list inside the try block.
        public IEnumerable<Clientes_Especial_NoRef> ClientesEspecialGet(int idCliente)
        {
            try
            {
                IEnumerable<Lansazo.DataAccess.Clientes_Especial> ce = DsObjeto.ClientesEspecialGet(idCliente);
                return ce.Select(p => p.NoRefCliEsp()).ToList();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // Maps each contact entity with NoRefCliCont.
        public IEnumerable<Clientes_Contactos_NoRef> ClientesContactosGet(int idCliente)
        {
            try
            {
                IEnumerable<Lansazo.DataAccess.Clientes_Contactos> cc = DsObjeto.ClientesContactosGet(idCliente);
                return cc.Select(p => p.NoRefCliCont());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // Shared body for the three contact saves. It copies the incoming NoRef onto a new
        // Clientes_Contactos entity, lets the caller's action adjust that entity, then hands it to
        // Clientes_Contactos_SaveChanges_V.
        private ModificacionUI_V2 ApplyContactoChanges(Lansazo.DataAccess.Clientes_Contactos_NoRef cliCont,
            Action<Lansazo.DataAccess.Clientes_Contactos> action)
        {
            ModificacionUI_V2 ret = null;

            try
            {
                Lansazo.DataAccess.Clientes_Contactos noRef = new Lansazo.DataAccess.Clientes_Contactos();
                // The mapping runs before the action, so the action always sees an entity already
                // filled from cliCont.
                cliCont.PropMapOverWrite(noRef);
                // This step is the only difference between create, update and delete.
                action(noRef);
                ret = DsObjeto.Clientes_Contactos_SaveChanges_V(noRef);
            }
            catch (Exception ex)
            {
                // Failures inside the helper are logged as the full ex.ToString() and give null.
                // The callers' own catch blocks therefore only handle errors raised outside this
                // try.
                ErrorLogger.Log(ex.ToString());
                ret = null;
            }

            return ret;
        }

        public ModificacionUI_V2 ClientesContactosSaveChanges_CREATE(Lansazo.DataAccess.Clientes_Contactos_NoRef cliCont)
        {

            try
            {
                // A no-op action sends the mapped entity to the save call exactly as received.
                return ApplyContactoChanges(cliCont, c => { });
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        public ModificacionUI_V2 ClientesContactosSaveChanges_UPDATE(Lansazo.DataAccess.Clientes_Contactos_NoRef cliCont)
        {
            try
            {
                // Takes the same path as CREATE, with a no-op action. Whether a row is inserted or
                // updated is decided inside Clientes_Contactos_SaveChanges_V, not here.
                return ApplyContactoChanges(cliCont, c => { });
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        public ModificacionUI_V2 ClientesContactosSaveChanges_DELETE(Lansazo.DataAccess.Clientes_Contactos_NoRef cliCont)
        {
            try
            {
                // Removes the mapped entity from the Clientes_Contactos set on DsObjeto before the
                // helper calls the save method. The value Remove returns is discarded.
                return ApplyContactoChanges(cliCont, c => { _ = DsObjeto.Clientes_Contactos.Remove(c); });
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // The date bounds are passed on as strings, without any parsing here. A failure returns
        // false, so false covers both a refusal from the data layer and an exception.
        public bool CrearCuposProductos(int idCliente, string fechaIni, string fechaFin, decimal cantidad)
        {
            try
            {
                return DsObjeto.CrearCuposProductos(idCliente, fechaIni, fechaFin, cantidad);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return false;
            }
        }

        // codigo is forwarded as given. clitipos is parsed from a comma-separated list such as
        // "2,4".
        public IEnumerable<Lansazo.DataAccess.VClientesDir_Det_NoRef> ClientesDireccionesFind(bool todos, string codigo, string clitipos)
        {
            try
            {
                Common ds = DsObjeto;
                // Unlike the other parsers, a null list becomes an empty array, so the data layer
                // never receives null for the type filter.
                int[] clitip = !clitipos.IsNull() ? clitipos.Split(',').Select(int.Parse).ToArray() : new int[0];
                IEnumerable<Lansazo.DataAccess.VClientesDir_Det> cds = ds.ClientesDireccionesFind(todos, codigo, clitip);
                // Each view row is mapped with NoRefVClientesDir and the list is materialized
                // inside the try block.
                return cds.Select(p => p.NoRefVClientesDir()).ToList();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        public IEnumerable<VClientesInvCupos_NoRef> ClientesInventariosCuposFind(bool todos, string idCli, string idInv)
        {
            try
            {

                IEnumerable<Lansazo.DataAccess.VClientesInvCupos> cic = DsObjeto.ClientesInventariosCuposFind(todos, idCli, idInv);
                // Materialized with ToList so that mapping errors from NoRefVClientesInvCupos are
                // caught below.
                return cic.Select(p => p.NoRefVClientesInvCupos()).ToList();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }

        // The address counterpart of ApplyContactoChanges. It builds a new Clientes_Direcciones
        // entity from the NoRef, runs the action and saves through
        // Clientes_Direcciones_SaveChanges. Its own catch logs ex.ToString() and returns null.
        private ModificacionUI_V2 ApplyDireccionChanges(Lansazo.DataAccess.Clientes_Direcciones_NoRef dir, Action<Lansazo.DataAccess.Clientes_Direcciones> action)
        {
            ModificacionUI_V2 ret = null;

            try
            {
                Lansazo.DataAccess.Clientes_Direcciones noRef = new Lansazo.DataAccess.Clientes_Direcciones();
                // The entity starts empty, so only the properties that PropMapOverWrite copies
                // from dir reach the save call.
                dir.PropMapOverWrite(noRef);
                action(noRef);
                ret = DsObjeto.Clientes_Direcciones_SaveChanges(noRef);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex.ToString());
                ret = null;
            }

            return ret;
        }

        public ModificacionUI_V2 ClientesDirSaveChanges_CREATE(Lansazo.DataAccess.Clientes_Direcciones_NoRef dir)
        {
            try
            {
                // The action copies dir onto the entity a second time, repeating the mapping the
                // helper has already done, so the saved entity again matches dir.
                return ApplyDireccionChanges(dir, c => dir.PropMapOverWrite(c));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Concat(ResourceStrings.Get(23269), ex.GetBaseException().Message, ResourceStrings.Get(23274), ex.StackTrace));
                return null;
            }
        }
        #endregion
    }
}
