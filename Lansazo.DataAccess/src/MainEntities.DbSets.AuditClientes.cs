/*
 * Sets up an Entity Framework 6 context that connects through the configuration entry named
 * MainEntities and uses a model described by mapping metadata instead of one built from classes.
 * It also exposes one typed DbSet per mapped entity. During construction, the base DbContext
 * resolves the connection and fills the DbSet properties that have public setters. The body then
 * loads the model's metadata from this assembly and passes the underlying ObjectContext to the
 * partial Constructor hook. Each DbSet property only reads and writes a backing field, so queries,
 * Add, Remove and change tracking all work on this one context instance, and SaveChanges writes
 * them together.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Lansazo.DataAccess
{
    public partial class MainEntities : DbContext
    {
        /// <summary>
        /// Takes no arguments, so every instance connects through the same configuration entry.
        /// </summary>
        public MainEntities()
            : base("name=MainEntities")
        {
            // The cast is needed because DbContext implements IObjectContextAdapter explicitly, so
            // ObjectContext is not reachable as a normal member.
            var contextAdapter = (IObjectContextAdapter)this;
            // Reaching ObjectContext initializes the context, so a missing or malformed
            // MainEntities connection string surfaces as an exception from this constructor rather
            // than from the first query.
            var objectContext = contextAdapter.ObjectContext;
            // Registers the entity classes defined in this assembly with the workspace's
            // object-space metadata. ObjectContext work done by the hook, such as building queries
            // by CLR type, can then resolve those types against the conceptual model. It must run
            // before Constructor for that reason.
            objectContext.MetadataWorkspace.LoadFromAssembly(typeof(MainEntities).Assembly);

            // Runs last, after the base context and the metadata are ready. If no other part of
            // this partial class implements Constructor, the call does nothing.
            Constructor(objectContext);
        }

        /// <summary>
        /// A partial method returns void, is implicitly private and may have at most one
        /// implementing declaration in MainEntities. The ObjectContext it receives is the one this
        /// DbContext wraps, so settings made on it, such as its ContextOptions, apply to this
        /// context.
        /// </summary>
        partial void Constructor(ObjectContext objectContext);

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // EF calls this only when it must build the model from the classes itself, which
            // happens when the connection string is a plain provider string instead of one that
            // names mapping metadata. Throwing here makes that misconfiguration fail at once
            // instead of running against a model inferred by convention.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Each property is virtual, so a derived context or test double can override it. The
        /// setter is how the base DbContext constructor stores the set it creates, and assigning
        /// another DbSet later makes the getter return that one instead.
        /// </summary>
        public virtual DbSet<Audit_Automotores> Audit_Automotores { get { return auditAutomotores; } set { auditAutomotores = value; } }
        public virtual DbSet<Audit_Clientes> Audit_Clientes { get { return auditClientes; } set { auditClientes = value; } }
        public virtual DbSet<Audit_ClientesProspectos> Audit_ClientesProspectos { get { return auditClientesProspectos; } set { auditClientesProspectos = value; } }
        public virtual DbSet<Audit_Cuentas> Audit_Cuentas { get { return auditCuentas; } set { auditCuentas = value; } }
        public virtual DbSet<Audit_Emails> Audit_Emails { get { return auditEmails; } set { auditEmails = value; } }
        public virtual DbSet<Audit_Encabezados> Audit_Encabezados { get { return auditEncabezados; } set { auditEncabezados = value; } }
        public virtual DbSet<Audit_Encabezados_Cont> Audit_Encabezados_Cont { get { return auditEncabezadosCont; } set { auditEncabezadosCont = value; } }
        public virtual DbSet<Audit_Mantenimientos_Registros> Audit_Mantenimientos_Registros { get { return auditMantenimientosRegistros; } set { auditMantenimientosRegistros = value; } }
        public virtual DbSet<Audit_Tickets> Audit_Tickets { get { return auditTickets; } set { auditTickets = value; } }
        /// <summary>
        /// Enumerating a DbSet, or running a LINQ query over it, sends SQL every time. Local shows
        /// entities already tracked, including added ones not yet saved, and Find checks tracked
        /// entities before it queries.
        /// </summary>
        public virtual DbSet<Calendario_Impuestos> Calendario_Impuestos { get { return calendarioImpuestos; } set { calendarioImpuestos = value; } }
        public virtual DbSet<Calendarios_Festivos> Calendarios_Festivos { get { return calendariosFestivos; } set { calendariosFestivos = value; } }
        public virtual DbSet<Calendarios_Turnos> Calendarios_Turnos { get { return calendariosTurnos; } set { calendariosTurnos = value; } }
        public virtual DbSet<CentroCostos> CentroCostos { get { return centroCostos; } set { centroCostos = value; } }
        public virtual DbSet<Citas_Clientes> Citas_Clientes { get { return citasClientes; } set { citasClientes = value; } }
        public virtual DbSet<Citas_Estados> Citas_Estados { get { return citasEstados; } set { citasEstados = value; } }
        public virtual DbSet<Ciudades> Ciudades { get { return ciudades; } set { ciudades = value; } }
        public virtual DbSet<Clientes_Agrup1> Clientes_Agrup1 { get { return clientesAgrup1; } set { clientesAgrup1 = value; } }
        public virtual DbSet<Clientes_Agrup2> Clientes_Agrup2 { get { return clientesAgrup2; } set { clientesAgrup2 = value; } }
        public virtual DbSet<Clientes_Agrup3> Clientes_Agrup3 { get { return clientesAgrup3; } set { clientesAgrup3 = value; } }
        public virtual DbSet<Clientes_Archivos> Clientes_Archivos { get { return clientesArchivos; } set { clientesArchivos = value; } }
        public virtual DbSet<Clientes_ArpTarifas> Clientes_ArpTarifas { get { return clientesArpTarifas; } set { clientesArpTarifas = value; } }
        public virtual DbSet<Clientes_Bancos_Codigos> Clientes_Bancos_Codigos { get { return clientesBancosCodigos; } set { clientesBancosCodigos = value; } }
        public virtual DbSet<Clientes_Contactos> Clientes_Contactos { get { return clientesContactos; } set { clientesContactos = value; } }
        public virtual DbSet<Clientes_DocRecursos> Clientes_DocRecursos { get { return clientesDocRecursos; } set { clientesDocRecursos = value; } }
        public virtual DbSet<Clientes_Empleados> Clientes_Empleados { get { return clientesEmpleados; } set { clientesEmpleados = value; } }
        public virtual DbSet<Clientes_Empleados_Bancos> Clientes_Empleados_Bancos { get { return clientesEmpleadosBancos; } set { clientesEmpleadosBancos = value; } }
        public virtual DbSet<Clientes_Especial> Clientes_Especial { get { return clientesEspecial; } set { clientesEspecial = value; } }
        /// <summary>
        /// Add marks an entity Added and Remove marks it Deleted, but nothing reaches the database
        /// until SaveChanges runs on this same context. SaveChanges writes all pending changes
        /// across every set in one transaction.
        /// </summary>
        public virtual DbSet<Clientes_Historia_Clinica_Contactos> Clientes_Historia_Clinica_Contactos { get { return clientesHistoriaClinicaContactos; } set { clientesHistoriaClinicaContactos = value; } }
        public virtual DbSet<Clientes_Historia_Clinica_Diagnostico> Clientes_Historia_Clinica_Diagnostico { get { return clientesHistoriaClinicaDiagnostico; } set { clientesHistoriaClinicaDiagnostico = value; } }
        public virtual DbSet<Clientes_Historia_Clinica_Evolucion> Clientes_Historia_Clinica_Evolucion { get { return clientesHistoriaClinicaEvolucion; } set { clientesHistoriaClinicaEvolucion = value; } }
        public virtual DbSet<Clientes_Historia_Clinica_Odontologia_Convenciones> Clientes_Historia_Clinica_Odontologia_Convenciones { get { return clientesHistoriaClinicaOdontologiaConvenciones; } set { clientesHistoriaClinicaOdontologiaConvenciones = value; } }
        public virtual DbSet<Clientes_Historia_Clinica_Odontologia_DienteDet> Clientes_Historia_Clinica_Odontologia_DienteDet { get { return clientesHistoriaClinicaOdontologiaDienteDet; } set { clientesHistoriaClinicaOdontologiaDienteDet = value; } }
        public virtual DbSet<Clientes_Historia_Clinica_Odontologia_Dientes> Clientes_Historia_Clinica_Odontologia_Dientes { get { return clientesHistoriaClinicaOdontologiaDientes; } set { clientesHistoriaClinicaOdontologiaDientes = value; } }
        public virtual DbSet<Clientes_InfoComercial> Clientes_InfoComercial { get { return clientesInfoComercial; } set { clientesInfoComercial = value; } }
        public virtual DbSet<Clientes_Profesiones> Clientes_Profesiones { get { return clientesProfesiones; } set { clientesProfesiones = value; } }
        /// <summary>
        /// Remove throws for an entity this context does not track, so the entity must first be
        /// loaded through this context or attached.
        /// </summary>
        public virtual DbSet<Clientes_Prospectos> Clientes_Prospectos { get { return clientesProspectos; } set { clientesProspectos = value; } }
        public virtual DbSet<Clientes_Prospectos_DocRecursos> Clientes_Prospectos_DocRecursos { get { return clientesProspectosDocRecursos; } set { clientesProspectosDocRecursos = value; } }
        public virtual DbSet<Clientes_Prospectos_DocRecursos2> Clientes_Prospectos_DocRecursos2 { get { return clientesProspectosDocRecursos2; } set { clientesProspectosDocRecursos2 = value; } }
        public virtual DbSet<Clientes_Prospectos_Especial> Clientes_Prospectos_Especial { get { return clientesProspectosEspecial; } set { clientesProspectosEspecial = value; } }
        public virtual DbSet<Clientes_Prospectos_Estados> Clientes_Prospectos_Estados { get { return clientesProspectosEstados; } set { clientesProspectosEstados = value; } }
        public virtual DbSet<Clientes_Prospectos_Grupos> Clientes_Prospectos_Grupos { get { return clientesProspectosGrupos; } set { clientesProspectosGrupos = value; } }
        public virtual DbSet<Clientes_Prospectos_Medios> Clientes_Prospectos_Medios { get { return clientesProspectosMedios; } set { clientesProspectosMedios = value; } }
        public virtual DbSet<Clientes_Prospectos_Productos> Clientes_Prospectos_Productos { get { return clientesProspectosProductos; } set { clientesProspectosProductos = value; } }
        public virtual DbSet<Clientes_Prospectos_Productos_Comp> Clientes_Prospectos_Productos_Comp { get { return clientesProspectosProductosComp; } set { clientesProspectosProductosComp = value; } }
        public virtual DbSet<Clientes_Prospectos_Seguim> Clientes_Prospectos_Seguim { get { return clientesProspectosSeguim; } set { clientesProspectosSeguim = value; } }
        public virtual DbSet<Clientes_Tipos> Clientes_Tipos { get { return clientesTipos; } set { clientesTipos = value; } }
        public virtual DbSet<Clientes_TiposDireccion> Clientes_TiposDireccion { get { return clientesTiposDireccion; } set { clientesTiposDireccion = value; } }
        public virtual DbSet<Clientes_TiposIdent> Clientes_TiposIdent { get { return clientesTiposIdent; } set { clientesTiposIdent = value; } }
        public virtual DbSet<Clientes_Vendedores> Clientes_Vendedores { get { return clientesVendedores; } set { clientesVendedores = value; } }
        public virtual DbSet<Clientes_Zona1> Clientes_Zona1 { get { return clientesZona1; } set { clientesZona1 = value; } }
        public virtual DbSet<Clientes_Zona2> Clientes_Zona2 { get { return clientesZona2; } set { clientesZona2 = value; } }
        public virtual DbSet<Clientes_Zona3> Clientes_Zona3 { get { return clientesZona3; } set { clientesZona3 = value; } }
        public virtual DbSet<Codigos_Impresoras> Codigos_Impresoras { get { return codigosImpresoras; } set { codigosImpresoras = value; } }
        public virtual DbSet<Comisiones_Configuracion> Comisiones_Configuracion { get { return comisionesConfiguracion; } set { comisionesConfiguracion = value; } }
        public virtual DbSet<Comisiones_ConfiguracionDet> Comisiones_ConfiguracionDet { get { return comisionesConfiguracionDet; } set { comisionesConfiguracionDet = value; } }
        /// <summary>
        /// Entities returned by a query with AsNoTracking are not tracked by this context, so
        /// changes made to them are not saved unless they are attached again and marked as changed.
        /// </summary>
        public virtual DbSet<ConciliacionBanc_Config_Agrup> ConciliacionBanc_Config_Agrup { get { return conciliacionBancConfigAgrup; } set { conciliacionBancConfigAgrup = value; } }
        public virtual DbSet<ConciliacionBanc_Config_Cuentas> ConciliacionBanc_Config_Cuentas { get { return conciliacionBancConfigCuentas; } set { conciliacionBancConfigCuentas = value; } }
        public virtual DbSet<ConciliacionBanc_Configuracion> ConciliacionBanc_Configuracion { get { return conciliacionBancConfiguracion; } set { conciliacionBancConfiguracion = value; } }
        public virtual DbSet<ConciliacionBanc_Cruces> ConciliacionBanc_Cruces { get { return conciliacionBancCruces; } set { conciliacionBancCruces = value; } }
        public virtual DbSet<ConciliacionBanc_Encabezados> ConciliacionBanc_Encabezados { get { return conciliacionBancEncabezados; } set { conciliacionBancEncabezados = value; } }
        public virtual DbSet<ConciliacionBanc_MovContable> ConciliacionBanc_MovContable { get { return conciliacionBancMovContable; } set { conciliacionBancMovContable = value; } }
        public virtual DbSet<ConciliacionBanc_MovExtracto> ConciliacionBanc_MovExtracto { get { return conciliacionBancMovExtracto; } set { conciliacionBancMovExtracto = value; } }
        public virtual DbSet<ConciliacionBanc_Tipos> ConciliacionBanc_Tipos { get { return conciliacionBancTipos; } set { conciliacionBancTipos = value; } }
        /// <summary>
        /// Include on a query loads the named navigation properties in the same round trip. Without
        /// it, related data stays unloaded unless lazy loading applies to that entity type.
        /// </summary>
        public virtual DbSet<Contabilizaciones> Contabilizaciones { get { return contabilizaciones; } set { contabilizaciones = value; } }
        public virtual DbSet<Contabilizaciones_Costos> Contabilizaciones_Costos { get { return contabilizacionesCostos; } set { contabilizacionesCostos = value; } }
        public virtual DbSet<Contabilizaciones_Det> Contabilizaciones_Det { get { return contabilizacionesDet; } set { contabilizacionesDet = value; } }
        public virtual DbSet<Contabilizaciones_Tipos> Contabilizaciones_Tipos { get { return contabilizacionesTipos; } set { contabilizacionesTipos = value; } }
        public virtual DbSet<Cuentas> Cuentas { get { return cuentas; } set { cuentas = value; } }
        public virtual DbSet<Cuentas_Clases> Cuentas_Clases { get { return cuentasClases; } set { cuentasClases = value; } }
        public virtual DbSet<Cuentas_Clasificacion> Cuentas_Clasificacion { get { return cuentasClasificacion; } set { cuentasClasificacion = value; } }
        public virtual DbSet<Cuentas_Tipos> Cuentas_Tipos { get { return cuentasTipos; } set { cuentasTipos = value; } }
        public virtual DbSet<Cuentas_TiposPuc> Cuentas_TiposPuc { get { return cuentasTiposPuc; } set { cuentasTiposPuc = value; } }
        public virtual DbSet<Departamentos> Departamentos { get { return departamentos; } set { departamentos = value; } }
        public virtual DbSet<Documentos_Bloqueos> Documentos_Bloqueos { get { return documentosBloqueos; } set { documentosBloqueos = value; } }
        public virtual DbSet<Emails_DocRecursos> Emails_DocRecursos { get { return emailsDocRecursos; } set { emailsDocRecursos = value; } }
        public virtual DbSet<Empresas_DocRecursos> Empresas_DocRecursos { get { return empresasDocRecursos; } set { empresasDocRecursos = value; } }
        public virtual DbSet<Encabezados_Cierres_Docs> Encabezados_Cierres_Docs { get { return encabezadosCierresDocs; } set { encabezadosCierresDocs = value; } }
        public virtual DbSet<Encabezados_Cierres_FormasPago> Encabezados_Cierres_FormasPago { get { return encabezadosCierresFormasPago; } set { encabezadosCierresFormasPago = value; } }
        /// <summary>
        /// SqlQuery on a set maps the rows of raw SQL to this entity type. The returned entities
        /// are tracked unless AsNoTracking is applied to the query.
        /// </summary>
        public virtual DbSet<Encabezados_Cont> Encabezados_Cont { get { return encabezadosCont; } set { encabezadosCont = value; } }
        public virtual DbSet<Encabezados_ContEspecial> Encabezados_ContEspecial { get { return encabezadosContEspecial; } set { encabezadosContEspecial = value; } }
        public virtual DbSet<Encabezados_DocRecursos> Encabezados_DocRecursos { get { return encabezadosDocRecursos; } set { encabezadosDocRecursos = value; } }
        public virtual DbSet<Encabezados_Estados> Encabezados_Estados { get { return encabezadosEstados; } set { encabezadosEstados = value; } }
        public virtual DbSet<Encabezados_Llaves> Encabezados_Llaves { get { return encabezadosLlaves; } set { encabezadosLlaves = value; } }
        public virtual DbSet<Encabezados_Mesas> Encabezados_Mesas { get { return encabezadosMesas; } set { encabezadosMesas = value; } }
        public virtual DbSet<Encabezados_Mov_CostoProm> Encabezados_Mov_CostoProm { get { return encabezadosMovCostoProm; } set { encabezadosMovCostoProm = value; } }
        public virtual DbSet<Encabezados_Mov_CostoProm_Eliminados> Encabezados_Mov_CostoProm_Eliminados { get { return encabezadosMovCostoPromEliminados; } set { encabezadosMovCostoPromEliminados = value; } }
        public virtual DbSet<Encabezados_Mov_CostoProm_Historicos> Encabezados_Mov_CostoProm_Historicos { get { return encabezadosMovCostoPromHistoricos; } set { encabezadosMovCostoPromHistoricos = value; } }
        public virtual DbSet<Encabezados_Mov_Cruces> Encabezados_Mov_Cruces { get { return encabezadosMovCruces; } set { encabezadosMovCruces = value; } }
        public virtual DbSet<Encabezados_Mov_RutasProduccion> Encabezados_Mov_RutasProduccion { get { return encabezadosMovRutasProduccion; } set { encabezadosMovRutasProduccion = value; } }
        public virtual DbSet<Encabezados_MovEspecial> Encabezados_MovEspecial { get { return encabezadosMovEspecial; } set { encabezadosMovEspecial = value; } }
        public virtual DbSet<Encabezados_PagoDet_Agrupacion> Encabezados_PagoDet_Agrupacion { get { return encabezadosPagoDetAgrupacion; } set { encabezadosPagoDetAgrupacion = value; } }
        public virtual DbSet<Encabezados_PagoDet_TiposTarj> Encabezados_PagoDet_TiposTarj { get { return encabezadosPagoDetTiposTarj; } set { encabezadosPagoDetTiposTarj = value; } }
        public virtual DbSet<Encabezados_Tipos> Encabezados_Tipos { get { return encabezadosTipos; } set { encabezadosTipos = value; } }
        /// <summary>
        /// Attach marks an entity Unchanged, so its values are written only after a property
        /// changes or its state is set to Modified.
        /// </summary>
        public virtual DbSet<Encabezados_Vencimientos> Encabezados_Vencimientos { get { return encabezadosVencimientos; } set { encabezadosVencimientos = value; } }
        public virtual DbSet<EncabezadosEspecial> EncabezadosEspecial { get { return encabezadosEspecial; } set { encabezadosEspecial = value; } }
        public virtual DbSet<Especiales_Titulo> Especiales_Titulo { get { return especialesTitulo; } set { especialesTitulo = value; } }
        public virtual DbSet<FormasPago> FormasPago { get { return formasPago; } set { formasPago = value; } }
        /// <summary>
        /// Set&lt;T&gt;() reaches any entity type mapped in the loaded model even without a
        /// property like these, so adding a mapped type does not require adding a property here.
        /// </summary>
        public virtual DbSet<IFRS_Intervalos_Deterioro> IFRS_Intervalos_Deterioro { get { return ifrsIntervalosDeterioro; } set { ifrsIntervalosDeterioro = value; } }
    }
}
