/*
 * Exposes the payroll save operations and one payroll combo lookup of the service. Each method
 * creates a new Common instance, passes its argument to the matching Common method and returns
 * what it gives back. No state is kept between calls, so the methods can be called in any order.
 * The plain save methods return only the Tipo member of Common's result, while the _V2 methods
 * return the whole object. Any exception is caught, logged through HelperServiceDAL.RegistrarError
 * with the exception and its inner exception, and turned into a null return.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using Lansazo.DataAccess;

namespace Lansazo.WcfService {
    public partial class LansazoService : ILansazoService, IZS_Bodegas, IZS_Unidades, IZS_Empresas
        , IZS_UnidadesTipos, IZS_Lotes, IZS_Clientes, IZS_Productos
        , IZS_ClientesZona1, IZS_ClientsZona2, IZS_ClientsZona3
        , IZS_InventariosListas, IZS_ClientesAgrup1, IZS_ClientesAgrup2, IZS_ClientesAgrup3
        , IZS_Servicios, IZS_InventariosAgrup1, IZS_InventariosAgrup2
        , IZS_EmpresasActividades, IZS_Sucursales, IZS_CentrosDeCostos
        , IZS_Ciudades, IZS_Cuentas, IZS_ClientesTiposDirecciones
        , IZS_Usuarios, IZS_PermisosInterfacesUsuarios, IZS_Parametros, IZS_Prefijos
        , IZS_Monedas, IZS_FormasDePago, IZS_Encabezados, IZS_Documentos, IZS_ListasDePrecio
        , IZS_EncabezadosMov, IZS_EncabezadosCont, IZS_InventariosExistencias
        , IZS_Inventarios, IZS_Generales, IZS_MediosMagneticos, IZS_Paises, IZS_VCrucesTodosDocs
        , IZS_PlantillasDocumentos, IZS_Automotores, IZS_GestionBaseDeDatos, IZS_Utilidades, IZS_Prospectos, IZS_ParametrosRecursos, IZS_Menu
        , IZS_Nomina, IZS_Auditorias, IZS_ImportarDatos
        , IZS_Chat, IZS_Email, IZS_RIPS, IZS_Contabilizaciones, IZS_Correos
        , IZS_Financiar, IZS_ClasifImpto
        , IZS_Balanzas, IZS_Inventarios_Balanzas, IZS_PropiedadHorizonta, IZS_EncabezadosMesas
        , IZS_Impuestos, IZS_ConciliacionBancaria, IZS_Tareas, IZS_Treeview, IZS_InterfacesLlaves
        , IZS_AlertasPermisosUsuarios, IZS_CalendariosImpuestos, IZS_CalendariosFestivos
        , IZS_Departamentos, IZS_EmpresasResolucionFacturacion, IZS_HistoriaClinica
        , IZS_CostoPromedio, IZS_CodigosImpresora, IZS_Tickets, IZS_IFRS, IZS_ActivosFijos
        , IZS_Produccion, IZS_ProduccionAgrup1, IZS_ProduccionAgrup2, IZS_CierreYAperturaArqueoCaja
        , IZS_InventarioColoresYTallas, IZS_Synchronization
        , IZS_InterfazPOS, IZS_FacturacionElectronica, IZS_CodigoDeBarras, IZS_MaximosYMinimos
        , IZS_ClientesPuntos, IZS_PreciosPersonalizados, IZS_Web, IZS_InteligenciaArtificial, IZS_DocElectronicos
    {

        #region Menu Favoritos
        #endregion
        // Saves a contract type and returns only the Tipo part of the Common result, dropping the
        // rest of it.
        public EntidadBaseUI NominaTiposContratosSaveChanges(Nomina_TiposContratos tipo)
        {
            try
            {
                // Tipo is read straight off the result, so a null result from Common would throw
                // here and reach the catch block, which returns null.
                return new Common().NominaTiposContratosSaveChanges(tipo).Tipo;
            }
            catch (Exception e)
            {
                // The log line joins the outer and the inner exception text with "=>" separators,
                // so both levels appear in one entry.
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                // Returning null instead of rethrowing means the client sees no service fault, so
                // a null reply is the only sign that the save failed.
                return null;
            }
        }
        #region Nómina - BasesItems

        // Same Common call as the _V2 variant below, but only the Tipo member reaches the caller.
        public EntidadBaseUI Nomina_BasesItemsSaveChanges(Nomina_BasesItems bitems)
        {
            try
            {
                return new Common().Nomina_BasesItemsSaveChanges(bitems).Tipo;
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }


        // Returns the full result of Common.Nomina_BasesItemsSaveChanges, so callers that need
        // more than the Tipo member should use this method.
        public ModificacionUI_V2 Nomina_BasesItemsSaveChanges_V2(Nomina_BasesItems bitems)
        {
            try
            {
                return new Common().Nomina_BasesItemsSaveChanges(bitems);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        #endregion

        #region Nómina - Contratos
        // Saves a contract and, like the other plain save methods, passes back only the Tipo
        // member of the Common result.
        public EntidadBaseUI NominaContratosSaveChanges(Nomina_Contratos contrato)
        {
            try
            {
                return new Common().NominaContratosSaveChanges(contrato).Tipo;
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        // Full-result variant of NominaContratosSaveChanges, backed by the same Common method.
        public ModificacionUI_V2 NominaContratosSaveChanges_V2(Nomina_Contratos contrato)
        {
            try
            {
                return new Common().NominaContratosSaveChanges(contrato);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        #endregion

        #region Nómina - Sueldos
        #endregion

        #region Nómina - Combos para sueldos
        // Returns the contract entries for payroll combos, with esActivo passed through unchanged,
        // including when it is null.
        public List<EntidadBaseUI> NominaClientesContratosFillCombos(bool? esActivo)
        {
            try
            {
                // The first argument is always false here, so callers of this method cannot change
                // it; only esActivo comes from the request.
                return new Common().NominaClientesContratosFillCombos(false, esActivo);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        #endregion

        #region Nómina - Cargos
        // Saves a position and returns the Tipo member of the Common result, or null if any
        // exception was raised.
        public EntidadBaseUI NominaCargosSaveChanges(Nomina_Cargos cargo)
        {
            try
            {
                return new Common().NominaCargosSaveChanges(cargo).Tipo;
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        #endregion

        #region Nómina - Conceptos
        // Saves a payroll item (the region is named Conceptos) and returns the Tipo member of the
        // Common result, or null after logging a failure.
        public EntidadBaseUI NominaItemsSaveChanges(Nomina_Items item)
        {
            try
            {
                return new Common().NominaItemsSaveChanges(item).Tipo;
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        #endregion
    }
}
