/*
 * Exposes service operations for prospect product comparisons, warehouses, scales and scale
 * frames. Reads create a new Common, run its query, copy each entity into its NoRef form and build
 * a list. Writes create an empty entity, set its change state through a delegate, copy the
 * incoming NoRef values onto it, and pass it to the ContextoUTB() save method for that entity.
 * Every public method catches exceptions, reports them through Mensajes.ExcepcionInmediata and
 * returns null, false or 0 in their place. Id lists arrive as one string of integers separated by
 * the letter 't'.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest,
        //***********************************Parametrizaciones************************************************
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
        //***********************************Movimientos******************************************************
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
        //****************************CLIENTES_PROSPECTOS_PRODUCTOS_COMP***********************************************
        #region Clientes_Prospectos_Productos_Comp

        public ModificacionUI_V2 ClientesProspectosProductosCompSaveChanges_CREATE(Clientes_Prospectos_Productos_Comp_NoRef ClienteProspectosProductosComp)
        {
            // SaveProspectProductoComp receives the lambda that marks the entity as added. The
            // CREATE, UPDATE and DELETE methods differ only in which Mark call they pass.
            try
            {
                return this.SaveProspectProductoComp(ClienteProspectosProductosComp, (Clientes_Prospectos_Productos_Comp total) => total.MarkAsAdded());
            }
            catch (Exception e)
            {
                // The exception is reported, not rethrown, so a null result is the only sign of
                // failure the caller gets.
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return null;
            }
        }

        // The same helper is used as in CREATE, with the entity marked as modified instead.
        public ModificacionUI_V2 ClientesProspectosProductosCompSaveChanges_UPDATE(Clientes_Prospectos_Productos_Comp_NoRef ClienteProspectosProductosComp)
        {
            try
            {
                return this.SaveProspectProductoComp(ClienteProspectosProductosComp, (Clientes_Prospectos_Productos_Comp total) => total.MarkAsModified());

            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return null;
            }
        }

        // The same helper is used as in CREATE, with the entity marked as deleted.
        public ModificacionUI_V2 ClientesProspectosProductosCompSaveChanges_DELETE(Clientes_Prospectos_Productos_Comp_NoRef ClienteProspectosProductosComp)
        {
            try
            {
                return this.SaveProspectProductoComp(ClienteProspectosProductosComp, (Clientes_Prospectos_Productos_Comp total) => total.MarkAsDeleted());
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return null;
            }
        }

        #endregion


        // Passes the given number to Common's duplicate check and returns its answer.
        public bool ClientesProspectosProductosCompDuplicada(int ProsProdComp)
        {
            try
            {
                return new Common().ClientesProspectosProductosComp_Duplicada(ProsProdComp);
            }
            catch (Exception e)
            {
                // A failed lookup returns false, so callers cannot tell an error apart from "not
                // duplicated".
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return false;
            }
        }

        // Returns the maximum that Common computes. On failure it returns 0, which callers cannot
        // tell apart from a real result of 0.
        public int ClientesProspectosProductosCompMaxima()
        {
            try
            {
                return new Common().ClientesProspectosProductosComp_Maxima();
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return 0;
            }
        }

        public IEnumerable<Clientes_Prospectos_Productos_Comp_NoRef> ClientesProspectosProductosCompFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                // ToList runs the query and the NoRef copies inside the try. Without it, errors
                // raised while enumerating would surface after the method returned and bypass the
                // catch.
                return new Common().ClientesProspectosProductosCompFind(todos, codigo, descripcion).Select(x => x.ClientesProspectosProductosComp_CopiarANoRef()).ToList();
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesProspectosProductosCompFillsCombos()
        {
            try
            {
                // ToList runs Common's query here, inside the try, so its failures are caught by
                // this method.
                return new Common().ClientesProspectosProductosCompFillsCombos().ToList(); ;
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return null;
            }
        }

        #region Inventarios_Bodegas

        public IEnumerable<Inventarios_Bodegas_NoRef> BodegasFind(bool todos, string encargado, string descripcion, string abreviatura)
        {
            try
            {
                // The search arguments go to Common unchanged. Each result is converted to
                // Inventarios_Bodegas_NoRef before the list is returned.
                return new Common().BodegasFind(todos, encargado, descripcion, abreviatura).Select(x => x.Inventarios_Bodegas_CopiarANoRef()).ToList();
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);
                return null;
            }
        }

        public IEnumerable<Inventarios_Bodegas_NoRef> BodegasGet(string ids)
        {
            try
            {
                // The id string "3t15t8" splits on 't' into 3, 15 and 8. A null or empty string
                // (as VaciaONula judges it) passes null to BodegasGet instead of an array. "3tx"
                // or a trailing "3t" makes int.Parse throw on "x" or "", so the method returns
                // null.
                return new Common().BodegasGet(!ids.VaciaONula() ? ids.Split('t').Select(int.Parse).ToArray() : null).Select(x => x.Inventarios_Bodegas_CopiarANoRef()).ToList();
            }
            catch (Exception e)
            {

                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);
                return null;
            }
        }

        // Shared by the three bodega save methods, with the delegate as the only difference. A new
        // entity is created and the delegate sets its change state. The caller's values are then
        // copied onto it and it is sent to BodegasSaveChanges. Errors are caught here as well, so
        // the callers' own catch blocks usually see nothing and get null back.
        private ModificacionUI_V2 ApplyBodegaChanges(Inventarios_Bodegas_NoRef bodega, Action<Inventarios_Bodegas> OperacionesDeGuardado)
        {
            ModificacionUI_V2 resultado;
            try
            {
                Inventarios_Bodegas bodegaAGuardar = Inventarios_Bodegas.Create();
                OperacionesDeGuardado(bodegaAGuardar);
                // CopiarPara fills the entity whose state the delegate has already set. The NoRef
                // object passed in is not itself saved.
                bodega.CopiarPara(bodegaAGuardar);

                // The ModificacionUI_V2 produced by the context's save is returned unchanged to
                // the public method.
                resultado = this.ContextoUTB().BodegasSaveChanges(bodegaAGuardar);
            }
            catch (Exception e)
            {
                // This uses the short overload of ExcepcionInmediata, unlike the public methods,
                // which pass the options explicitly.
                Mensajes.ExcepcionInmediata(e);
                resultado = null;
            }
            return resultado;
        }
        // Marks the new entity as added before ApplyBodegaChanges copies the values and saves it.
        public ModificacionUI_V2 BodegasSaveChanges_CREATE(Inventarios_Bodegas_NoRef bodega)
        {
            try
            {
                return ApplyBodegaChanges(bodega, total => total.MarkAsAdded());
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return null;
            }
        }

        // Marks the new entity as modified before ApplyBodegaChanges copies the values and saves
        // it.
        public ModificacionUI_V2 BodegasSaveChanges_UPDATE(Inventarios_Bodegas_NoRef bodega)
        {
            try
            {
                return ApplyBodegaChanges(bodega, total => total.MarkAsModified());
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return null;
            }
        }

        // Marks the new entity as deleted before ApplyBodegaChanges copies the values and saves
        // it.
        public ModificacionUI_V2 BodegasSaveChanges_DELETE(Inventarios_Bodegas_NoRef bodega)
        {
            try
            {
                return ApplyBodegaChanges(bodega, total => total.MarkAsDeleted());
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> BodegasFillsCombos()
        {
            try
            {
                // Returns Common's combo entries as a list built inside the try.
                return new Common().BodegasFillsCombos().ToList();
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> BodegasFillsCombosById(string ids)
        {
            try
            {
                // Ids use the same 't'-separated format as BodegasGet. An empty or null string
                // sends null to Common, and a segment that is not a number makes the method return
                // null.
                return new Common().BodegasFillsCombosById(!ids.VaciaONula() ? ids.Split('t').Select(int.Parse).ToArray() : null).ToList();
            }
            catch (Exception e)
            {

                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);
                return null;
            }
        }




        #endregion

        #region Inventarios_Balanzas_NoRef

        public IEnumerable<Inventarios_Balanzas_NoRef> BalanzasFind(bool todos, string nombre, string codigo, string descripcion)
        {
            // _c receives the numeric form of codigo, which is what BalanzasFind filters on.
            int _c;

            try
            {
                (codigo ?? "").TryInt(out _c);

                // codigo is turned into an empty string when null, so TryInt is never given null.
                // The value _c holds for a non-numeric code is whatever TryInt leaves in it.
                return new Common().BalanzasFind(todos, nombre, _c, descripcion).Select(x => x.Inventarios_Balanzas_CopiarANoRef()).ToList();
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return null;
            }
        }

        public IEnumerable<Inventarios_Balanzas_NoRef> BalanzasGet(string ids)
        {
            try
            {
                // Ids split on 't' as in BodegasGet, so "2t9" asks for balanzas 2 and 9. Null or
                // empty sends null to Common, and a bad segment ends in null.
                return new Common().BalanzasGet(!ids.VaciaONula() ? ids.Split('t').Select(int.Parse).ToArray() : null).Select(x => x.Inventarios_Balanzas_CopiarANoRef()).ToList();
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);
                return null;
            }
        }

        // Follows the same steps as ApplyBodegaChanges: create an empty Inventarios_Balanzas,
        // apply the delegate, copy the NoRef values, then save through BalanzasSaveChanges. It
        // catches its own errors and returns null.
        private ModificacionUI_V2 ApplyBalanzaChanges(Inventarios_Balanzas_NoRef objeto, Action<Inventarios_Balanzas> OperacionesDeGuardado)
        {
            ModificacionUI_V2 resultado;
            try
            {
                Inventarios_Balanzas ObjetoAGuardar = Inventarios_Balanzas.Create();
                OperacionesDeGuardado(ObjetoAGuardar);
                objeto.CopiarPara(ObjetoAGuardar);

                resultado = this.ContextoUTB().BalanzasSaveChanges(ObjetoAGuardar);
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata(e);
                resultado = null;
            }
            return resultado;
        }
        // Marks the new balanza as added before the copy and save in ApplyBalanzaChanges.
        public ModificacionUI_V2 BalanzasSaveChanges_CREATE(Inventarios_Balanzas_NoRef balanza)
        {
            try
            {
                return ApplyBalanzaChanges(balanza, total => total.MarkAsAdded());
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return null;
            }
        }

        // Marks the new balanza as modified before the copy and save in ApplyBalanzaChanges.
        public ModificacionUI_V2 BalanzasSaveChanges_UPDATE(Inventarios_Balanzas_NoRef balanza)
        {
            try
            {
                return ApplyBalanzaChanges(balanza, total => total.MarkAsModified());
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return null;
            }
        }

        // Marks the new balanza as deleted before the copy and save in ApplyBalanzaChanges.
        public ModificacionUI_V2 BalanzasSaveChanges_DELETE(Inventarios_Balanzas_NoRef balanza)
        {
            try
            {
                return ApplyBalanzaChanges(balanza, total => total.MarkAsDeleted());
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return null;
            }
        }

        #endregion

        #region Inventarios_Balanzas_Tramas
        // Tramas are only read here; no save method for them appears in this class part.
        public IEnumerable<Inventarios_Balanzas_Tramas_NoRef> BalanzasTramasGet(string ids)
        {
            try
            {
                // The same 't'-separated id format applies. Each trama is copied to its NoRef
                // form, and the list is built inside the try so that parse or query errors give
                // null.
                return new Common().BalanzasTramasGet(!ids.VaciaONula() ? ids.Split('t').Select(int.Parse).ToArray() : null).Select(x => x.Inventarios_Balanzas_Tramas_CopiarANoRef()).ToList();
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);
                return null;
            }
        }

        #endregion
    }
}
