/*
 * Exposes many tables of an Entity Framework 6 context as DbSet properties and wraps one model
 * function import. Each DbSet is the entry point for LINQ queries and change tracking on its
 * entity type. Queries are translated to SQL when enumerated. Added or removed entities are
 * written only when SaveChanges runs on the context. ClientesTiposDeleteALL goes around that
 * tracking: it packs its arguments into ObjectParameter values and runs the named function through
 * the underlying ObjectContext. Entities this context has already loaded are therefore not
 * refreshed by whatever that function changes in the database.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class MainEntities : DbContext
    {

    /// <summary>
    /// DbContext assigns an instance to every DbSet property that has a public setter while the
    /// context is being constructed, so none of these sets need initializing here. The virtual
    /// modifier lets a derived or test context override a set. The order in which the sets are
    /// listed has no effect on how entities are mapped.
    /// </summary>
    public virtual DbSet<Rips_DiaTipos> Rips_DiaTipos { get; set; }

    public virtual DbSet<Rips_Encabezados> Rips_Encabezados { get; set; }

    public virtual DbSet<Rips_HoraTipos> Rips_HoraTipos { get; set; }

    public virtual DbSet<Rips_ServicioClases> Rips_ServicioClases { get; set; }

    public virtual DbSet<Rips_TiposAfiliacion> Rips_TiposAfiliacion { get; set; }

    public virtual DbSet<Rips_TransporteTipos> Rips_TransporteTipos { get; set; }

    public virtual DbSet<SerialesEmpresas> SerialesEmpresas { get; set; }

    public virtual DbSet<Sucursales> Sucursales { get; set; }

    public virtual DbSet<SyncParametros> SyncParametros { get; set; }

    public virtual DbSet<SyncServidor> SyncServidor { get; set; }

    public virtual DbSet<SyncServidoresRangos> SyncServidoresRangos { get; set; }

    public virtual DbSet<SyncTablas> SyncTablas { get; set; }

    public virtual DbSet<Tickets_Agrup1> Tickets_Agrup1 { get; set; }

    public virtual DbSet<Tickets_Agrup2> Tickets_Agrup2 { get; set; }

    public virtual DbSet<Tickets_Estados> Tickets_Estados { get; set; }

    public virtual DbSet<Tickets_Seguim> Tickets_Seguim { get; set; }

    public virtual DbSet<Usuarios> Usuarios { get; set; }

    public virtual DbSet<Usuarios_CorreosPlantillas> Usuarios_CorreosPlantillas { get; set; }

    public virtual DbSet<Usuarios_CorreosPlantillasAdjuntos> Usuarios_CorreosPlantillasAdjuntos { get; set; }

    public virtual DbSet<Usuarios_CorreosPlantillasTags> Usuarios_CorreosPlantillasTags { get; set; }

    public virtual DbSet<Usuarios_CorreosPlantillasTipos> Usuarios_CorreosPlantillasTipos { get; set; }

    public virtual DbSet<Clientes_Historia_Clinica_Odontologia> Clientes_Historia_Clinica_Odontologia { get; set; }

    public virtual DbSet<Nomina_Movimientos> Nomina_Movimientos { get; set; }

    public virtual DbSet<Nomina_Notas> Nomina_Notas { get; set; }

    public virtual DbSet<Nomina_ItemsProgramados> Nomina_ItemsProgramados { get; set; }

    public virtual DbSet<LansazoVersiones> LansazoVersiones { get; set; }

    public virtual DbSet<Tickets> Tickets { get; set; }

    public virtual DbSet<Encabezados_Aportes_Fijos> Encabezados_Aportes_Fijos { get; set; }

    public virtual DbSet<Permisos_ControlesPorUsuarios_Grid> Permisos_ControlesPorUsuarios_Grid { get; set; }

    public virtual DbSet<PlantillasImpresionesCodigosDeBarras> PlantillasImpresionesCodigosDeBarras { get; set; }

    public virtual DbSet<PlantillasImpresionesCodigosDeBarras_Det> PlantillasImpresionesCodigosDeBarras_Det { get; set; }

    public virtual DbSet<Inventarios_MaximosYMinimos> Inventarios_MaximosYMinimos { get; set; }

    public virtual DbSet<Inventarios_Precios_Personalizados> Inventarios_Precios_Personalizados { get; set; }

    public virtual DbSet<Audit_Inventarios> Audit_Inventarios { get; set; }

    public virtual DbSet<Encabezados_PagoDet> Encabezados_PagoDet { get; set; }

    public virtual DbSet<Usuarios_Correos> Usuarios_Correos { get; set; }

    public virtual DbSet<FacturacionElectronica_Proveedores> FacturacionElectronica_Proveedores { get; set; }

    public virtual DbSet<Clientes_Direcciones> Clientes_Direcciones { get; set; }

    public virtual DbSet<Clientes_Inventarios_Cupos> Clientes_Inventarios_Cupos { get; set; }

    public virtual DbSet<Empresas_ActividadesEcon> Empresas_ActividadesEcon { get; set; }

    public virtual DbSet<Encabezados_PagoDet_FormasPago> Encabezados_PagoDet_FormasPago { get; set; }

    public virtual DbSet<Empresas_ResolucionesFacturacion> Empresas_ResolucionesFacturacion { get; set; }

    public virtual DbSet<FacturacionElectronica_Conceptos_Documentos> FacturacionElectronica_Conceptos_Documentos { get; set; }

    public virtual DbSet<Clientes_Historia_Clinica_Odontologia_Periodontograma> Clientes_Historia_Clinica_Odontologia_Periodontograma { get; set; }

    public virtual DbSet<Encabezados_Cierres_Docs_Cont> Encabezados_Cierres_Docs_Cont { get; set; }

    public virtual DbSet<Inventarios_Formulas> Inventarios_Formulas { get; set; }

    /// <summary>
    /// The property keeps its entity type's name exactly as written, double underscore included,
    /// like every other set here. This keeps each property name identical to its entity type across
    /// the whole list.
    /// </summary>
    public virtual DbSet<C__RefactorLog> C__RefactorLog { get; set; }

    public virtual DbSet<Nomina_Contratos> Nomina_Contratos { get; set; }

    public virtual DbSet<Clientes_Bancos_Tipos_Productos> Clientes_Bancos_Tipos_Productos { get; set; }

    public virtual DbSet<PH_Inmuebles> PH_Inmuebles { get; set; }

    public virtual DbSet<PH_Inmuebles_Propietarios> PH_Inmuebles_Propietarios { get; set; }

    public virtual DbSet<Usuarios_Tareas> Usuarios_Tareas { get; set; }

    public virtual DbSet<Audit_Encabezados_Mov> Audit_Encabezados_Mov { get; set; }

    public virtual DbSet<SyncEstado> SyncEstado { get; set; }

    public virtual DbSet<Empresas_CondicionEsp> Empresas_CondicionEsp { get; set; }

    public virtual DbSet<Permisos_ControlesPorUsuarios> Permisos_ControlesPorUsuarios { get; set; }

    public virtual DbSet<Clientes_Antecedentes_Medicos> Clientes_Antecedentes_Medicos { get; set; }

    public virtual DbSet<Clientes_Historia_Clinica> Clientes_Historia_Clinica { get; set; }

    public virtual DbSet<Inventarios_Unidades_DIAN> Inventarios_Unidades_DIAN { get; set; }

    public virtual DbSet<FacturacionElectronica_ClasificacionUNSPSC> FacturacionElectronica_ClasificacionUNSPSC { get; set; }

    public virtual DbSet<Encabezados_Mov> Encabezados_Mov { get; set; }

    public virtual DbSet<Inventarios_Tipos> Inventarios_Tipos { get; set; }

    public virtual DbSet<Clientes> Clientes { get; set; }

    public virtual DbSet<Cuentas_Grupos> Cuentas_Grupos { get; set; }

    public virtual DbSet<Inventarios_Balanzas> Inventarios_Balanzas { get; set; }

    public virtual DbSet<Clientes_TiposRegimen> Clientes_TiposRegimen { get; set; }

    public virtual DbSet<MediosMag_CuentasFormato> MediosMag_CuentasFormato { get; set; }

    public virtual DbSet<MediosDistri_ConceptoPagoAbo> MediosDistri_ConceptoPagoAbo { get; set; }

    public virtual DbSet<FacturacionElectronica_MediosPagoContado> FacturacionElectronica_MediosPagoContado { get; set; }

    public virtual DbSet<Inventarios> Inventarios { get; set; }

    public virtual DbSet<Inventarios_Unidades> Inventarios_Unidades { get; set; }

    public virtual DbSet<PlantillasImpresionesDocs> PlantillasImpresionesDocs { get; set; }

    public virtual DbSet<Impuestos_Tipos> Impuestos_Tipos { get; set; }

    public virtual DbSet<Impuestos_Versiones> Impuestos_Versiones { get; set; }

    public virtual DbSet<Empresas> Empresas { get; set; }

    public virtual DbSet<Nomina_Items> Nomina_Items { get; set; }

    public virtual DbSet<Encabezados_Cierres> Encabezados_Cierres { get; set; }

    public virtual DbSet<FacturacionElectronica_Proveedores_Estados> FacturacionElectronica_Proveedores_Estados { get; set; }

    public virtual DbSet<FacturacionElectronica_ResponsabilidadFiscal> FacturacionElectronica_ResponsabilidadFiscal { get; set; }

    public virtual DbSet<FacturacionElectronica_TipoEnvio> FacturacionElectronica_TipoEnvio { get; set; }

    public virtual DbSet<Documentos> Documentos { get; set; }

    public virtual DbSet<Empresas_FeEspeciales> Empresas_FeEspeciales { get; set; }

    public virtual DbSet<FacturacionElectronica_TipoOperacion> FacturacionElectronica_TipoOperacion { get; set; }

    public virtual DbSet<Encabezados> Encabezados { get; set; }

    public virtual DbSet<FacturacionElectronica_TipoIngreso> FacturacionElectronica_TipoIngreso { get; set; }

    public virtual DbSet<Nomina_Contratos_TipoSalario> Nomina_Contratos_TipoSalario { get; set; }

    public virtual DbSet<Nomina_NE_Periodos> Nomina_NE_Periodos { get; set; }

    public virtual DbSet<Nomina_NE_Tipos> Nomina_NE_Tipos { get; set; }

    public virtual DbSet<Nomina_NE_Detalles> Nomina_NE_Detalles { get; set; }

    public virtual DbSet<Nomina_NE_Encabezados> Nomina_NE_Encabezados { get; set; }

    public virtual DbSet<Radian_Encabezados> Radian_Encabezados { get; set; }

    public virtual DbSet<Radian_Eventos> Radian_Eventos { get; set; }

    public virtual DbSet<Radian_Rechazos> Radian_Rechazos { get; set; }

    public virtual DbSet<Impuestos_SaludablesValores> Impuestos_SaludablesValores { get; set; }

    public virtual DbSet<DocElectronicos> DocElectronicos { get; set; }

    public virtual DbSet<DocElectronicos_DocRecursos> DocElectronicos_DocRecursos { get; set; }

    public virtual DbSet<DocElectronicos_Equivalencias> DocElectronicos_Equivalencias { get; set; }

    /// <summary>
    /// Runs the function import named ClientesTiposDeleteALL for one client id. It returns the int
    /// from ExecuteFunction, which Entity Framework reports as the number of rows affected. The
    /// exito parameter is built by the caller, not here, so the caller must create it with the name
    /// and type the function import declares. Any output value the function sets is read from
    /// exito.Value after this call returns. The returned count cannot stand in for that output.
    /// </summary>
    public virtual int ClientesTiposDeleteALL(Nullable<int> idCliente, ObjectParameter exito)
    {

        // A null id cannot become a value-based parameter, because Entity Framework infers a
        // parameter's type from its value. The typed constructor declares the parameter as int
        // with no value, so the function receives a null IdCliente. For idCliente = 5, the first
        // branch yields IdCliente with value 5. The name "IdCliente" must match the parameter name
        // in the function import, or the call fails.
        var idClienteParameter = idCliente.HasValue ?
            new ObjectParameter("IdCliente", idCliente) :
            new ObjectParameter("IdCliente", typeof(int));
    
        // The cast reaches the ObjectContext underneath the DbContext, since DbContext itself
        // offers no ExecuteFunction. The function name string must match the function import
        // declared in the model exactly, or the call fails at run time. Parameters are passed in
        // the order given: the id first, then the caller's exito.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ClientesTiposDeleteALL", idClienteParameter, exito);
    }

    }
}
