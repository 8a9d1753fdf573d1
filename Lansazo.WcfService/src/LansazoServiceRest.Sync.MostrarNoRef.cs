/*
 * Exposes service operations as thin pass-throughs to Lansazo.DataAccess: each method hands its
 * single Ent argument straight to a static data-access call and returns that call's result
 * unchanged. There are two paths. The Mostrar...NoRef methods and the Sync_Mostrar...ById methods
 * go to the Mostrar method on the matching _NoRef type. The Sync_ add, modify, delete and plain
 * show methods for the synchronization catalogs go to DBConsultasCatalogos. No state is kept
 * between calls and nothing is checked or caught here, so null handling, ordering rules and errors
 * all come from the data-access layer.
 */
using System.Collections.Generic;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region VCierresDocs

        // Gets the VCierresDocs_NoRef result for the given VCierresDocs entity from
        // VCierresDocs_NoRef.Mostrar. Ent reaches it untouched, so what a null or partly filled
        // Ent yields is decided there.
        public Lansazo.DataAccess.VCierresDocs_NoRef MostrarVCierresDocs_NoRef(Lansazo.DataAccess.VCierresDocs Ent)
        {

            return Lansazo.DataAccess.VCierresDocs_NoRef.Mostrar(Ent);
        }

        #endregion

        #region VCierresDocsCont

        // Works the same way as the VCierresDocs method but for VCierresDocsCont, returning that
        // type's own _NoRef form.
        public Lansazo.DataAccess.VCierresDocsCont_NoRef MostrarVCierresDocsCont_NoRef(Lansazo.DataAccess.VCierresDocsCont Ent)
        {

            return Lansazo.DataAccess.VCierresDocsCont_NoRef.Mostrar(Ent);
        }

        #endregion

        #region Inventarios_Colores_Tallas

        // Delegates to Inventarios_Colores_Tallas_NoRef.Mostrar with the plain entity and returns
        // its result as is. Any exception it raises reaches the service caller.
        public Lansazo.DataAccess.Inventarios_Colores_Tallas_NoRef MostrarInventarios_Colores_Tallas_NoRef(Lansazo.DataAccess.Inventarios_Colores_Tallas Ent)
        {

            return Lansazo.DataAccess.Inventarios_Colores_Tallas_NoRef.Mostrar(Ent);
        }

        #endregion

        #region Synchronization Service

        // Adds a synchronization server record through DBConsultasCatalogos. The returned object
        // is the only result passed back, so values the insert produces must be read from it.
        public Lansazo.DataAccess.SyncServidor_NoRef Sync_AgregarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_AgregarSyncServidor(Ent);
        }

        // Input and output share the SyncServidor_NoRef type, so a record obtained from the
        // Sync_Mostrar methods can be edited and sent straight back here.
        public Lansazo.DataAccess.SyncServidor_NoRef Sync_ModificarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_ModificarSyncServidor(Ent);
        }

        // Returns nothing, so the caller learns of a failed delete only when DBConsultasCatalogos
        // throws; no exception is caught on the way out.
        public void Sync_EliminarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent)
        {
            Lansazo.DataAccess.DBConsultasCatalogos.Sync_EliminarSyncServidor(Ent);
        }

        // Both this method and the ById variant accept SyncServidor_NoRef. This one queries
        // through DBConsultasCatalogos, while the ById one calls SyncServidor_NoRef.Mostrar. Which
        // fields of Ent act as the filter is set by those calls.
        public Lansazo.DataAccess.SyncServidor_NoRef Sync_MostrarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_MostrarSyncServidor(Ent);
        }

        // Passes a SyncServidor_NoRef to Mostrar, while MostrarSyncServidor_NoRef passes a plain
        // SyncServidor. The argument's compile-time type picks which Mostrar the compiler binds
        // to.
        public Lansazo.DataAccess.SyncServidor_NoRef Sync_MostrarSyncServidorById(Lansazo.DataAccess.SyncServidor_NoRef Ent)
        {
            return Lansazo.DataAccess.SyncServidor_NoRef.Mostrar(Ent);
        }

        // Accepts the plain SyncServidor type rather than the _NoRef one, for callers that hold
        // the base entity.
        public Lansazo.DataAccess.SyncServidor_NoRef MostrarSyncServidor_NoRef(Lansazo.DataAccess.SyncServidor Ent)
        {

            return Lansazo.DataAccess.SyncServidor_NoRef.Mostrar(Ent);
        }

        // Sync SyncEstado
        public Lansazo.DataAccess.SyncEstado_NoRef Sync_AgregarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent)
        {
            // SyncEstado follows the SyncServidor layout. Add, modify, delete and
            // Sync_MostrarSyncEstado go to DBConsultasCatalogos; the ById method and
            // MostrarSyncEstado_NoRef call SyncEstado_NoRef.Mostrar with the _NoRef and plain
            // types.
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_AgregarSyncEstado(Ent);
        }

        public Lansazo.DataAccess.SyncEstado_NoRef Sync_ModificarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent)
        {
            // Returns the object DBConsultasCatalogos hands back after the update rather than Ent
            // itself.
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_ModificarSyncEstado(Ent);
        }

        public void Sync_EliminarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent)
        {
            // Void like the other deletes: success is assumed unless the data-access call throws.
            Lansazo.DataAccess.DBConsultasCatalogos.Sync_EliminarSyncEstado(Ent);
        }

        public Lansazo.DataAccess.SyncEstado_NoRef Sync_MostrarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent)
        {
            // Catalog query for SyncEstado; compare with the ById method just below, which goes to
            // SyncEstado_NoRef.Mostrar instead.
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_MostrarSyncEstado(Ent);
        }

        public Lansazo.DataAccess.SyncEstado_NoRef Sync_MostrarSyncEstadoById(Lansazo.DataAccess.SyncEstado_NoRef Ent)
        {
            return Lansazo.DataAccess.SyncEstado_NoRef.Mostrar(Ent);
        }

        public Lansazo.DataAccess.SyncEstado_NoRef MostrarSyncEstado_NoRef(Lansazo.DataAccess.SyncEstado Ent)
        {

            // Takes the plain SyncEstado entity, so overload resolution can bind a different
            // Mostrar than the ById method does.
            return Lansazo.DataAccess.SyncEstado_NoRef.Mostrar(Ent);
        }

        // Sync SyncTablas
        public Lansazo.DataAccess.SyncTablas_NoRef Sync_AgregarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent)
        {
            // SyncTablas uses the same pattern. The four catalog operations call the matching
            // DBConsultasCatalogos method, and the two remaining reads call
            // SyncTablas_NoRef.Mostrar.
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_AgregarSyncTablas(Ent);
        }

        public Lansazo.DataAccess.SyncTablas_NoRef Sync_ModificarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_ModificarSyncTablas(Ent);
        }

        public void Sync_EliminarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent)
        {
            // No result is returned, so a caller that needs to confirm the row is gone must query
            // again through one of the Mostrar methods.
            Lansazo.DataAccess.DBConsultasCatalogos.Sync_EliminarSyncTablas(Ent);
        }

        public Lansazo.DataAccess.SyncTablas_NoRef Sync_MostrarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent)
        {
            // Read through DBConsultasCatalogos; the returned SyncTablas_NoRef comes straight from
            // that call.
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_MostrarSyncTablas(Ent);
        }

        public Lansazo.DataAccess.SyncTablas_NoRef Sync_MostrarSyncTablasById(Lansazo.DataAccess.SyncTablas_NoRef Ent)
        {
            // Same argument type as Sync_MostrarSyncTablas but a different data path:
            // SyncTablas_NoRef.Mostrar instead of the catalog query.
            return Lansazo.DataAccess.SyncTablas_NoRef.Mostrar(Ent);
        }

        public Lansazo.DataAccess.SyncTablas_NoRef MostrarSyncTablas_NoRef(Lansazo.DataAccess.SyncTablas Ent)
        {

            // Entry point for callers holding the plain SyncTablas type.
            return Lansazo.DataAccess.SyncTablas_NoRef.Mostrar(Ent);
        }

        // Sync SyncParametros
        public Lansazo.DataAccess.SyncParametros_NoRef Sync_AgregarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent)
        {
            // SyncParametros repeats the pattern. Agregar, Modificar, Eliminar and
            // Sync_MostrarSyncParametros delegate to DBConsultasCatalogos, each passing Ent
            // unchanged.
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_AgregarSyncParametros(Ent);
        }

        public Lansazo.DataAccess.SyncParametros_NoRef Sync_ModificarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_ModificarSyncParametros(Ent);
        }

        public void Sync_EliminarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent)
        {
            // Deletes through DBConsultasCatalogos and gives the caller no status value.
            Lansazo.DataAccess.DBConsultasCatalogos.Sync_EliminarSyncParametros(Ent);
        }

        public Lansazo.DataAccess.SyncParametros_NoRef Sync_MostrarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_MostrarSyncParametros(Ent);
        }

        public Lansazo.DataAccess.SyncParametros_NoRef Sync_MostrarSyncParametrosById(Lansazo.DataAccess.SyncParametros_NoRef Ent)
        {
            // Uses SyncParametros_NoRef.Mostrar with the _NoRef argument, unlike the catalog-based
            // Sync_MostrarSyncParametros above.
            return Lansazo.DataAccess.SyncParametros_NoRef.Mostrar(Ent);
        }

        public Lansazo.DataAccess.SyncParametros_NoRef MostrarSyncParametros_NoRef(Lansazo.DataAccess.SyncParametros Ent)
        {

            // Accepts the plain SyncParametros entity; the compile-time argument type decides
            // which Mostrar is bound.
            return Lansazo.DataAccess.SyncParametros_NoRef.Mostrar(Ent);
        }

        // Sync SyncServidoresRangos
        public Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_AgregarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent)
        {
            // SyncServidoresRangos is the last synchronization catalog here and has the same add,
            // modify, delete and two-path read methods as the others.
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_AgregarSyncServidoresRangos(Ent);
        }

        public Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_ModificarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent)
        {
            // The caller gets back whatever DBConsultasCatalogos returns for the modification.
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_ModificarSyncServidoresRangos(Ent);
        }

        public void Sync_EliminarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent)
        {
            // Void result; only an exception from the data-access call signals failure.
            Lansazo.DataAccess.DBConsultasCatalogos.Sync_EliminarSyncServidoresRangos(Ent);
        }

        public Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_MostrarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent)
        {
            // Catalog read through DBConsultasCatalogos for server range records.
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_MostrarSyncServidoresRangos(Ent);
        }
        public Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_MostrarSyncServidoresRangosById(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent)
        {
            // Reads through SyncServidoresRangos_NoRef.Mostrar with the _NoRef argument rather
            // than through the catalog query.
            return Lansazo.DataAccess.SyncServidoresRangos_NoRef.Mostrar(Ent);
        }


        public Lansazo.DataAccess.SyncServidoresRangos_NoRef MostrarSyncServidoresRangos_NoRef(Lansazo.DataAccess.SyncServidoresRangos Ent)
        {

            // Plain SyncServidoresRangos input, passed to Mostrar without changes.
            return Lansazo.DataAccess.SyncServidoresRangos_NoRef.Mostrar(Ent);
        }

        #endregion
        #region Ordenes de compra

        #endregion

        #region Caracteristicas De Calidad

        #endregion

        #region Caracteristicas Niveles

        #endregion

        #region Tareas

        #endregion

        #region TareasTipos

        #endregion

        #region NominaElectronica
        

        public Lansazo.DataAccess.Nomina_NE_Encabezados_NoRef MostrarNomina_NE_Encabezados_NoRef(Lansazo.DataAccess.Nomina_NE_Encabezados Ent)
        {

            // Returns the Nomina_NE_Encabezados_NoRef result that its Mostrar builds from the
            // given header entity.
            return Lansazo.DataAccess.Nomina_NE_Encabezados_NoRef.Mostrar(Ent);
        }

        public Lansazo.DataAccess.Nomina_NE_Detalles_NoRef MostrarNomina_NE_Detalles_NoRef(Lansazo.DataAccess.Nomina_NE_Detalles Ent)
        {

            // Counterpart of the header method for Nomina_NE_Detalles, with the same single
            // delegation.
            return Lansazo.DataAccess.Nomina_NE_Detalles_NoRef.Mostrar(Ent);
        }

        #endregion

        #region Radian

        public Lansazo.DataAccess.Radian_Encabezados_NoRef MostrarRadian_Encabezados_NoRef(Lansazo.DataAccess.Radian_Encabezados Ent)
        {

            // Delegates to Radian_Encabezados_NoRef.Mostrar and returns its result unchanged.
            return Lansazo.DataAccess.Radian_Encabezados_NoRef.Mostrar(Ent);
        }

        public Lansazo.DataAccess.Radian_Eventos_NoRef MostrarRadian_Eventos_NoRef(Lansazo.DataAccess.Radian_Eventos Ent)
        {

            // Same delegation for Radian_Eventos; there is no extra lookup or mapping in this
            // layer.
            return Lansazo.DataAccess.Radian_Eventos_NoRef.Mostrar(Ent);
        }

        public Lansazo.DataAccess.FacturacionElectronica_Proveedores_Estados_NoRef MostrarFacturacionElectronica_Proveedores_Estados_NoRef(Lansazo.DataAccess.FacturacionElectronica_Proveedores_Estados Ent)
        {

            // Passes the FacturacionElectronica_Proveedores_Estados entity to its _NoRef Mostrar
            // and returns that result.
            return Lansazo.DataAccess.FacturacionElectronica_Proveedores_Estados_NoRef.Mostrar(Ent);
        }

        public Lansazo.DataAccess.FacturacionElectronica_TipoOperacion_NoRef MostrarFacturacionElectronica_TipoOperacion_NoRef(Lansazo.DataAccess.FacturacionElectronica_TipoOperacion Ent)
        {

            // Same pass-through for FacturacionElectronica_TipoOperacion.
            return Lansazo.DataAccess.FacturacionElectronica_TipoOperacion_NoRef.Mostrar(Ent);
        }

        #endregion

        #region FacturasElectronicas

        #endregion

        #region CodigoDeBarras

        #endregion

        #region MaximosYMinimos
        public Lansazo.DataAccess.VMaximosYMinimos_NoRef MostrarVMaximosYMinimos_NoRef(Lansazo.DataAccess.VMaximosYMinimos Ent)
        {

            // Delegates the VMaximosYMinimos entity to VMaximosYMinimos_NoRef.Mostrar.
            return Lansazo.DataAccess.VMaximosYMinimos_NoRef.Mostrar(Ent);
        }

        public Lansazo.DataAccess.Inventarios_MaximosYMinimos_NoRef MostrarInventarios_MaximosYMinimos_NoRef(Lansazo.DataAccess.Inventarios_MaximosYMinimos Ent)
        {

            // Same as the VMaximosYMinimos method, but for Inventarios_MaximosYMinimos.
            return Lansazo.DataAccess.Inventarios_MaximosYMinimos_NoRef.Mostrar(Ent);
        }

        #endregion

        #region PreciosPersonalizados
        public Lansazo.DataAccess.Inventarios_Precios_Personalizados_NoRef MostrarInventarios_Precios_Personalizados_NoRef(Lansazo.DataAccess.Inventarios_Precios_Personalizados Ent)
        {

            // Returns the Inventarios_Precios_Personalizados_NoRef result built by its Mostrar
            // from the given entity.
            return Lansazo.DataAccess.Inventarios_Precios_Personalizados_NoRef.Mostrar(Ent);
        }

        #endregion  PreciosPersonalizados


        #region VItemsPos

        public Lansazo.DataAccess.VItemsPos_NoRef MostrarVItemsPos_NoRef(Lansazo.DataAccess.VItemsPos Ent)
        {

            // Delegates the VItemsPos entity to VItemsPos_NoRef.Mostrar unchanged.
            return Lansazo.DataAccess.VItemsPos_NoRef.Mostrar(Ent);
        }

        #endregion

        #region VItemsPosImagen

        public Lansazo.DataAccess.VItemsPosImagen_NoRef MostrarVItemsPosImagen_NoRef(Lansazo.DataAccess.VItemsPosImagen Ent)
        {

            // Same delegation for VItemsPosImagen, which has its own _NoRef type apart from
            // VItemsPos.
            return Lansazo.DataAccess.VItemsPosImagen_NoRef.Mostrar(Ent);
        }

        #endregion
        #region Rips

        #endregion

        #region Chat



        #endregion 

        #region Email

        #endregion

        #region Contabilizacion

        #endregion

        #region Financiacion

        #endregion

        #region ListaCorreos

        #endregion

        #region ClasificacionImpuestosAdmin

        #endregion

        #region PlanillasBalances

       

        #endregion

        #region DetallesAdicionalesND_NC

        #endregion 

        #region DetallesAdicionalesND_NC

        #endregion 

        #region PropiedadHorizontal

        #endregion

        #region ImpuestosAdicDesc

        #endregion

        #region ConciliacionBancaria


        #endregion

        #region Mesero

        #endregion

        #region Tareas

        #endregion

        #region Treeview

        #endregion

        #region InterfacesLlaves

        #endregion

        #region AlertasPermisosUsuarios

        #endregion

        #region CalendariosImpuestos

        #endregion

        #region CalendariosFestivos

        #endregion

        #region Departamentos

        #endregion

        #region ResolucionesNumeraciones

        #endregion

        #region Mesas

        #endregion

        #region CircuitoVenta
        #endregion
        #region HistoriaClinica
        #endregion

        #region CostoPromedio

        #endregion

        #region CodigosImpresora

        #endregion

        #region Ticket

        #endregion

        #region IFRS

        #endregion

        #region ActivosFijos

        #endregion

        #region Produccion

        #endregion

        #region ProduccionAgrup1

        #endregion

        #region ProduccionAgrup2

        #endregion

        #region CierreYAperturaArqueoCaja

        #endregion
    }
}
