/*
 * Exposes the service's economic-activity, cost-centre, branch and city operations as thin
 * wrappers over BL_Lansazo_ActividadesEcon, BLCentroCostos, BLSucursales and BLCiudades. Each call
 * builds a new business object from Conectar, forwards its arguments, and converts returned
 * entities into the _NoRef types where a conversion is written. Writes go through one private
 * Process method per entity. That method maps the incoming _NoRef object onto a new entity, lets
 * the public caller set its added, modified or deleted state, and then calls SaveChanges. An
 * exception raised inside any method's try is logged through LansazoException.WriteLineStatic and
 * replaced by false, 0 or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Lansazo.DataAccess;
using System.IdentityModel.Tokens;
using System.Data.Entity.Validation;
using Newtonsoft.Json;
using System.Reflection;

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

        #region ACTUALIZACION SI3W [EMpresasAct - Sucursales - CentroCostos - Ciudades - Cuentas_Empresa - _ClientesTiposDirecciones]

        IZSR_EmpresasActividades,
        IZSR_Sucursales,
        IZSR_CentrosDeCostos,
        IZSR_Ciudades,
        IZSR_Cuentas,
        IZSR_ClientesTiposDirecciones,
        #endregion

        #region ACTUALIZACION SI3W [FALTANTES USUARIOS Y PERMISOS]
        IZSR_Usuarios,
        IZSR_PermisosInterfacesUsuarios,
        IZSR_Parametros,
        #endregion

        #region FALTANTES GENERALES
        IZSR_Prefijos,
        IZSR_Monedas,
        IZSR_FormasDePago,
        IZSR_Encabezados,
        IZSR_Documentos,
        #endregion

        #region ACTUALIZACION SI3w [Documentos, Listas de precio --- Consultas varias de documento]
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
        #endregion

        IZSR_GestionBaseDeDatos,
        IZSR_Utilidades,
        IZSR_Prospectos,
        IZSR_ParametrosRecursos,
        IZSR_Menu,

        #region ACTUALIZACION SI3W [NOMINA - AUDITORÍAS - IMPORTAR DATOS]
        IZSR_Nomina,
        IZSR_Auditorias,
        IZSR_ImportarDatos,
        #endregion

        #region ACTUALIZACION SI3W [CHAT - CORREO ELÉCTRONICO]
        IZSR_Chat,
        IZSR_Email,
        #endregion

        #region ACTUALIZACION SI3W [CHAT - CORREO RIPS]
        IZSR_RIPS,
        #endregion

        #region ACTUALIZACION SI3W [CONTABILIZACIONES - ENVIO SMTP]
        IZSR_Contabilizaciones,
        IZSR_Correos,
        #endregion

        #region ACTUALIZACION SI3W [FINANCIAR - CLASIF IMPTO- BALANZAS Y REFERENCIAS]
        IZSR_Financiar,
        IZSR_ClasifImpto,
        IZSR_Balanzas,
        IZSR_Inventarios_Balanzas,
        #endregion

        #region ACTUALIZACION SI3W [PROPIEDAD HORIZONTAL - MESAS - IMPUESTOS - CONCILIACIÓN BANCARIA (NUEVA INTERFAZ)] / Creacion 20/07/2017
        IZSR_PropiedadHorizonta,
        IZSR_EncabezadosMesas,
        IZSR_Impuestos,
        IZSR_ConciliacionBancaria,
        #endregion

        #region ACTUALIZACION SI3W Creación 10/10/2017
        IZSR_Tareas,
        #endregion

        #region ACTUALIZACION SI3W Creación 25/11/2017
        IZSR_Treeview,
        IZSR_InterfacesLlaves,
        IZSR_AlertasPermisosUsuarios,
        IZSR_CalendariosImpuestos,
        IZSR_CalendariosFestivos,
        #endregion

        #region ACTUALIZACION SI3W [OTROS - AJUSTES SEGUN INTERFAZ] / Creación 01/02/2018
        IZSR_Departamentos,
        IZSR_EmpresasResolucionFacturacion,
        IZSR_HistoriaClinica,
        IZSR_CostoPromedio,
        IZSR_CodigosImpresora,

        IZSR_Tickets,
        #endregion

        #region ACTUALIZACION SI3W [IFRS - ACTIVOSFIJOS - PRODUCCION - PROCUCCIÓN AGRUP1 - 2 - 3 ( SOLO LA 2) ] / Creación 18/03/2018
        IZSR_IFRS,
        IZSR_ActivosFijos,
        IZSR_Produccion,
        IZSR_ProduccionAgrup1,
        IZSR_ProduccionAgrup2,
        IZSR_CierreYAperturaArqueoCaja,
        IZSR_InventarioColoresYTallas,
        #endregion

        #region ACTUALIZACION SI3W [SYNCRONIZATION ]
        IZSR_Synchronization,
        #endregion

        #region Interfaz POS
        IZSR_InterfazPOS,
        #endregion

        #region ACTUALIZACION SI3W [Facturación Electrónica – Códigos de barras – C4 MAXÍMOS Y MÍNIMOS]

        IZSR_FacturacionElectronica,
        IZSR_CodigoDeBarras,
        IZSR_MaximosYMinimos,
        IZSR_ClientesPuntos,

        #endregion

        #region ACTUALIZACION SI3W [ACTUALIZACION MAYO 2018 - PRECIOS PERSONALIZADOS - GENERAL - PRODUCTOS]
        IZSR_PreciosPersonalizados,
        #endregion

        #region ACTUALIZACION SI3W [ACTUALIZACION JULIO 2018 - WEB SERVICES QUE IMPLEMENTAN LA INTERFAZ IZSR_Web QUE A SU VEZ SON SERVICIOS RESTFUL PARA APIS DE TERCEROS]
        IZSR_Web,
        #endregion

        IZSR_InteligenciaArtificial,
        IZSR_DocElectronicos
    {

        #region EMPRESAS_ACTIVIDADES

        // Asks the activities business object whether idActiv is already in use. After a logged
        // exception it returns false, so a caller cannot tell a failure from a false answer.
        public bool EmpresasActivDuplicada(int idActiv)
        {
            try
            {

                // This method builds its business object with Conectar(true), as do
                // EmpresasActivMaxima and EmpresasActivFind. ActividadesFillsCombos,
                // ActividadesFillsCombosById and ActividadesUpdate call Conectar() without an
                // argument.
                var Datos = new BL_Lansazo_ActividadesEcon(Conectar(true));
                return Datos.EmpresasActivDuplicada(idActiv);
            }
            catch (Exception ex)
            {
                // MethodBase.GetCurrentMethod() inside the catch yields the enclosing method, so
                // the log names EmpresasActivDuplicada. Every catch below uses the same pattern
                // and records the method whose own try failed.
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return false;
            }
        }


        // Returns whatever the business layer reports as the highest activity value. The 0
        // returned after a logged exception cannot be told apart from a real 0.
        public int EmpresasActivMaxima()
        {
            try
            {

                var Datos = new BL_Lansazo_ActividadesEcon(Conectar(true));
                return Datos.EmpresasActivMaxima();
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return 0;
            }
        }

        public IEnumerable<Empresas_ActividadesEcon_NoRef> EmpresasActivFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                var Datos = new BL_Lansazo_ActividadesEcon(Conectar(true));
                // ToList runs the query and the casts while still inside the try. An error during
                // enumeration is therefore logged here and turns into null instead of reaching the
                // caller.
                return Datos.EmpresasActivFind(todos, codigo, descripcion).Select(c => (Empresas_ActividadesEcon_NoRef)c).ToList();
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        // Returns the CombosUI list exactly as the business layer builds it, with no conversion,
        // or null after a logged exception.
        public IEnumerable<CombosUI> ActividadesFillsCombos()
        {
            try
            {
                return (new BL_Lansazo_ActividadesEcon(Conectar())).ActividadesFillsCombos();
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        // idActiv carries the selected ids as a single string, and disable is passed through
        // unchanged.
        public IEnumerable<CombosUI> ActividadesFillsCombosById(string idActiv, bool disable)
        {
            try
            {
                // A null or empty idActiv sends a null array. Any other value goes through
                // SplitToInt with "t" and is copied with ToArray. Conectar() is called once for
                // the constructor and again for the first argument of ActividadesFillsCombosById.
                return (new BL_Lansazo_ActividadesEcon(Conectar())).ActividadesFillsCombosById(Conectar()
                  , (idActiv.IsNotNullOrEmpty() ? idActiv.SplitToInt("t").ToArray() : null), disable);
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        // Hands the activity id string to the business layer as it is, with no SplitToInt step,
        // and returns its EntidadBaseUI list.
        public IEnumerable<EntidadBaseUI> ActividadesUpdate(string idActividad)
        {
            try
            {
                return (new BL_Lansazo_ActividadesEcon(Conectar()
                    )).ActividadesUpdate(idActividad);
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        #endregion

        #region CENTRO COSTOS


        //Listas Centros de Costos
        public IEnumerable<CentroCostos_NoRef> CentroCGet(string ids)
        {
            // Uses the same id-string handling as ActividadesFillsCombosById: null or empty ids
            // give a null array to CentroCGet. The entities are cast to CentroCostos_NoRef and
            // listed before the try is left.
            try
            {
                return (new BLCentroCostos(Conectar())
                    ).CentroCGet(Conectar()

                  , (ids.IsNotNullOrEmpty() ? ids.SplitToInt("t").ToArray() : null)
                    ).Select(c => (CentroCostos_NoRef)c).ToList();
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }


        // Shared write path for the three CentroCSaveChanges methods. A new CentroCostos is filled
        // from cc by Interface.Map, actionUpdateNoRef sets its change state, and
        // BLCentroCostos.SaveChanges returns the ModificacionUI_V2 result.
        private ModificacionUI_V2 ProcessCentroCostos(CentroCostos_NoRef cc, Action<CentroCostos> actionUpdateNoRef)
        {
            try
            {
                #region Asigna Propiedades Fantasma y Exepcion Referencia CTL

                CentroCostos CCNEW = new CentroCostos();

                Interface.Map(cc, CCNEW);
                // The state action runs after mapping, on the finished entity, so SaveChanges
                // receives the mark chosen by the public method.
                actionUpdateNoRef(CCNEW);

                #endregion

                // An exception in the mapping, in the action or in SaveChanges is logged under
                // ProcessCentroCostos and produces null.
                return (new BLCentroCostos(Conectar())).SaveChanges(Conectar(), CCNEW);
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        // Marks the mapped entity as added. ProcessCentroCostos already logs its own failures and
        // returns null, so a null from here can come from either method's catch.
        public ModificacionUI_V2 CentroCSaveChanges_CREATE(CentroCostos_NoRef cc)
        {
            try
            {
                return ProcessCentroCostos(cc, new Action<CentroCostos>(delegate (CentroCostos obj) { obj.MarkAsAdded(); }));
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        // Follows the same path as the create method, except that the mapped entity is marked as
        // modified before SaveChanges.
        public ModificacionUI_V2 CentroCSaveChanges_UPDATE(CentroCostos_NoRef cc)
        {
            try
            {
                return ProcessCentroCostos(cc, new Action<CentroCostos>(delegate (CentroCostos obj) { obj.MarkAsModified(); }));
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        // Deletion also maps cc in full, and only the MarkAsDeleted call differs from the create
        // and update methods.
        public ModificacionUI_V2 CentroCSaveChanges_DELETE(CentroCostos_NoRef cc)
        {
            try
            {
                return ProcessCentroCostos(cc, new Action<CentroCostos>(delegate (CentroCostos obj) { obj.MarkAsDeleted(); }));
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }
        // Checks ccd through BLCentroCostos.CentroCDuplicado. False is returned both for that
        // answer and after a logged exception.
        public bool CentroCDuplicado(int ccd)
        {
            try
            {
                return (new BLCentroCostos(Conectar())).CentroCDuplicado(Conectar(), ccd);
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return false;
            }
        }
        public IEnumerable<CentroCostos_NoRef> CentroCostosFind(bool todos, string id, string descripcion, string sucursal)
        {
            try
            {
                var Datos = new BLCentroCostos(Conectar());
                // The cast and ToList run inside the try, so an enumeration error is logged and
                // gives null.
                return Datos.CentroCostosFind(Conectar(), todos, id, descripcion, sucursal).Select(c => (CentroCostos_NoRef)c).ToList();
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }


        // Unlike CentroCGet, the combo methods return the business layer's EntidadBaseUI items
        // with no conversion.
        public IEnumerable<EntidadBaseUI> CentroCostosFillsCombos()
        {
            try
            {
                return (new BLCentroCostos(Conectar())).CentroCostosFillsCombos();
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> CentroCostosFillsCombosById(string IdCentroC)
        {
            try
            {
                // IdCentroC gets the same null-or-SplitToInt treatment as the ids of CentroCGet
                // before it is sent along with a second Conectar() call.
                return (new BLCentroCostos(Conectar())).CentroCostosFillsCombosById(Conectar(), (IdCentroC.IsNotNullOrEmpty() ? IdCentroC.SplitToInt("t").ToArray() : null));
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        #endregion


        #region SUCURSALES - DONDE USO - CONTROLES SEGUN OPCIONES - INTERFACE ENCABEZADOS MOVIMIENTOS

        // Builds each Sucursales_NoRef with ToSucursal_NoRef rather than a cast. The ids string
        // becomes an array the same way as in CentroCGet.
        public IEnumerable<Sucursales_NoRef> SucursalesGet(string ids)
        {
            try
            {
                // No ToList follows the Select, so the projection runs only when the caller
                // enumerates the result, after this method has returned.
                return (new BLSucursales(Conectar())
                    ).SucursalesGet(Conectar()

                  , (ids.IsNotNullOrEmpty() ? ids.SplitToInt("t").ToArray() : null) ).Select(s => s.ToSucursal_NoRef() );

            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }


        // Write path for branches, built like ProcessCentroCostos: it maps cc onto a new
        // Sucursales, applies the caller's state mark, then saves through BLSucursales with a
        // second Conectar() call.
        private ModificacionUI_V2 ProcessSucursales(Sucursales_NoRef cc, Action<Sucursales> actionUpdateNoRef)
        {
            try
            {
                #region Asigna Propiedades Fantasma y Exepcion Referencia CTL
                Sucursales CCNEW = new Sucursales();

                Interface.Map(cc, CCNEW);
                actionUpdateNoRef(CCNEW);

                #endregion

                return (new BLSucursales(Conectar())).SaveChanges(Conectar(), CCNEW);
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        // Saves the mapped branch as added. A null result means that either ProcessSucursales or
        // this method logged an exception.
        public ModificacionUI_V2 SucursalesSaveChanges_CREATE(Sucursales_NoRef Sucursal)
        {
            try
            {
                return ProcessSucursales(Sucursal, new Action<Sucursales>(delegate (Sucursales obj) { obj.MarkAsAdded(); }));
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        // Saves the mapped branch as modified through the same ProcessSucursales path.
        public ModificacionUI_V2 SucursalesSaveChanges_UPDATE(Sucursales_NoRef Sucursal)
        {
            try
            {
                return ProcessSucursales(Sucursal, new Action<Sucursales>(delegate (Sucursales obj) { obj.MarkAsModified(); }));
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        // Saves the mapped branch as deleted, after Sucursal has still been mapped in full.
        public ModificacionUI_V2 SucursalesSaveChanges_DELETE(Sucursales_NoRef Sucursal)
        {
            try
            {
                return ProcessSucursales(Sucursal, new Action<Sucursales>(delegate (Sucursales obj) { obj.MarkAsDeleted(); }));
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }
        // Forwards IdSucur as an int. False is also the result after a logged exception.
        public bool SucursalesDuplicada(int IdSucur)
        {
            try
            {
                return (new BLSucursales(Conectar())).SucursalesDuplicada(Conectar(), IdSucur);
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return false;
            }
        }

        // Here ToList follows ToSucursal_NoRef, so, unlike in SucursalesGet, the conversion runs
        // inside the try.
        public IEnumerable<Sucursales_NoRef> SucursalesFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                var Datos = new BLSucursales(Conectar());
                return Datos.SucursalesFind(Conectar(), todos, codigo, descripcion).Select(s => s.ToSucursal_NoRef() ).ToList();

            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }


        // Returns BLSucursales' combo items unchanged, or null after a logged exception.
        public IEnumerable<EntidadBaseUI> SucursalesFillsCombos()
        {
            try
            {
                return (new BLSucursales(Conectar())).SucursalesFillsCombos();
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        // IdSucursal arrives as a single int and is passed on directly, so no string splitting
        // happens here.
        public IEnumerable<EntidadBaseUI> SucursalesFillsCombosById(int IdSucursal)
        {
            try
            {
                return (new BLSucursales(Conectar())).SucursalesFillsCombosById(Conectar(), IdSucursal);
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        // Takes no filter. Like SucursalesGet, it returns an unmaterialised ToSucursal_NoRef
        // projection of what SucursalesGetDir yields.
        public IEnumerable<Sucursales_NoRef> SucursalesGetDir()
        {
            try
            {
                return (new BLSucursales(Conectar())
                    ).SucursalesGetDir(Conectar()).Select(s => s.ToSucursal_NoRef());

            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        #endregion

        #region CIUDAD



        // Cities follow the CentroCGet pattern. Null or empty ids give a null array, and any other
        // value goes through SplitToInt with "t". Each entity is cast to Ciudades_NoRef and listed
        // inside the try.
        public IEnumerable<Ciudades_NoRef> CiudadesGet(string ids)
        {
            try
            {
                return (new BLCiudades(Conectar())
                    ).CiudadesGet(Conectar()

                  , (ids.IsNotNullOrEmpty() ? ids.SplitToInt("t").ToArray() : null)
                    ).Select(cd => (Ciudades_NoRef)cd).ToList();
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        // Write path for cities: a new Ciudades is filled from cc by Interface.Map, given its
        // change state by actionUpdateNoRef, then saved by BLCiudades.SaveChanges. Any exception
        // is logged under ProcessCiudades and yields null.
        private ModificacionUI_V2 ProcessCiudades(Ciudades_NoRef cc, Action<Ciudades> actionUpdateNoRef)
        {
            try
            {
                #region Asigna Propiedades Fantasma y Exepcion Referencia CTL

                Ciudades CCNEW = new Ciudades();

                Interface.Map(cc, CCNEW);
                actionUpdateNoRef(CCNEW);

                #endregion

                return (new BLCiudades(Conectar())).SaveChanges(Conectar(), CCNEW);
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return null;
            }
        }

        #endregion
    }
}
