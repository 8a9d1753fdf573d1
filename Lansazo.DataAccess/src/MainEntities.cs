/*
 * Declares MainEntities, an Entity Framework context (System.Data.Entity) with 298 private
 * DbSet<T> fields, one per entity type. The code here adds nothing beyond these declarations. All
 * sets share the one context: its database connection, its change tracker and its SaveChanges
 * call. Edits made through different sets are therefore written together, in a single transaction,
 * when SaveChanges runs. Because these are fields rather than DbSet properties, DbContext's
 * automatic set discovery does not fill them, so each stays null until assigned. Set<T>() on the
 * context yields a working set for the same T, and every set stops working once the context is
 * disposed.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Lansazo.DataAccess
{
	public partial class MainEntities : DbContext
    {
        /// <summary>
        /// Each field name is the entity type name with underscores removed and the first letter
        /// lowercased. For example, Audit_Encabezados_Cont becomes auditEncabezadosCont and
        /// Audit_Mantenimientos_Registros becomes auditMantenimientosRegistros. Type names with
        /// all-capital parts are recased, as noted further down.
        /// </summary>
        private DbSet<Audit_Automotores> auditAutomotores;
        private DbSet<Audit_Clientes> auditClientes;
        private DbSet<Audit_ClientesProspectos> auditClientesProspectos;
        private DbSet<Audit_Cuentas> auditCuentas;
        private DbSet<Audit_Emails> auditEmails;
        private DbSet<Audit_Encabezados> auditEncabezados;
        private DbSet<Audit_Encabezados_Cont> auditEncabezadosCont;
        private DbSet<Audit_Mantenimientos_Registros> auditMantenimientosRegistros;
        private DbSet<Audit_Tickets> auditTickets;
        /// <summary>
        /// A LINQ query over a DbSet is translated to SQL and runs only when it is enumerated. Each
        /// enumeration sends a new query, so calling ToList twice on the same query over
        /// calendariosFestivos makes two database round trips, not one.
        /// </summary>
        private DbSet<Calendario_Impuestos> calendarioImpuestos;
        private DbSet<Calendarios_Festivos> calendariosFestivos;
        private DbSet<Calendarios_Turnos> calendariosTurnos;
        /// <summary>
        /// Find(key) first checks entities already tracked by this context and queries the database
        /// only on a miss. It returns null when no row matches. The key values passed must match
        /// the primary key's count and order, or it throws ArgumentException.
        /// </summary>
        private DbSet<CentroCostos> centroCostos;
        private DbSet<Citas_Clientes> citasClientes;
        private DbSet<Citas_Estados> citasEstados;
        private DbSet<Ciudades> ciudades;
        /// <summary>
        /// The base Clientes set is declared much further down, apart from these Clientes_ sets.
        /// Parent and child sets are independent fields, yet they share one change tracker. A new
        /// Clientes row and a new Clientes_Contactos row added in the same context are inserted by
        /// one SaveChanges, with the inserts ordered by their foreign-key dependencies.
        /// </summary>
        private DbSet<Clientes_Agrup1> clientesAgrup1;
        private DbSet<Clientes_Agrup2> clientesAgrup2;
        private DbSet<Clientes_Agrup3> clientesAgrup3;
        private DbSet<Clientes_Archivos> clientesArchivos;
        private DbSet<Clientes_ArpTarifas> clientesArpTarifas;
        private DbSet<Clientes_Bancos_Codigos> clientesBancosCodigos;
        private DbSet<Clientes_Contactos> clientesContactos;
        private DbSet<Clientes_DocRecursos> clientesDocRecursos;
        private DbSet<Clientes_Empleados> clientesEmpleados;
        private DbSet<Clientes_Empleados_Bancos> clientesEmpleadosBancos;
        private DbSet<Clientes_Especial> clientesEspecial;
        /// <summary>
        /// Local on any of these sets returns an ObservableCollection of the entities this context
        /// already tracks, without querying the database. It is empty if nothing of that type has
        /// been loaded or added yet.
        /// </summary>
        private DbSet<Clientes_Historia_Clinica_Contactos> clientesHistoriaClinicaContactos;
        private DbSet<Clientes_Historia_Clinica_Diagnostico> clientesHistoriaClinicaDiagnostico;
        private DbSet<Clientes_Historia_Clinica_Evolucion> clientesHistoriaClinicaEvolucion;
        private DbSet<Clientes_Historia_Clinica_Odontologia_Convenciones> clientesHistoriaClinicaOdontologiaConvenciones;
        private DbSet<Clientes_Historia_Clinica_Odontologia_DienteDet> clientesHistoriaClinicaOdontologiaDienteDet;
        private DbSet<Clientes_Historia_Clinica_Odontologia_Dientes> clientesHistoriaClinicaOdontologiaDientes;
        private DbSet<Clientes_InfoComercial> clientesInfoComercial;
        private DbSet<Clientes_Profesiones> clientesProfesiones;
        /// <summary>
        /// Add marks an entity Added, but nothing reaches the database until SaveChanges. If
        /// SaveChanges throws DbUpdateException, the entity keeps its Added state, so a later
        /// SaveChanges sends the insert again.
        /// </summary>
        private DbSet<Clientes_Prospectos> clientesProspectos;
        private DbSet<Clientes_Prospectos_DocRecursos> clientesProspectosDocRecursos;
        private DbSet<Clientes_Prospectos_DocRecursos2> clientesProspectosDocRecursos2;
        private DbSet<Clientes_Prospectos_Especial> clientesProspectosEspecial;
        private DbSet<Clientes_Prospectos_Estados> clientesProspectosEstados;
        private DbSet<Clientes_Prospectos_Grupos> clientesProspectosGrupos;
        private DbSet<Clientes_Prospectos_Medios> clientesProspectosMedios;
        private DbSet<Clientes_Prospectos_Productos> clientesProspectosProductos;
        private DbSet<Clientes_Prospectos_Productos_Comp> clientesProspectosProductosComp;
        private DbSet<Clientes_Prospectos_Seguim> clientesProspectosSeguim;
        private DbSet<Clientes_Tipos> clientesTipos;
        private DbSet<Clientes_TiposDireccion> clientesTiposDireccion;
        private DbSet<Clientes_TiposIdent> clientesTiposIdent;
        private DbSet<Clientes_Vendedores> clientesVendedores;
        private DbSet<Clientes_Zona1> clientesZona1;
        private DbSet<Clientes_Zona2> clientesZona2;
        private DbSet<Clientes_Zona3> clientesZona3;
        private DbSet<Codigos_Impresoras> codigosImpresoras;
        private DbSet<Comisiones_Configuracion> comisionesConfiguracion;
        private DbSet<Comisiones_ConfiguracionDet> comisionesConfiguracionDet;
        /// <summary>
        /// Queries on these sets can use AsNoTracking for read-only lists. Entities loaded that way
        /// are not tracked, so changes made to them are not saved unless they are attached first.
        /// </summary>
        private DbSet<ConciliacionBanc_Config_Agrup> conciliacionBancConfigAgrup;
        private DbSet<ConciliacionBanc_Config_Cuentas> conciliacionBancConfigCuentas;
        private DbSet<ConciliacionBanc_Configuracion> conciliacionBancConfiguracion;
        private DbSet<ConciliacionBanc_Cruces> conciliacionBancCruces;
        private DbSet<ConciliacionBanc_Encabezados> conciliacionBancEncabezados;
        private DbSet<ConciliacionBanc_MovContable> conciliacionBancMovContable;
        private DbSet<ConciliacionBanc_MovExtracto> conciliacionBancMovExtracto;
        private DbSet<ConciliacionBanc_Tipos> conciliacionBancTipos;
        /// <summary>
        /// Remove marks a tracked entity Deleted, and the DELETE is issued at SaveChanges. Calling
        /// Remove with an entity this context does not track throws InvalidOperationException, so
        /// an entity from another context must be attached first.
        /// </summary>
        private DbSet<Contabilizaciones> contabilizaciones;
        private DbSet<Contabilizaciones_Costos> contabilizacionesCostos;
        private DbSet<Contabilizaciones_Det> contabilizacionesDet;
        private DbSet<Contabilizaciones_Tipos> contabilizacionesTipos;
        /// <summary>
        /// Attach puts an entity into the Unchanged state. No UPDATE is sent unless a property
        /// changes afterwards and change detection notices it before SaveChanges.
        /// </summary>
        private DbSet<Cuentas> cuentas;
        private DbSet<Cuentas_Clases> cuentasClases;
        private DbSet<Cuentas_Clasificacion> cuentasClasificacion;
        private DbSet<Cuentas_Tipos> cuentasTipos;
        private DbSet<Cuentas_TiposPuc> cuentasTiposPuc;
        private DbSet<Departamentos> departamentos;
        private DbSet<Documentos_Bloqueos> documentosBloqueos;
        private DbSet<Emails_DocRecursos> emailsDocRecursos;
        private DbSet<Empresas_DocRecursos> empresasDocRecursos;
        /// <summary>
        /// For the many Encabezados_ detail rows, AddRange and RemoveRange run change detection
        /// once for the whole batch rather than once per entity. On large batches this avoids
        /// repeated scans of everything the context tracks.
        /// </summary>
        private DbSet<Encabezados_Cierres_Docs> encabezadosCierresDocs;
        private DbSet<Encabezados_Cierres_FormasPago> encabezadosCierresFormasPago;
        private DbSet<Encabezados_Cont> encabezadosCont;
        private DbSet<Encabezados_ContEspecial> encabezadosContEspecial;
        private DbSet<Encabezados_DocRecursos> encabezadosDocRecursos;
        private DbSet<Encabezados_Estados> encabezadosEstados;
        private DbSet<Encabezados_Llaves> encabezadosLlaves;
        private DbSet<Encabezados_Mesas> encabezadosMesas;
        private DbSet<Encabezados_Mov_CostoProm> encabezadosMovCostoProm;
        private DbSet<Encabezados_Mov_CostoProm_Eliminados> encabezadosMovCostoPromEliminados;
        private DbSet<Encabezados_Mov_CostoProm_Historicos> encabezadosMovCostoPromHistoricos;
        private DbSet<Encabezados_Mov_Cruces> encabezadosMovCruces;
        private DbSet<Encabezados_Mov_RutasProduccion> encabezadosMovRutasProduccion;
        private DbSet<Encabezados_MovEspecial> encabezadosMovEspecial;
        private DbSet<Encabezados_PagoDet_Agrupacion> encabezadosPagoDetAgrupacion;
        private DbSet<Encabezados_PagoDet_TiposTarj> encabezadosPagoDetTiposTarj;
        private DbSet<Encabezados_Tipos> encabezadosTipos;
        private DbSet<Encabezados_Vencimientos> encabezadosVencimientos;
        private DbSet<EncabezadosEspecial> encabezadosEspecial;
        private DbSet<Especiales_Titulo> especialesTitulo;
        private DbSet<FormasPago> formasPago;
        /// <summary>
        /// All-capital prefixes are recased rather than kept, so IFRS_Intervalos_Deterioro becomes
        /// ifrsIntervalosDeterioro.
        /// </summary>
        private DbSet<IFRS_Intervalos_Deterioro> ifrsIntervalosDeterioro;
        private DbSet<IFRS_Riesgos_Deterioro> ifrsRiesgosDeterioro;
        private DbSet<Impuestos_Funciones> impuestosFunciones;
        private DbSet<Impuestos_Renglones> impuestosRenglones;
        private DbSet<Intereses_Cesantias_Intervalos> interesesCesantiasIntervalos;
        private DbSet<Interfaces_Llaves> interfacesLlaves;
        private DbSet<Interfaces_LlavesValores> interfacesLlavesValores;
        private DbSet<InterfazPos_Items> interfazPosItems;
        /// <summary>
        /// A DbContext and its sets are not thread-safe. Two threads querying inventarios and
        /// inventariosActivosFijos must each use their own MainEntities instance, not share one.
        /// </summary>
        private DbSet<Inventarios_ActivosFijos> inventariosActivosFijos;
        private DbSet<Inventarios_ActivosFijos_Agrupaciones> inventariosActivosFijosAgrupaciones;
        private DbSet<Inventarios_ActivosFijos_Cruces> inventariosActivosFijosCruces;
        private DbSet<Inventarios_ActivosFijos_Metodos> inventariosActivosFijosMetodos;
        private DbSet<Inventarios_ActivosFijos_MovContable> inventariosActivosFijosMovContable;
        private DbSet<Inventarios_ActivosFijos_Proyeccion> inventariosActivosFijosProyeccion;
        private DbSet<Inventarios_Agrup1> inventariosAgrup1;
        private DbSet<Inventarios_Agrup2> inventariosAgrup2;
        private DbSet<Inventarios_Archivos> inventariosArchivos;
        private DbSet<Inventarios_Aux> inventariosAux;
        private DbSet<Inventarios_Balanzas_PorEquipo> inventariosBalanzasPorEquipo;
        private DbSet<Inventarios_Balanzas_Tramas> inventariosBalanzasTramas;
        private DbSet<Inventarios_Bodegas> inventariosBodegas;
        private DbSet<Inventarios_ClasifImpto> inventariosClasifImpto;
        private DbSet<Inventarios_Colores_Tallas> inventariosColoresTallas;
        private DbSet<Inventarios_Dctos_PorCantidades> inventariosDctosPorCantidades;
        private DbSet<Inventarios_DocRecursos> inventariosDocRecursos;
        private DbSet<Inventarios_Especial> inventariosEspecial;
        private DbSet<Inventarios_Listas> inventariosListas;
        private DbSet<Inventarios_Lotes> inventariosLotes;
        private DbSet<Inventarios_Precios> inventariosPrecios;
        private DbSet<Inventarios_RutasProduccion> inventariosRutasProduccion;
        private DbSet<Inventarios_Unidades_Tipos> inventariosUnidadesTipos;
        private DbSet<LicenciasActivacion_Conexiones> licenciasActivacionConexiones;
        /// <summary>
        /// SqlQuery on a DbSet runs raw SQL and returns tracked entities of that set's type. The
        /// result columns must map onto that type's properties for the rows to materialize.
        /// </summary>
        private DbSet<MediosMag_Agrupaciones> mediosMagAgrupaciones;
        private DbSet<MediosMag_Conceptos> mediosMagConceptos;
        private DbSet<MediosMag_ConceptosAgrupacion> mediosMagConceptosAgrupacion;
        private DbSet<MediosMag_Convenciones> mediosMagConvenciones;
        private DbSet<MediosMag_Cuentas_Especiales> mediosMagCuentasEspeciales;
        private DbSet<MediosMag_Formatos> mediosMagFormatos;
        private DbSet<MediosMag_IncluirMovContables> mediosMagIncluirMovContables;
        private DbSet<MediosMag_Versiones> mediosMagVersiones;
        /// <summary>
        /// Being private, these fields cannot be reached from outside MainEntities. External code
        /// gets a set for the same entity type through the public DbContext.Set&lt;T&gt;() method.
        /// </summary>
        private DbSet<Menu> menu;
        private DbSet<MenuPorUsuario> menuPorUsuario;
        private DbSet<Monedas> monedas;
        /// <summary>
        /// Monedas_TRM becomes monedasTrm: the capitalized suffix keeps only its first capital
        /// letter.
        /// </summary>
        private DbSet<Monedas_TRM> monedasTrm;
        /// <summary>
        /// SaveChanges validates tracked Added and Modified entities before sending any SQL. If a
        /// validation rule fails, it throws DbEntityValidationException and writes nothing for any
        /// set, not only the set that failed.
        /// </summary>
        private DbSet<Nomina_Bases> nominaBases;
        private DbSet<Nomina_Bases_Personalizadas> nominaBasesPersonalizadas;
        private DbSet<Nomina_Bases_PorContrato> nominaBasesPorContrato;
        private DbSet<Nomina_BasesItems> nominaBasesItems;
        private DbSet<Nomina_Cargos> nominaCargos;
        private DbSet<Nomina_Clasificacion> nominaClasificacion;
        private DbSet<Nomina_Comisiones_Configuracion> nominaComisionesConfiguracion;
        private DbSet<Nomina_Configuracion> nominaConfiguracion;
        private DbSet<Nomina_Configuracion_Cuentas> nominaConfiguracionCuentas;
        private DbSet<Nomina_Contratos_CentroCostos> nominaContratosCentroCostos;
        private DbSet<Nomina_Contratos_DocRecursos> nominaContratosDocRecursos;
        private DbSet<Nomina_DeduccionesYExentos> nominaDeduccionesYExentos;
        private DbSet<Nomina_Grupos> nominaGrupos;
        private DbSet<Nomina_Motivos_Retiro> nominaMotivosRetiro;
        private DbSet<Nomina_Plantillas> nominaPlantillas;
        private DbSet<Nomina_Rangos> nominaRangos;
        private DbSet<Nomina_Retefuente> nominaRetefuente;
        private DbSet<Nomina_SubTipos_Cotizantes> nominaSubTiposCotizantes;
        private DbSet<Nomina_Sueldos> nominaSueldos;
        private DbSet<Nomina_Tiempos> nominaTiempos;
        private DbSet<Nomina_Tipos> nominaTipos;
        private DbSet<Nomina_Tipos_Aportantes_Ugpp> nominaTiposAportantesUgpp;
        private DbSet<Nomina_Tipos_Cotizantes> nominaTiposCotizantes;
        private DbSet<Nomina_Tipos_Pagos_Ugpp> nominaTiposPagosUgpp;
        private DbSet<Nomina_TiposAportes> nominaTiposAportes;
        private DbSet<Nomina_TiposContratos> nominaTiposContratos;
        private DbSet<Nomina_TiposReteFte> nominaTiposReteFte;
        private DbSet<Nomina_Valores> nominaValores;
        private DbSet<Nomina_Valores_Tipos> nominaValoresTipos;
        private DbSet<Paises> paises;
        private DbSet<Parametros> parametros;
        private DbSet<Parametros_Recursos> parametrosRecursos;
        private DbSet<Permisos_Alertas> permisosAlertas;
        private DbSet<Permisos_Controles> permisosControles;
        private DbSet<Permisos_ControlesPorInterface> permisosControlesPorInterface;
        private DbSet<Permisos_Interfaces> permisosInterfaces;
        private DbSet<Permisos_InterfacesPorUsuario> permisosInterfacesPorUsuario;
        /// <summary>
        /// PH_Conjuntos, PH_Tipos and the other PH_ types lose the capital prefix and become
        /// phConjuntos, phTipos and so on.
        /// </summary>
        private DbSet<PH_Conjuntos> phConjuntos;
        private DbSet<PH_Inmuebles_DocRecursos> phInmueblesDocRecursos;
        private DbSet<PH_Tipos> phTipos;
        private DbSet<PH_TiposViv> phTiposViv;
        private DbSet<PlantillasImpresionesDocs_Controles> plantillasImpresionesDocsControles;
        private DbSet<PlantillasImpresionesDocs_Det> plantillasImpresionesDocsDet;
        private DbSet<PlantillasImpresionesDocs_Tipos> plantillasImpresionesDocsTipos;
        private DbSet<Prefijos> prefijos;
        private DbSet<Produccion_Agrup1> produccionAgrup1;
        private DbSet<Produccion_Agrup2> produccionAgrup2;
        private DbSet<Produccion_Procesos> produccionProcesos;
        private DbSet<Produccion_Tipos> produccionTipos;
        /// <summary>
        /// Calling Remove on an entity that is still in the Added state detaches it instead of
        /// scheduling a DELETE, since that row was never inserted.
        /// </summary>
        private DbSet<Reparacion_Automotores> reparacionAutomotores;
        private DbSet<Reparacion_Automotores_Agrup> reparacionAutomotoresAgrup;
        private DbSet<Reparacion_Automotores_DocRecursos> reparacionAutomotoresDocRecursos;
        private DbSet<Reparacion_Automotores_Mant_Tipos> reparacionAutomotoresMantTipos;
        private DbSet<Reparacion_Automotores_Mantenimientos> reparacionAutomotoresMantenimientos;
        private DbSet<Reparacion_Automotores_Mantenimientos_Registros> reparacionAutomotoresMantenimientosRegistros;
        private DbSet<Reparacion_Clasificaciones> reparacionClasificaciones;
        private DbSet<Reparacion_Marcas> reparacionMarcas;
        private DbSet<Reparacion_Tipos> reparacionTipos;
        private DbSet<Rips_AreasTipos> ripsAreasTipos;
        private DbSet<Rips_Diagnosticos> ripsDiagnosticos;
        private DbSet<Rips_DiaTipos> ripsDiaTipos;
        private DbSet<Rips_Encabezados> ripsEncabezados;
        private DbSet<Rips_HoraTipos> ripsHoraTipos;
        private DbSet<Rips_ServicioClases> ripsServicioClases;
        private DbSet<Rips_TiposAfiliacion> ripsTiposAfiliacion;
        private DbSet<Rips_TransporteTipos> ripsTransporteTipos;
        /// <summary>
        /// Once the context is disposed, any query or SaveChanges that goes through these sets
        /// throws, because they cannot outlive the context that created them.
        /// </summary>
        private DbSet<SerialesEmpresas> serialesEmpresas;
        private DbSet<Sucursales> sucursales;
        private DbSet<SyncParametros> syncParametros;
        private DbSet<SyncServidor> syncServidor;
        private DbSet<SyncServidoresRangos> syncServidoresRangos;
        private DbSet<SyncTablas> syncTablas;
        private DbSet<Tickets_Agrup1> ticketsAgrup1;
        private DbSet<Tickets_Agrup2> ticketsAgrup2;
        private DbSet<Tickets_Estados> ticketsEstados;
        private DbSet<Tickets_Seguim> ticketsSeguim;
        private DbSet<Usuarios> usuarios;
        private DbSet<Usuarios_CorreosPlantillas> usuariosCorreosPlantillas;
        private DbSet<Usuarios_CorreosPlantillasAdjuntos> usuariosCorreosPlantillasAdjuntos;
        private DbSet<Usuarios_CorreosPlantillasTags> usuariosCorreosPlantillasTags;
        private DbSet<Usuarios_CorreosPlantillasTipos> usuariosCorreosPlantillasTipos;
        /// <summary>
        /// Declaration order has no effect on the model or on queries. From here to the end, the
        /// fields are not in alphabetical order, so search for a set by name rather than by
        /// position.
        /// </summary>
        private DbSet<Clientes_Historia_Clinica_Odontologia> clientesHistoriaClinicaOdontologia;
        private DbSet<Nomina_Movimientos> nominaMovimientos;
        private DbSet<Nomina_Notas> nominaNotas;
        private DbSet<Nomina_ItemsProgramados> nominaItemsProgramados;
        private DbSet<LansazoVersiones> lansazoVersiones;
        private DbSet<Tickets> tickets;
        private DbSet<Encabezados_Aportes_Fijos> encabezadosAportesFijos;
        private DbSet<Permisos_ControlesPorUsuarios_Grid> permisosControlesPorUsuariosGrid;
        private DbSet<PlantillasImpresionesCodigosDeBarras> plantillasImpresionesCodigosDeBarras;
        private DbSet<PlantillasImpresionesCodigosDeBarras_Det> plantillasImpresionesCodigosDeBarrasDet;
        private DbSet<Inventarios_MaximosYMinimos> inventariosMaximosYMinimos;
        private DbSet<Inventarios_Precios_Personalizados> inventariosPreciosPersonalizados;
        private DbSet<Audit_Inventarios> auditInventarios;
        private DbSet<Encabezados_PagoDet> encabezadosPagoDet;
        private DbSet<Usuarios_Correos> usuariosCorreos;
        private DbSet<FacturacionElectronica_Proveedores> facturacionElectronicaProveedores;
        private DbSet<Clientes_Direcciones> clientesDirecciones;
        private DbSet<Clientes_Inventarios_Cupos> clientesInventariosCupos;
        private DbSet<Empresas_ActividadesEcon> empresasActividadesEcon;
        private DbSet<Encabezados_PagoDet_FormasPago> encabezadosPagoDetFormasPago;
        private DbSet<Empresas_ResolucionesFacturacion> empresasResolucionesFacturacion;
        private DbSet<FacturacionElectronica_Conceptos_Documentos> facturacionElectronicaConceptosDocumentos;
        private DbSet<Clientes_Historia_Clinica_Odontologia_Periodontograma> clientesHistoriaClinicaOdontologiaPeriodontograma;
        private DbSet<Encabezados_Cierres_Docs_Cont> encabezadosCierresDocsCont;
        private DbSet<Inventarios_Formulas> inventariosFormulas;
        /// <summary>
        /// C__RefactorLog drops its leading C__ and becomes refactorLog, unlike the other fields,
        /// which keep every part of the type name.
        /// </summary>
        private DbSet<C__RefactorLog> refactorLog;
        private DbSet<Nomina_Contratos> nominaContratos;
        private DbSet<Clientes_Bancos_Tipos_Productos> clientesBancosTiposProductos;
        private DbSet<PH_Inmuebles> phInmuebles;
        private DbSet<PH_Inmuebles_Propietarios> phInmueblesPropietarios;
        private DbSet<Usuarios_Tareas> usuariosTareas;
        private DbSet<Audit_Encabezados_Mov> auditEncabezadosMov;
        private DbSet<SyncEstado> syncEstado;
        private DbSet<Empresas_CondicionEsp> empresasCondicionEsp;
        private DbSet<Permisos_ControlesPorUsuarios> permisosControlesPorUsuarios;
        private DbSet<Clientes_Antecedentes_Medicos> clientesAntecedentesMedicos;
        private DbSet<Clientes_Historia_Clinica> clientesHistoriaClinica;
        /// <summary>
        /// Inventarios_Unidades_DIAN becomes inventariosUnidadesDian, and
        /// FacturacionElectronica_ClasificacionUNSPSC later becomes
        /// facturacionElectronicaClasificacionUnspsc.
        /// </summary>
        private DbSet<Inventarios_Unidades_DIAN> inventariosUnidadesDian;
        private DbSet<FacturacionElectronica_ClasificacionUNSPSC> facturacionElectronicaClasificacionUnspsc;
        /// <summary>
        /// Encabezados_Mov, Audit_Encabezados_Mov and the base Encabezados set sit near each other
        /// here. They are still separate sets, and each is queried against its own table.
        /// </summary>
        private DbSet<Encabezados_Mov> encabezadosMov;
        private DbSet<Inventarios_Tipos> inventariosTipos;
        /// <summary>
        /// The base Clientes set is declared here, well apart from the Clientes_ sets near the top.
        /// Loading a Clientes row does not load its related Clientes_ rows unless the query or a
        /// navigation property brings them in.
        /// </summary>
        private DbSet<Clientes> clientes;
        private DbSet<Cuentas_Grupos> cuentasGrupos;
        private DbSet<Inventarios_Balanzas> inventariosBalanzas;
        private DbSet<Clientes_TiposRegimen> clientesTiposRegimen;
        private DbSet<MediosMag_CuentasFormato> mediosMagCuentasFormato;
        private DbSet<MediosDistri_ConceptoPagoAbo> mediosDistriConceptoPagoAbo;
        private DbSet<FacturacionElectronica_MediosPagoContado> facturacionElectronicaMediosPagoContado;
        private DbSet<Inventarios> inventarios;
        private DbSet<Inventarios_Unidades> inventariosUnidades;
        private DbSet<PlantillasImpresionesDocs> plantillasImpresionesDocs;
        private DbSet<Impuestos_Tipos> impuestosTipos;
        private DbSet<Impuestos_Versiones> impuestosVersiones;
        private DbSet<Empresas> empresas;
        private DbSet<Nomina_Items> nominaItems;
        private DbSet<Encabezados_Cierres> encabezadosCierres;
        private DbSet<FacturacionElectronica_Proveedores_Estados> facturacionElectronicaProveedoresEstados;
        private DbSet<FacturacionElectronica_ResponsabilidadFiscal> facturacionElectronicaResponsabilidadFiscal;
        private DbSet<FacturacionElectronica_TipoEnvio> facturacionElectronicaTipoEnvio;
        private DbSet<Documentos> documentos;
        private DbSet<Empresas_FeEspeciales> empresasFeEspeciales;
        private DbSet<FacturacionElectronica_TipoOperacion> facturacionElectronicaTipoOperacion;
        private DbSet<Encabezados> encabezados;
        private DbSet<FacturacionElectronica_TipoIngreso> facturacionElectronicaTipoIngreso;
        private DbSet<Nomina_Contratos_TipoSalario> nominaContratosTipoSalario;
        /// <summary>
        /// Nomina_NE_Periodos and the other Nomina_NE_ types become nominaNePeriodos and so on,
        /// with the NE part recased.
        /// </summary>
        private DbSet<Nomina_NE_Periodos> nominaNePeriodos;
        private DbSet<Nomina_NE_Tipos> nominaNeTipos;
        private DbSet<Nomina_NE_Detalles> nominaNeDetalles;
        private DbSet<Nomina_NE_Encabezados> nominaNeEncabezados;
        private DbSet<Radian_Encabezados> radianEncabezados;
        private DbSet<Radian_Eventos> radianEventos;
        private DbSet<Radian_Rechazos> radianRechazos;
        private DbSet<Impuestos_SaludablesValores> impuestosSaludablesValores;
        /// <summary>
        /// A tracked query that returns a row already tracked by this context hands back the
        /// existing instance. The row's in-memory edits are kept, not overwritten by the database
        /// values, so a second query on docElectronicos does not undo pending changes.
        /// </summary>
        private DbSet<DocElectronicos> docElectronicos;
        private DbSet<DocElectronicos_DocRecursos> docElectronicosDocRecursos;
        private DbSet<DocElectronicos_Equivalencias> docElectronicosEquivalencias;
    }
}
