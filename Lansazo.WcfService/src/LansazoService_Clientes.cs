/*
 * Exposes the customer operations of the service as thin wrappers over the data-access class
 * Common, inside one part of a partial class that implements many service contracts. Each method
 * creates a fresh Common, forwards its arguments unchanged and returns that result, so no
 * data-access state is carried between calls. Any exception is wrapped in a FaultException
 * carrying a LansazoException with a message, detail, origin label and stack, handed to
 * ExceptionList.AddException, and replaced by a fallback return value (false or null) instead of
 * being thrown from here. The plain and _V2 pairs share one data-access call and differ only in
 * how much of its result they return.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.General;
using System.Data.Entity;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService : ILansazoService, IZS_Bodegas, IZS_Unidades, IZS_Empresas, IZS_UnidadesTipos, IZS_Lotes, IZS_Clientes, IZS_Productos, IZS_ClientesZona1, IZS_ClientsZona2, IZS_ClientsZona3, IZS_InventariosListas, IZS_ClientesAgrup1
        , IZS_ClientesAgrup2, IZS_ClientesAgrup3, IZS_Servicios, IZS_InventariosAgrup1, IZS_InventariosAgrup2, IZS_EmpresasActividades, IZS_Sucursales, IZS_CentrosDeCostos
        , IZS_Ciudades, IZS_Cuentas, IZS_ClientesTiposDirecciones, IZS_Usuarios, IZS_PermisosInterfacesUsuarios, IZS_Parametros, IZS_Prefijos, IZS_Monedas
        , IZS_FormasDePago, IZS_Encabezados, IZS_Documentos, IZS_ListasDePrecio, IZS_EncabezadosMov, IZS_EncabezadosCont, IZS_InventariosExistencias
        , IZS_Inventarios, IZS_Generales, IZS_MediosMagneticos, IZS_Paises, IZS_VCrucesTodosDocs, IZS_PlantillasDocumentos, IZS_Automotores
        , IZS_GestionBaseDeDatos, IZS_Utilidades, IZS_Prospectos, IZS_ParametrosRecursos, IZS_Menu, IZS_Nomina, IZS_Auditorias, IZS_ImportarDatos, IZS_Chat, IZS_Email, IZS_RIPS
        , IZS_Contabilizaciones, IZS_Correos, IZS_Financiar, IZS_ClasifImpto, IZS_Balanzas, IZS_Inventarios_Balanzas, IZS_PropiedadHorizonta, IZS_EncabezadosMesas
        , IZS_Impuestos, IZS_ConciliacionBancaria, IZS_Tareas, IZS_Treeview, IZS_InterfacesLlaves, IZS_AlertasPermisosUsuarios, IZS_CalendariosImpuestos, IZS_CalendariosFestivos
        , IZS_Departamentos, IZS_EmpresasResolucionFacturacion, IZS_HistoriaClinica, IZS_CostoPromedio, IZS_CodigosImpresora, IZS_Tickets, IZS_IFRS, IZS_ActivosFijos, IZS_Produccion, IZS_ProduccionAgrup1, IZS_ProduccionAgrup2
        , IZS_CierreYAperturaArqueoCaja, IZS_InventarioColoresYTallas, IZS_Synchronization, IZS_InterfazPOS, IZS_FacturacionElectronica
        , IZS_CodigoDeBarras, IZS_MaximosYMinimos, IZS_ClientesPuntos, IZS_PreciosPersonalizados, IZS_Web , IZS_InteligenciaArtificial, IZS_DocElectronicos
    {
        #region Clientes

        // Passes the customer id and the validarCupo flag straight to Common and returns its
        // boolean; callers cannot tell a failed save that returned false apart from an exception,
        // because both produce false.
        public bool ClientesCupoInvCheckSaveChanges(int idCli, bool validarCupo)
        {
            try
            {
                // A new Common is built on every call, so nothing from an earlier request is
                // reused here.
                var dal = new Common();
                return dal.ClientesCupoInvCheckSaveChanges(idCli, validarCupo);
            }
            catch (Exception ex)
            {
                // The fault is built and recorded but not thrown here; the catch block ends with a
                // normal return, so the caller receives a value rather than a fault.
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error grabando cupo.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesCupoInvCheckSaveChanges en LansazoService", ExceptionList.GetStack(ex))));
                // false is the fallback whenever anything in the try block throws, including the
                // construction of Common.
                return false;
            }
        }

        // Older form of the save operation that keeps the ModificacionUI return type for existing
        // callers of this contract.
        public ModificacionUI ClientesSaveChanges(Clientes cliente)
        {
            try
            {
                var dal = new Common();
                // Common returns a ModificacionUI_V2, and General.ConvertFromNewV2ToModificacionUI
                // turns it into the older ModificacionUI, so this overload and
                // ClientesSaveChanges_V2 run the same save and differ only in the shape of the
                // result.
                return General.ConvertFromNewV2ToModificacionUI(dal.ClientesSaveChanges(cliente));
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesSaveChanges.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesSaveChanges en LansazoService", ExceptionList.GetStack(ex))));
                // null signals failure here, so callers must check for null before reading the
                // modification result.
                return null;
            }
        }

        // Returns the ModificacionUI_V2 from Common without conversion, giving callers whatever
        // that type carries beyond the older result.
        public ModificacionUI_V2 ClientesSaveChanges_V2(Clientes cliente)
        {
            try
            {
                var dal = new Common();
                // Same data-access call as ClientesSaveChanges above, so a change to the save
                // logic in Common affects both overloads.
                return dal.ClientesSaveChanges(cliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesSaveChanges.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesSaveChanges en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        // The optional parameters default to esOcul false, EsPerso false and idCliente null, and
        // are all forwarded to Common unchanged, so a caller that omits them gets exactly those
        // values in the query.
        public IEnumerable<EntidadBaseUI> ClientesFillsCombos(int[] tipoClientes, bool disable, bool esOcul = false, bool EsPerso = false, int? idCliente = null)
        {
            try
            {
                var dal = new Common();
                // The sequence is returned as Common produces it; no copy or materialisation
                // happens in this method.
                return dal.ClientesFillsCombos(tipoClientes, disable, esOcul, EsPerso, idCliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesFillCombosTipo.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesFillCombosTipo en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        // tipoClientes and campo are passed through as received; any filtering or choice of the
        // displayed field happens inside Common.
        public IEnumerable<ClientesUI> ClientesFillCombosDocs(int[] tipoClientes, string campo)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesFillCombosDocs(tipoClientes, campo);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesFillCombosDocs.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesFillCombosDocs en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        // Takes no arguments, so the result depends only on what Common reads at call time.
        public IEnumerable<ClientesUI> ClientesFillCombosEmps()
        {
            try
            {
                var dal = new Common();
                return dal.ClientesFillCombosEmps();
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesFillCombosDocs.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesFillCombosDocs en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        // Unlike most methods here, the customer id arrives as a string and is passed to Common in
        // that form without parsing.
        public IEnumerable<ClientesDirUI> ClientesDireccionesFillCombos(string idCliente)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesDireccionesFillCombos(idCliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesDireccionesFillCombos.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesDireccionesFillCombos en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        // Takes a single customer id, while ClientesFillCombosById below takes an array of ids;
        // both forward the disable flag unchanged.
        public IEnumerable<ClientesUI> ClientesFillCombosDocsById(int idCliente, bool disable)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesFillCombosDocsById(idCliente, disable);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesFillCombosDocsById.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesFillCombosDocs en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        // The id array goes to Common as given; an empty or null array is not checked here.
        public IEnumerable<EntidadBaseUI> ClientesFillCombosById(int[] idCliente, bool disable)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesFillCombosById(idCliente, disable);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesFillCombosById.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesFillCombosById en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        // Returns only success or failure of the delete; use ClientesDeleteAll_V2 when the caller
        // needs the full result object.
        public bool ClientesDeleteAll(int idCli)
        {
            try
            {
                var dal = new Common();
                // The boolean result is true only when the result code (Cod) equals 0, so this
                // overload reports only that outcome and drops any other detail. On an exception it
                // returns false, the same value as a non-zero code.
                return (dal.ClientesDeleteAll(idCli).Cod == 0);
            }
            catch(Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesDeleteAll.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesDeleteAll en LansazoService", ExceptionList.GetStack(ex))));
                return false;
            }
        }

        // Shares the data-access call with ClientesDeleteAll but returns the whole
        // ModificacionUI_V2 instead of collapsing it to a boolean.
        public ModificacionUI_V2 ClientesDeleteAll_V2(int idCli)
        {
            try
            {
                var dal = new Common();
                // The result is returned even when its Cod is non-zero, so the caller must inspect
                // Cod to tell success from a reported failure.
                return dal.ClientesDeleteAll(idCli);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesDeleteAll_V2.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesDeleteAll en LansazoService_V2", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        // idCli is nullable and is forwarded as is, so a null id reaches Common unchanged; how
        // null is treated is decided there.
        public IEnumerable<EntidadBaseUI> ClientesInvCuposFillCombos(int? idCli, bool disable)
        {
            try
            {
                var dal = new Common();
                // Like the other list methods, a failure yields null rather than an empty
                // sequence, so callers binding the result must handle null.
                return dal.ClientesInvCuposFillCombos(idCli,disable);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesInvCuposFillCombos.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesInvCuposFillCombos en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        #endregion
    }
}
