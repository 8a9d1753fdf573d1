/*
 * Exposes entity sets on the Entity Framework 6 context MainEntities, with one virtual DbSet<T>
 * property per entity type, each named after its type. Every property passes straight through to a
 * private field: the getter returns the field unchanged and the setter overwrites it. When the
 * context is constructed, DbContext finds public DbSet properties that have setters and assigns
 * each one a set through that setter, so callers get a ready set without any code here creating
 * one. Queries and changes made through any of these sets go through the same context instance,
 * and SaveChanges saves them together.
 */
namespace Lansazo.DataAccess
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class MainEntities : DbContext
    {
        /// <summary>
        /// As with every property below, the setter is what lets DbContext fill the backing field
        /// during construction. Without it, ifrsRiesgosDeterioro would stay null unless assigned
        /// some other way, and this getter would return null.
        /// </summary>
        public virtual DbSet<IFRS_Riesgos_Deterioro> IFRS_Riesgos_Deterioro { get { return ifrsRiesgosDeterioro; } set { ifrsRiesgosDeterioro = value; } }
        /// <summary>
        /// The getter does no null check or lazy creation. If null is assigned here, later calls
        /// such as Impuestos_Funciones.Add throw a NullReferenceException.
        /// </summary>
        public virtual DbSet<Impuestos_Funciones> Impuestos_Funciones { get { return impuestosFunciones; } set { impuestosFunciones = value; } }
        public virtual DbSet<Impuestos_Renglones> Impuestos_Renglones { get { return impuestosRenglones; } set { impuestosRenglones = value; } }
        /// <summary>
        /// Because this and every other set is virtual, a derived context can override it and
        /// return a different DbSet&lt;Intereses_Cesantias_Intervalos&gt;, such as an in-memory
        /// double, without any change to callers.
        /// </summary>
        public virtual DbSet<Intereses_Cesantias_Intervalos> Intereses_Cesantias_Intervalos { get { return interesesCesantiasIntervalos; } set { interesesCesantiasIntervalos = value; } }
        /// <summary>
        /// Interfaces_Llaves and the next set, Interfaces_LlavesValores, are separate sets. A query
        /// on one returns only entities of its own type, and nothing in these properties joins the
        /// two.
        /// </summary>
        public virtual DbSet<Interfaces_Llaves> Interfaces_Llaves { get { return interfacesLlaves; } set { interfacesLlaves = value; } }
        public virtual DbSet<Interfaces_LlavesValores> Interfaces_LlavesValores { get { return interfacesLlavesValores; } set { interfacesLlavesValores = value; } }
        public virtual DbSet<InterfazPos_Items> InterfazPos_Items { get { return interfazPosItems; } set { interfazPosItems = value; } }
        /// <summary>
        /// A query built on a set, such as Inventarios_ActivosFijos.Where(...), is translated to
        /// SQL and run only when it is enumerated, for example by ToList or foreach. Building the
        /// expression alone does not touch the database.
        /// </summary>
        public virtual DbSet<Inventarios_ActivosFijos> Inventarios_ActivosFijos { get { return inventariosActivosFijos; } set { inventariosActivosFijos = value; } }
        public virtual DbSet<Inventarios_ActivosFijos_Agrupaciones> Inventarios_ActivosFijos_Agrupaciones { get { return inventariosActivosFijosAgrupaciones; } set { inventariosActivosFijosAgrupaciones = value; } }
        public virtual DbSet<Inventarios_ActivosFijos_Cruces> Inventarios_ActivosFijos_Cruces { get { return inventariosActivosFijosCruces; } set { inventariosActivosFijosCruces = value; } }
        public virtual DbSet<Inventarios_ActivosFijos_Metodos> Inventarios_ActivosFijos_Metodos { get { return inventariosActivosFijosMetodos; } set { inventariosActivosFijosMetodos = value; } }
        public virtual DbSet<Inventarios_ActivosFijos_MovContable> Inventarios_ActivosFijos_MovContable { get { return inventariosActivosFijosMovContable; } set { inventariosActivosFijosMovContable = value; } }
        public virtual DbSet<Inventarios_ActivosFijos_Proyeccion> Inventarios_ActivosFijos_Proyeccion { get { return inventariosActivosFijosProyeccion; } set { inventariosActivosFijosProyeccion = value; } }
        /// <summary>
        /// Inventarios_Agrup1 and Inventarios_Agrup2 are distinct entity types with distinct sets
        /// and fields. Adding an entity to one set does not place it in the other.
        /// </summary>
        public virtual DbSet<Inventarios_Agrup1> Inventarios_Agrup1 { get { return inventariosAgrup1; } set { inventariosAgrup1 = value; } }
        public virtual DbSet<Inventarios_Agrup2> Inventarios_Agrup2 { get { return inventariosAgrup2; } set { inventariosAgrup2 = value; } }
        public virtual DbSet<Inventarios_Archivos> Inventarios_Archivos { get { return inventariosArchivos; } set { inventariosArchivos = value; } }
        public virtual DbSet<Inventarios_Aux> Inventarios_Aux { get { return inventariosAux; } set { inventariosAux = value; } }
        public virtual DbSet<Inventarios_Balanzas_PorEquipo> Inventarios_Balanzas_PorEquipo { get { return inventariosBalanzasPorEquipo; } set { inventariosBalanzasPorEquipo = value; } }
        public virtual DbSet<Inventarios_Balanzas_Tramas> Inventarios_Balanzas_Tramas { get { return inventariosBalanzasTramas; } set { inventariosBalanzasTramas = value; } }
        /// <summary>
        /// Find on a set such as Inventarios_Bodegas first looks among entities this context
        /// already tracks. It queries the database only when no tracked entity matches the key, and
        /// returns null if neither source has it.
        /// </summary>
        public virtual DbSet<Inventarios_Bodegas> Inventarios_Bodegas { get { return inventariosBodegas; } set { inventariosBodegas = value; } }
        public virtual DbSet<Inventarios_ClasifImpto> Inventarios_ClasifImpto { get { return inventariosClasifImpto; } set { inventariosClasifImpto = value; } }
        public virtual DbSet<Inventarios_Colores_Tallas> Inventarios_Colores_Tallas { get { return inventariosColoresTallas; } set { inventariosColoresTallas = value; } }
        public virtual DbSet<Inventarios_Dctos_PorCantidades> Inventarios_Dctos_PorCantidades { get { return inventariosDctosPorCantidades; } set { inventariosDctosPorCantidades = value; } }
        public virtual DbSet<Inventarios_DocRecursos> Inventarios_DocRecursos { get { return inventariosDocRecursos; } set { inventariosDocRecursos = value; } }
        public virtual DbSet<Inventarios_Especial> Inventarios_Especial { get { return inventariosEspecial; } set { inventariosEspecial = value; } }
        public virtual DbSet<Inventarios_Listas> Inventarios_Listas { get { return inventariosListas; } set { inventariosListas = value; } }
        /// <summary>
        /// Entities loaded or added through Inventarios_Lotes are followed by the context's shared
        /// change tracker. Local on the set lists those tracked instances, including added ones not
        /// yet saved, without a database round trip.
        /// </summary>
        public virtual DbSet<Inventarios_Lotes> Inventarios_Lotes { get { return inventariosLotes; } set { inventariosLotes = value; } }
        public virtual DbSet<Inventarios_Precios> Inventarios_Precios { get { return inventariosPrecios; } set { inventariosPrecios = value; } }
        public virtual DbSet<Inventarios_RutasProduccion> Inventarios_RutasProduccion { get { return inventariosRutasProduccion; } set { inventariosRutasProduccion = value; } }
        public virtual DbSet<Inventarios_Unidades_Tipos> Inventarios_Unidades_Tipos { get { return inventariosUnidadesTipos; } set { inventariosUnidadesTipos = value; } }
        /// <summary>
        /// All of these sets share one context. Since DbContext is not thread-safe, a single
        /// MainEntities instance should not be used from several threads at once, whichever sets
        /// each thread touches.
        /// </summary>
        public virtual DbSet<LicenciasActivacion_Conexiones> LicenciasActivacion_Conexiones { get { return licenciasActivacionConexiones; } set { licenciasActivacionConexiones = value; } }
        /// <summary>
        /// Changes made through MediosMag_Agrupaciones and MediosMag_Conceptos in the same context
        /// are written by one SaveChanges call. EF6 wraps that call in a single transaction by
        /// default, so a failure in one set's changes rolls back the other's as well.
        /// </summary>
        public virtual DbSet<MediosMag_Agrupaciones> MediosMag_Agrupaciones { get { return mediosMagAgrupaciones; } set { mediosMagAgrupaciones = value; } }
        public virtual DbSet<MediosMag_Conceptos> MediosMag_Conceptos { get { return mediosMagConceptos; } set { mediosMagConceptos = value; } }
        public virtual DbSet<MediosMag_ConceptosAgrupacion> MediosMag_ConceptosAgrupacion { get { return mediosMagConceptosAgrupacion; } set { mediosMagConceptosAgrupacion = value; } }
        public virtual DbSet<MediosMag_Convenciones> MediosMag_Convenciones { get { return mediosMagConvenciones; } set { mediosMagConvenciones = value; } }
        public virtual DbSet<MediosMag_Cuentas_Especiales> MediosMag_Cuentas_Especiales { get { return mediosMagCuentasEspeciales; } set { mediosMagCuentasEspeciales = value; } }
        public virtual DbSet<MediosMag_Formatos> MediosMag_Formatos { get { return mediosMagFormatos; } set { mediosMagFormatos = value; } }
        public virtual DbSet<MediosMag_IncluirMovContables> MediosMag_IncluirMovContables { get { return mediosMagIncluirMovContables; } set { mediosMagIncluirMovContables = value; } }
        public virtual DbSet<MediosMag_Versiones> MediosMag_Versiones { get { return mediosMagVersiones; } set { mediosMagVersiones = value; } }
        /// <summary>
        /// The property Menu has the same name as its entity type. C# reads Menu as the type where
        /// a type is expected, as in DbSet&lt;Menu&gt;, and as this property where an expression is
        /// expected.
        /// </summary>
        public virtual DbSet<Menu> Menu { get { return menu; } set { menu = value; } }
        /// <summary>
        /// MenuPorUsuario has its own field, menuPorUsuario. Assigning Menu leaves this set
        /// unchanged, and the reverse also holds.
        /// </summary>
        public virtual DbSet<MenuPorUsuario> MenuPorUsuario { get { return menuPorUsuario; } set { menuPorUsuario = value; } }
        public virtual DbSet<Monedas> Monedas { get { return monedas; } set { monedas = value; } }
        /// <summary>
        /// For read-only lookups, calling AsNoTracking on a set like Monedas_TRM returns entities
        /// the change tracker does not follow. Edits to those entities are therefore not saved by
        /// SaveChanges.
        /// </summary>
        public virtual DbSet<Monedas_TRM> Monedas_TRM { get { return monedasTrm; } set { monedasTrm = value; } }
        /// <summary>
        /// The Nomina_ sets from here through Nomina_Valores_Tipos follow the same pass-through
        /// pattern. Add on any of them marks the entity as Added, and the insert happens only at
        /// the next SaveChanges.
        /// </summary>
        public virtual DbSet<Nomina_Bases> Nomina_Bases { get { return nominaBases; } set { nominaBases = value; } }
        public virtual DbSet<Nomina_Bases_Personalizadas> Nomina_Bases_Personalizadas { get { return nominaBasesPersonalizadas; } set { nominaBasesPersonalizadas = value; } }
        public virtual DbSet<Nomina_Bases_PorContrato> Nomina_Bases_PorContrato { get { return nominaBasesPorContrato; } set { nominaBasesPorContrato = value; } }
        public virtual DbSet<Nomina_BasesItems> Nomina_BasesItems { get { return nominaBasesItems; } set { nominaBasesItems = value; } }
        public virtual DbSet<Nomina_Cargos> Nomina_Cargos { get { return nominaCargos; } set { nominaCargos = value; } }
        public virtual DbSet<Nomina_Clasificacion> Nomina_Clasificacion { get { return nominaClasificacion; } set { nominaClasificacion = value; } }
        public virtual DbSet<Nomina_Comisiones_Configuracion> Nomina_Comisiones_Configuracion { get { return nominaComisionesConfiguracion; } set { nominaComisionesConfiguracion = value; } }
        /// <summary>
        /// Remove on a set such as Nomina_Configuracion marks a tracked entity as Deleted, and the
        /// row is removed only when SaveChanges runs. Calling Remove on an entity this context does
        /// not track throws InvalidOperationException.
        /// </summary>
        public virtual DbSet<Nomina_Configuracion> Nomina_Configuracion { get { return nominaConfiguracion; } set { nominaConfiguracion = value; } }
        public virtual DbSet<Nomina_Configuracion_Cuentas> Nomina_Configuracion_Cuentas { get { return nominaConfiguracionCuentas; } set { nominaConfiguracionCuentas = value; } }
        public virtual DbSet<Nomina_Contratos_CentroCostos> Nomina_Contratos_CentroCostos { get { return nominaContratosCentroCostos; } set { nominaContratosCentroCostos = value; } }
        public virtual DbSet<Nomina_Contratos_DocRecursos> Nomina_Contratos_DocRecursos { get { return nominaContratosDocRecursos; } set { nominaContratosDocRecursos = value; } }
        public virtual DbSet<Nomina_DeduccionesYExentos> Nomina_DeduccionesYExentos { get { return nominaDeduccionesYExentos; } set { nominaDeduccionesYExentos = value; } }
        public virtual DbSet<Nomina_Grupos> Nomina_Grupos { get { return nominaGrupos; } set { nominaGrupos = value; } }
        public virtual DbSet<Nomina_Motivos_Retiro> Nomina_Motivos_Retiro { get { return nominaMotivosRetiro; } set { nominaMotivosRetiro = value; } }
        public virtual DbSet<Nomina_Plantillas> Nomina_Plantillas { get { return nominaPlantillas; } set { nominaPlantillas = value; } }
        public virtual DbSet<Nomina_Rangos> Nomina_Rangos { get { return nominaRangos; } set { nominaRangos = value; } }
        public virtual DbSet<Nomina_Retefuente> Nomina_Retefuente { get { return nominaRetefuente; } set { nominaRetefuente = value; } }
        public virtual DbSet<Nomina_SubTipos_Cotizantes> Nomina_SubTipos_Cotizantes { get { return nominaSubTiposCotizantes; } set { nominaSubTiposCotizantes = value; } }
        /// <summary>
        /// Attach on Nomina_Sueldos starts tracking an existing entity as Unchanged. SaveChanges
        /// writes nothing for it until one of its properties is modified or its state is changed.
        /// </summary>
        public virtual DbSet<Nomina_Sueldos> Nomina_Sueldos { get { return nominaSueldos; } set { nominaSueldos = value; } }
        public virtual DbSet<Nomina_Tiempos> Nomina_Tiempos { get { return nominaTiempos; } set { nominaTiempos = value; } }
        public virtual DbSet<Nomina_Tipos> Nomina_Tipos { get { return nominaTipos; } set { nominaTipos = value; } }
        /// <summary>
        /// Nomina_Tipos_Aportantes_Ugpp and Nomina_Tipos_Pagos_Ugpp each have their own set and
        /// field. Assigning one property leaves the other's field as it was.
        /// </summary>
        public virtual DbSet<Nomina_Tipos_Aportantes_Ugpp> Nomina_Tipos_Aportantes_Ugpp { get { return nominaTiposAportantesUgpp; } set { nominaTiposAportantesUgpp = value; } }
        public virtual DbSet<Nomina_Tipos_Cotizantes> Nomina_Tipos_Cotizantes { get { return nominaTiposCotizantes; } set { nominaTiposCotizantes = value; } }
        public virtual DbSet<Nomina_Tipos_Pagos_Ugpp> Nomina_Tipos_Pagos_Ugpp { get { return nominaTiposPagosUgpp; } set { nominaTiposPagosUgpp = value; } }
        public virtual DbSet<Nomina_TiposAportes> Nomina_TiposAportes { get { return nominaTiposAportes; } set { nominaTiposAportes = value; } }
        public virtual DbSet<Nomina_TiposContratos> Nomina_TiposContratos { get { return nominaTiposContratos; } set { nominaTiposContratos = value; } }
        public virtual DbSet<Nomina_TiposReteFte> Nomina_TiposReteFte { get { return nominaTiposReteFte; } set { nominaTiposReteFte = value; } }
        /// <summary>
        /// A query such as Nomina_Valores.Count() runs on the server and returns an int, which is 0
        /// for a set with no rows. On an empty set, First throws InvalidOperationException, while
        /// FirstOrDefault returns null.
        /// </summary>
        public virtual DbSet<Nomina_Valores> Nomina_Valores { get { return nominaValores; } set { nominaValores = value; } }
        public virtual DbSet<Nomina_Valores_Tipos> Nomina_Valores_Tipos { get { return nominaValoresTipos; } set { nominaValoresTipos = value; } }
        public virtual DbSet<Paises> Paises { get { return paises; } set { paises = value; } }
        /// <summary>
        /// Parametros.SqlQuery(sql) runs raw SQL and turns the rows into tracked Parametros
        /// entities, so the columns it returns must map to that type. Its results are not
        /// composable with further LINQ on the server.
        /// </summary>
        public virtual DbSet<Parametros> Parametros { get { return parametros; } set { parametros = value; } }
        public virtual DbSet<Parametros_Recursos> Parametros_Recursos { get { return parametrosRecursos; } set { parametrosRecursos = value; } }
        /// <summary>
        /// The Permisos_ sets are read and written independently. Deleting a row through one of
        /// them leaves rows in the others in place unless the model or the database cascades the
        /// delete.
        /// </summary>
        public virtual DbSet<Permisos_Alertas> Permisos_Alertas { get { return permisosAlertas; } set { permisosAlertas = value; } }
        public virtual DbSet<Permisos_Controles> Permisos_Controles { get { return permisosControles; } set { permisosControles = value; } }
        public virtual DbSet<Permisos_ControlesPorInterface> Permisos_ControlesPorInterface { get { return permisosControlesPorInterface; } set { permisosControlesPorInterface = value; } }
        public virtual DbSet<Permisos_Interfaces> Permisos_Interfaces { get { return permisosInterfaces; } set { permisosInterfaces = value; } }
        public virtual DbSet<Permisos_InterfacesPorUsuario> Permisos_InterfacesPorUsuario { get { return permisosInterfacesPorUsuario; } set { permisosInterfacesPorUsuario = value; } }
        /// <summary>
        /// PH_Conjuntos and the three PH_ sets after it are ordinary pass-through properties.
        /// Assigning any of them replaces only what that property returns for this context
        /// instance.
        /// </summary>
        public virtual DbSet<PH_Conjuntos> PH_Conjuntos { get { return phConjuntos; } set { phConjuntos = value; } }
        public virtual DbSet<PH_Inmuebles_DocRecursos> PH_Inmuebles_DocRecursos { get { return phInmueblesDocRecursos; } set { phInmueblesDocRecursos = value; } }
        public virtual DbSet<PH_Tipos> PH_Tipos { get { return phTipos; } set { phTipos = value; } }
        public virtual DbSet<PH_TiposViv> PH_TiposViv { get { return phTiposViv; } set { phTiposViv = value; } }
        /// <summary>
        /// AddRange on PlantillasImpresionesDocs_Controles adds many entities with a single
        /// change-detection pass. A loop of Add calls, by contrast, runs detection on every call,
        /// which slows down as the number of tracked entities grows.
        /// </summary>
        public virtual DbSet<PlantillasImpresionesDocs_Controles> PlantillasImpresionesDocs_Controles { get { return plantillasImpresionesDocsControles; } set { plantillasImpresionesDocsControles = value; } }
        public virtual DbSet<PlantillasImpresionesDocs_Det> PlantillasImpresionesDocs_Det { get { return plantillasImpresionesDocsDet; } set { plantillasImpresionesDocsDet = value; } }
        public virtual DbSet<PlantillasImpresionesDocs_Tipos> PlantillasImpresionesDocs_Tipos { get { return plantillasImpresionesDocsTipos; } set { plantillasImpresionesDocsTipos = value; } }
        /// <summary>
        /// Prefijos reads and writes the field prefijos like the others, so the same setter and
        /// null rules apply to it.
        /// </summary>
        public virtual DbSet<Prefijos> Prefijos { get { return prefijos; } set { prefijos = value; } }
        /// <summary>
        /// Produccion_Agrup1 and Produccion_Agrup2 are separate from Inventarios_Agrup1 and
        /// Inventarios_Agrup2. Each has its own entity type and field despite the similar names.
        /// </summary>
        public virtual DbSet<Produccion_Agrup1> Produccion_Agrup1 { get { return produccionAgrup1; } set { produccionAgrup1 = value; } }
        public virtual DbSet<Produccion_Agrup2> Produccion_Agrup2 { get { return produccionAgrup2; } set { produccionAgrup2 = value; } }
        public virtual DbSet<Produccion_Procesos> Produccion_Procesos { get { return produccionProcesos; } set { produccionProcesos = value; } }
        public virtual DbSet<Produccion_Tipos> Produccion_Tipos { get { return produccionTipos; } set { produccionTipos = value; } }
        /// <summary>
        /// Include on a set such as Reparacion_Automotores loads related entities in the same
        /// query, but only along navigation properties that the entity type declares.
        /// </summary>
        public virtual DbSet<Reparacion_Automotores> Reparacion_Automotores { get { return reparacionAutomotores; } set { reparacionAutomotores = value; } }
        public virtual DbSet<Reparacion_Automotores_Agrup> Reparacion_Automotores_Agrup { get { return reparacionAutomotoresAgrup; } set { reparacionAutomotoresAgrup = value; } }
        public virtual DbSet<Reparacion_Automotores_DocRecursos> Reparacion_Automotores_DocRecursos { get { return reparacionAutomotoresDocRecursos; } set { reparacionAutomotoresDocRecursos = value; } }
        public virtual DbSet<Reparacion_Automotores_Mant_Tipos> Reparacion_Automotores_Mant_Tipos { get { return reparacionAutomotoresMantTipos; } set { reparacionAutomotoresMantTipos = value; } }
        public virtual DbSet<Reparacion_Automotores_Mantenimientos> Reparacion_Automotores_Mantenimientos { get { return reparacionAutomotoresMantenimientos; } set { reparacionAutomotoresMantenimientos = value; } }
        /// <summary>
        /// Reparacion_Automotores_Mantenimientos_Registros is backed by
        /// reparacionAutomotoresMantenimientosRegistros. As with every set here, the field name is
        /// the property name without underscores, starting in lower case.
        /// </summary>
        public virtual DbSet<Reparacion_Automotores_Mantenimientos_Registros> Reparacion_Automotores_Mantenimientos_Registros { get { return reparacionAutomotoresMantenimientosRegistros; } set { reparacionAutomotoresMantenimientosRegistros = value; } }
        public virtual DbSet<Reparacion_Clasificaciones> Reparacion_Clasificaciones { get { return reparacionClasificaciones; } set { reparacionClasificaciones = value; } }
        public virtual DbSet<Reparacion_Marcas> Reparacion_Marcas { get { return reparacionMarcas; } set { reparacionMarcas = value; } }
        public virtual DbSet<Reparacion_Tipos> Reparacion_Tipos { get { return reparacionTipos; } set { reparacionTipos = value; } }
        /// <summary>
        /// Rips_AreasTipos and Rips_Diagnosticos end the run. Like every set above, they work only
        /// while the context is alive, and a query through them after the context is disposed
        /// throws InvalidOperationException.
        /// </summary>
        public virtual DbSet<Rips_AreasTipos> Rips_AreasTipos { get { return ripsAreasTipos; } set { ripsAreasTipos = value; } }
        public virtual DbSet<Rips_Diagnosticos> Rips_Diagnosticos { get { return ripsDiagnosticos; } set { ripsDiagnosticos = value; } }
    }
}
