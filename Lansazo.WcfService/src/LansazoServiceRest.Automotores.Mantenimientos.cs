/*
 * Serves the vehicle-maintenance part of the REST service: maintenance types, vehicle groupings
 * and maintenance records. Each method gets a connection from ConexionV2(true) and hands it, with
 * its arguments, to a static logic class. Each method also catches every exception, logs it
 * through Log.Error and returns a fallback instead of throwing: null for sequences, false for
 * booleans and 0 for integers. Results from the data layer are mapped through GetNoRef before they
 * are returned, except for the combo list.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System;
using Lansazo.General;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.ServiceModel.Description;

namespace Lansazo.WcfService
{    
    public partial class LansazoServiceRest : ILansazoServiceRest,
                                   IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos,
                                   IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1,
                                   IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas,
                                   IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3,
                                   IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2,
                                   IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos,
                                   IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones,
                                   IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros,
                                   IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados,
                                   IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, 
                                   IZSR_EncabezadosCont, IZSR_InventariosExistencias,
                                   IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos,
                                   IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos,
                                   IZSR_Automotores,
                                   IZSR_GestionBaseDeDatos, IZSR_Utilidades,
                                   IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu,
                                   IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat,
                                   IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar,
                                   IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta,
                                   IZSR_EncabezadosMesas, 
                                   IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves,
                                   IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos,
                                   IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora,
                                   IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2,
                                   IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica,
                                   IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region Mantenimientos Tipos
        // Returns the maintenance types for the given ids, or whatever the logic class returns
        // when no ids are given. The Select is lazy, so GetNoRef runs only when the caller
        // enumerates the result. That happens after this method has returned, outside the try
        // block.
        public IEnumerable<Reparacion_Automotores_Mant_Tipos_NoRef> MantenimientosTiposGet(string ids)
        {
            try
            {
                Common common = ConexionV2(true);
                // The ids arrive packed in one string, separated by the letter 't'. For example,
                // "3t7t12" becomes {3, 7, 12}. A null or empty string passes null to List. Any
                // piece that is not an integer throws a FormatException from int.Parse, and the
                // catch block turns it into a null result. A trailing separator, as in "3t",
                // leaves an empty piece and fails the same way.
                int[] arrIds = !string.IsNullOrEmpty(ids) ? ids.Split('t').Select(x => int.Parse(x)).ToArray() : null;
                return MantenimientosTiposLogic.List(common, arrIds).Select(MantenimientosTiposLogic.GetNoRef);
            }
            catch (Exception e)
            {
                // All four pieces of the exception go to the log, so the inner exception is kept
                // even though the caller only sees null.
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }

        // Passes the logic class's duplicate check straight through. A false result can mean
        // either "not duplicated" or "the check failed and was logged".
        public bool MantenimientosTiposDuplicada(int TipoMant)
        {
            try { return MantenimientosTiposLogic.Duplicada(ConexionV2(true), TipoMant); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return false;
            }
        }
        // ToList runs the query and the GetNoRef mapping inside the try block. Errors in either
        // step are therefore caught and logged here, unlike the lazy Get methods.
        public IEnumerable<Reparacion_Automotores_Mant_Tipos_NoRef> MantenimientosTiposFind(bool todos, string codigo, string descripcion)
        {
            try { return MantenimientosTiposLogic.Find(ConexionV2(true), todos, codigo, descripcion).Select(MantenimientosTiposLogic.GetNoRef).ToList(); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        // Returns the value computed by Maxima. A result of 0 can also mean the call failed.
        public int MantenimientosTiposMaxima()
        {
            try { return MantenimientosTiposLogic.Maxima(ConexionV2(true)); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return 0;
            }
        }
        // Returns the logic class's combo entries as they are, typed as EntidadBaseUI, with no
        // GetNoRef mapping.
        public IEnumerable<EntidadBaseUI> MantenimientosTiposFillsCombos()
        {
            try { return MantenimientosTiposLogic.FillCombos(ConexionV2(true)); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        #endregion

        #region Agrupacion
        // Works like MantenimientosTiposGet, with the same 't'-separated id parsing, but on
        // vehicle groupings through AutomotoresAgrupLogic.
        public IEnumerable<Reparacion_Automotores_Agrup_NoRef> AutomotoresAgrupGet(string ids)
        {
            try
            {
                Common common = ConexionV2(true);
                // Uses the same rule as the maintenance types. "5t9" selects groupings 5 and 9,
                // and malformed input ends in the catch block with a null result.
                int[] arrIds = !string.IsNullOrEmpty(ids) ? ids.Split('t').Select(x => int.Parse(x)).ToArray() : null;
                return AutomotoresAgrupLogic.List(common, arrIds).Select(AutomotoresAgrupLogic.GetNoRef);
            }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        // A false result can mean either no duplicate or a logged failure.
        public bool AutomotoresAgrupDuplicada(int Agrup)
        {
            try { return AutomotoresAgrupLogic.Duplicada(ConexionV2(true), Agrup); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return false;
            }
        }
        // Unlike MantenimientosTiposFind, this one also takes an id filter, passed as a string
        // together with codigo and descripcion. The results are fully built with ToList before
        // returning.
        public IEnumerable<Reparacion_Automotores_Agrup_NoRef> AutomotoresAgrupFind(bool todos, string id, string codigo, string descripcion)
        {
            try { return AutomotoresAgrupLogic.Find(ConexionV2(true), todos, id, codigo, descripcion).Select(AutomotoresAgrupLogic.GetNoRef).ToList(); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        // Returns the grouping value from Maxima, or 0 after a logged failure.
        public int AutomotoresAgrupMaxima()
        {
            try { return AutomotoresAgrupLogic.Maxima(ConexionV2(true)); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return 0;
            }
        }
        #endregion

        #region Mantenimientos
        // idAuto goes to the logic layer as a string, unparsed. The result is a lazy projection,
        // so GetNoRef runs when the caller enumerates it.
        public IEnumerable<Reparacion_Automotores_Mantenimientos_NoRef> MantenimientosGet(string idAuto)
        {
            try
            {
                return MantenimientosLogic.List(ConexionV2(true), idAuto).Select(MantenimientosLogic.GetNoRef);
            }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        // Takes the maintenance id as an int and returns a sequence rather than a single item. The
        // result is lazily mapped like MantenimientosGet.
        public IEnumerable<Reparacion_Automotores_Mantenimientos_NoRef> MantenimientosGetById(int idMant)
        {
            try
            {
                return MantenimientosLogic.ListById(ConexionV2(true), idMant).Select(MantenimientosLogic.GetNoRef);
            }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        // Passes the document header to MantenimientosLogic.GenerarTiempoMaquina on a new
        // connection. It returns that call's result, or false if it throws.
        public bool GenerarTiempoMaquina(Encabezados enc)
        {
            try { return MantenimientosLogic.GenerarTiempoMaquina(ConexionV2(true), enc); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return false;
            }
        }
        // Queries the maintenance registry through MantenimientosRegLogic, a different logic class
        // from the other maintenance methods. Both filters are strings, and the results are built
        // with ToList inside the try block.
        public IEnumerable<Reparacion_Automotores_Mantenimientos_Registros_NoRef> MantenimientosRegFind(bool todos, string IdAutomotor, string IdTipoMant)
        {
            try { return MantenimientosRegLogic.Find(ConexionV2(true), todos, IdAutomotor, IdTipoMant).Select(MantenimientosRegLogic.GetNoRef).ToList(); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }        
        #endregion
    }
}
