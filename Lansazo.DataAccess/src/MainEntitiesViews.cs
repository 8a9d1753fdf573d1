/*
 * An Entity Framework 6 context that opens the connection string named MainEntitiesViews, exposes
 * many entity sets, and imports one database function that returns VEncabezados rows. The
 * constructor turns off proxies, lazy loading, automatic change detection and save validation,
 * then hooks the ObjectContext so that every materialized entity implementing IObjectWithEstate
 * has its ChangeTracker state set to Unchanged. OnModelCreating throws, so the model must come
 * from the metadata named in the connection string rather than from Code First. Both
 * GetVEncabezados overloads turn nullable arguments into typed ObjectParameters and run the same
 * function; only the second takes a MergeOption.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class MainEntitiesViews : DbContext
    {
        /// <summary>
        /// The "name=" form makes EF read the connection string from the application configuration,
        /// and construction fails if no entry of that name exists.
        /// </summary>
        public MainEntitiesViews()
            : base("name=MainEntitiesViews")
        {

            // With proxies and lazy loading off, entities are plain instances and navigation
            // properties stay unloaded unless a query includes them explicitly.
            this.Configuration.ProxyCreationEnabled = false;
            this.Configuration.LazyLoadingEnabled = false;
            // With auto-detection off, edits to attached entities are not noticed by SaveChanges
            // or the change tracker until DetectChanges is called or the entry state is set by
            // hand.
            this.Configuration.AutoDetectChangesEnabled = false;
            this.Configuration.ValidateOnSaveEnabled = false;
            // Null comparisons in LINQ queries are translated with plain SQL semantics. A filter
            // comparing a column to a null variable matches no rows instead of matching rows whose
            // column is NULL.
            this.Configuration.UseDatabaseNullSemantics = true;
            // The handler is attached per instance, so each new context registers its own
            // subscription on its own ObjectContext.
            RegisterMaterializedHandler();
        }
    
        /// <summary>
        /// EF calls this only when it tries to build a Code First model. That happens when the
        /// connection string carries no model metadata, and the throw makes such a misconfiguration
        /// fail immediately.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Runs once from the constructor. The lambda captures nothing but the event arguments, so
        /// it holds no shared state between materializations.
        /// </summary>
        private void RegisterMaterializedHandler()
        {
            var objectContext = ((IObjectContextAdapter)this).ObjectContext;
            // Raised once for each entity instance the ObjectContext creates from query results,
            // after its scalar properties are filled.
            objectContext.ObjectMaterialized += (sender, e) =>
            {
                var entity = e.Entity as IObjectWithEstate;
                // Entities without the interface are left untouched.
                if (entity == null)
                    return;

                // The current flag is saved so the entity ends up with the same setting it had
                // before this handler ran.
                bool trackingEnabled = entity.ChangeTracker.ChangeTrackingEnabled;
                // Example: a flag of false becomes true while State is set to Unchanged, then
                // false again afterward. Because the restore sits in finally, the flag is put back
                // even if the assignment throws.
                try
                {
                    entity.ChangeTracker.ChangeTrackingEnabled = true;
                    entity.ChangeTracker.State = EntityStateLocal.Unchanged;
                }
                finally
                {
                    entity.ChangeTracker.ChangeTrackingEnabled = trackingEnabled;
                }
            };
        }
    
        /// <summary>
        /// Each set maps to an entity set in the model loaded from the connection's metadata, and
        /// queries go through the settings applied in the constructor.
        /// </summary>
        public virtual DbSet<VCiudades> VCiudades { get; set; }
        public virtual DbSet<VIdAbonaCheque_02> VIdAbonaCheque_02 { get; set; }
        public virtual DbSet<VMenuInfoUser> VMenuInfoUser { get; set; }
        public virtual DbSet<VMediosMag_Cuent> VMediosMag_Cuent { get; set; }
        public virtual DbSet<VNominaBasesItemsPersonalizada> VNominaBasesItemsPersonalizada { get; set; }
        public virtual DbSet<VAportesNomina> VAportesNomina { get; set; }
        public virtual DbSet<VNominaCorte> VNominaCorte { get; set; }
        public virtual DbSet<VIdAbonaComisiones> VIdAbonaComisiones { get; set; }
        public virtual DbSet<VContablesConcil> VContablesConcil { get; set; }
        public virtual DbSet<VCostoProm_Historico_Agrup> VCostoProm_Historico_Agrup { get; set; }
        public virtual DbSet<VIdAbonaDoc_02> VIdAbonaDoc_02 { get; set; }
        public virtual DbSet<VNominaFactura> VNominaFactura { get; set; }
        public virtual DbSet<VPermisosTotales> VPermisosTotales { get; set; }
        public virtual DbSet<VActivos_FijosContables> VActivos_FijosContables { get; set; }
        public virtual DbSet<VInventariosImagen> VInventariosImagen { get; set; }
        public virtual DbSet<VActivosFijos> VActivosFijos { get; set; }
        public virtual DbSet<VPlantillasDet> VPlantillasDet { get; set; }
        public virtual DbSet<VInventariosHistoricoCosto> VInventariosHistoricoCosto { get; set; }
        public virtual DbSet<VIdAbonaCruces> VIdAbonaCruces { get; set; }
        public virtual DbSet<VTickets> VTickets { get; set; }
        public virtual DbSet<VSesionesSaldos> VSesionesSaldos { get; set; }
        public virtual DbSet<VCruces_Origen> VCruces_Origen { get; set; }
        public virtual DbSet<VClientesDir_DetFin> VClientesDir_DetFin { get; set; }
        public virtual DbSet<VIngresoProducto> VIngresoProducto { get; set; }
        public virtual DbSet<VCierresFormasPago> VCierresFormasPago { get; set; }
        public virtual DbSet<VEncabezadosCierres> VEncabezadosCierres { get; set; }
        public virtual DbSet<VProspectos> VProspectos { get; set; }
        public virtual DbSet<VMenuUserSelect> VMenuUserSelect { get; set; }
        public virtual DbSet<VSeriales> VSeriales { get; set; }
        public virtual DbSet<VItemsPos> VItemsPos { get; set; }
        public virtual DbSet<VMesasEnc> VMesasEnc { get; set; }
        public virtual DbSet<VCierresDocs> VCierresDocs { get; set; }
        public virtual DbSet<VEncabezadosCont_Det> VEncabezadosCont_Det { get; set; }
        public virtual DbSet<VRips_Encabezados> VRips_Encabezados { get; set; }
        public virtual DbSet<VClientes> VClientes { get; set; }
        public virtual DbSet<VHistoriaClinica_Datos> VHistoriaClinica_Datos { get; set; }
        public virtual DbSet<VClientesInvCupos> VClientesInvCupos { get; set; }
        public virtual DbSet<VProduccion> VProduccion { get; set; }
        public virtual DbSet<VEncabezadosMov_Det> VEncabezadosMov_Det { get; set; }
        public virtual DbSet<VMaximosYMinimos> VMaximosYMinimos { get; set; }
        public virtual DbSet<VClientesPuntos> VClientesPuntos { get; set; }
        public virtual DbSet<VCierresDocsCont> VCierresDocsCont { get; set; }
        public virtual DbSet<VNominaContratos> VNominaContratos { get; set; }
        public virtual DbSet<VItemsPosImagen> VItemsPosImagen { get; set; }
        public virtual DbSet<VInventarios> VInventarios { get; set; }
        public virtual DbSet<VEncabezadosMov> VEncabezadosMov { get; set; }
        public virtual DbSet<VPermisosControlPorUsuarios> VPermisosControlPorUsuarios { get; set; }
        public virtual DbSet<VPermisosControlPorVersion> VPermisosControlPorVersion { get; set; }
        public virtual DbSet<VHistoriaClinica_Email> VHistoriaClinica_Email { get; set; }
        public virtual DbSet<VClientesDir_Det> VClientesDir_Det { get; set; }
        public virtual DbSet<VTributosFactElectronica> VTributosFactElectronica { get; set; }
        public virtual DbSet<VCruces_TodosDocs> VCruces_TodosDocs { get; set; }
        public virtual DbSet<VEncabezadosCont> VEncabezadosCont { get; set; }
        public virtual DbSet<VMovimientosFactElectronica> VMovimientosFactElectronica { get; set; }
        public virtual DbSet<VResponsabFiscalFactElectronica> VResponsabFiscalFactElectronica { get; set; }
        public virtual DbSet<VEncabezadoFactElectronica> VEncabezadoFactElectronica { get; set; }
        public virtual DbSet<VEncabezados> VEncabezados { get; set; }
        public virtual DbSet<VEmpleadosBancos> VEmpleadosBancos { get; set; }
        public virtual DbSet<VEmpleadosBancos_PorCliente> VEmpleadosBancos_PorCliente { get; set; }
        public virtual DbSet<VNomina_NE_Detalles> VNomina_NE_Detalles { get; set; }
        public virtual DbSet<VNomina_NE_Encabezados> VNomina_NE_Encabezados { get; set; }
        public virtual DbSet<VDocElectronicos> VDocElectronicos { get; set; }

        /// <summary>
        /// This overload passes no MergeOption, so ExecuteFunction uses its default, AppendOnly,
        /// and attaches the returned VEncabezados rows to this context.
        /// </summary>
        public virtual ObjectResult<VEncabezados> GetVEncabezados(Nullable<int> idEmpresa, Nullable<int> idDocumento, Nullable<int> numDocumento, Nullable<int> idCliente1, Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, Nullable<int> idSucursal)
        {
            // A missing value still produces a parameter, typed int with a null value, so the
            // function always receives all seven arguments. For example, idDocumento = null sends
            // a NULL int. How the function treats NULL is decided on the database side.
            var idEmpresaParameter = idEmpresa.HasValue ?
                new ObjectParameter("idEmpresa", idEmpresa) :
                new ObjectParameter("idEmpresa", typeof(int));
    
            var idDocumentoParameter = idDocumento.HasValue ?
                new ObjectParameter("idDocumento", idDocumento) :
                new ObjectParameter("idDocumento", typeof(int));
    
            var numDocumentoParameter = numDocumento.HasValue ?
                new ObjectParameter("numDocumento", numDocumento) :
                new ObjectParameter("numDocumento", typeof(int));
    
            var idCliente1Parameter = idCliente1.HasValue ?
                new ObjectParameter("idCliente1", idCliente1) :
                new ObjectParameter("idCliente1", typeof(int));
    
            // Both date bounds are typed DateTime even when null, so the parameter type the
            // function expects is kept.
            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(System.DateTime));
    
            var idSucursalParameter = idSucursal.HasValue ?
                new ObjectParameter("idSucursal", idSucursal) :
                new ObjectParameter("idSucursal", typeof(int));
    
            // The function name and each parameter name must match the function import in the
            // model, or the call fails at run time. The returned ObjectResult streams rows from
            // the open reader and can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<VEncabezados>("GetVEncabezados", idEmpresaParameter, idDocumentoParameter, numDocumentoParameter, idCliente1Parameter, fechaIniParameter, fechaFinParameter, idSucursalParameter);
        }

        /// <summary>
        /// Same parameter mapping as the overload above, but the caller chooses how results merge
        /// with tracked entities. For example, MergeOption.NoTracking returns rows without
        /// attaching them to this context.
        /// </summary>
        public virtual ObjectResult<VEncabezados> GetVEncabezados(Nullable<int> idEmpresa, Nullable<int> idDocumento, Nullable<int> numDocumento, Nullable<int> idCliente1, Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, Nullable<int> idSucursal, MergeOption mergeOption)
        {
            var idEmpresaParameter = idEmpresa.HasValue ?
                new ObjectParameter("idEmpresa", idEmpresa) :
                new ObjectParameter("idEmpresa", typeof(int));
    
            var idDocumentoParameter = idDocumento.HasValue ?
                new ObjectParameter("idDocumento", idDocumento) :
                new ObjectParameter("idDocumento", typeof(int));
    
            var numDocumentoParameter = numDocumento.HasValue ?
                new ObjectParameter("numDocumento", numDocumento) :
                new ObjectParameter("numDocumento", typeof(int));
    
            var idCliente1Parameter = idCliente1.HasValue ?
                new ObjectParameter("idCliente1", idCliente1) :
                new ObjectParameter("idCliente1", typeof(int));
    
            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(System.DateTime));
    
            var idSucursalParameter = idSucursal.HasValue ?
                new ObjectParameter("idSucursal", idSucursal) :
                new ObjectParameter("idSucursal", typeof(int));
    
            // The mergeOption argument comes before the parameters, matching the ExecuteFunction
            // overload that accepts it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<VEncabezados>("GetVEncabezados", mergeOption, idEmpresaParameter, idDocumentoParameter, numDocumentoParameter, idCliente1Parameter, fechaIniParameter, fechaFinParameter, idSucursalParameter);
        }
    }
}
