/*
 * Converts customer, customer sub-record, inventory and grouping entities into matching _NoRef
 * objects, and passes entities to the data-access change tracker as added, modified or deleted.
 * Every To method creates a fresh target with its parameterless constructor, hands source and
 * target to Lansazo.AutoMapObjects.AutoCopyProperties and returns the target. Every Mark method
 * passes its argument unchanged to a single MarkObjectTracker call and adds no logic of its own.
 * The methods shown read no instance state and can be called in any order. Several pairs have
 * identical bodies under different names, so a change meant for one must be copied to its twin to
 * keep them equivalent.
 */
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
        , IZSR_Bodegas
        , IZSR_Unidades
        , IZSR_Empresas
        , IZSR_UnidadesTipos
        , IZSR_Lotes
        , IZSR_Clientes
        , IZSR_Productos
        , IZSR_ClientesZona1
        , IZSR_ClientsZona2
        , IZSR_ClientsZona3
        , IZSR_InventariosListas
        , IZSR_ClientesAgrup1
        , IZSR_ClientesAgrup2
        , IZSR_ClientesAgrup3
        , IZSR_Servicios
        , IZSR_InventariosAgrup1
        , IZSR_InventariosAgrup2
        , IZSR_EmpresasActividades
        , IZSR_Sucursales
        , IZSR_CentrosDeCostos
        , IZSR_Ciudades
        , IZSR_Cuentas
        , IZSR_ClientesTiposDirecciones
        , IZSR_Usuarios
        , IZSR_PermisosInterfacesUsuarios
        , IZSR_Parametros
        , IZSR_Prefijos
        , IZSR_Monedas
        , IZSR_FormasDePago
        , IZSR_Encabezados
        , IZSR_Documentos
        , IZSR_ListasDePrecio
        , IZSR_EncabezadosMov
        , IZSR_EncabezadosCont
        , IZSR_InventariosExistencias
        , IZSR_Inventarios
        , IZSR_Generales
        , IZSR_MediosMagneticos
        , IZSR_Paises
        , IZSR_VCrucesTodosDocs
        , IZSR_PlantillasDocumentos
        , IZSR_Automotores
        , IZSR_GestionBaseDeDatos
        , IZSR_Utilidades
        , IZSR_Prospectos
        , IZSR_ParametrosRecursos
        , IZSR_Menu
        , IZSR_Nomina
        , IZSR_Auditorias
        , IZSR_ImportarDatos
        , IZSR_Chat
        , IZSR_Email
        , IZSR_RIPS
        , IZSR_Contabilizaciones
        , IZSR_Correos
        , IZSR_Financiar
        , IZSR_ClasifImpto
        , IZSR_Balanzas
        , IZSR_Inventarios_Balanzas
        , IZSR_PropiedadHorizonta
        , IZSR_EncabezadosMesas
        , IZSR_Impuestos
        , IZSR_ConciliacionBancaria
        , IZSR_Tareas
        , IZSR_Treeview
        , IZSR_InterfacesLlaves
        , IZSR_AlertasPermisosUsuarios
        , IZSR_CalendariosImpuestos
        , IZSR_CalendariosFestivos
        , IZSR_Departamentos
        , IZSR_EmpresasResolucionFacturacion
        , IZSR_HistoriaClinica
        , IZSR_CostoPromedio
        , IZSR_CodigosImpresora
        , IZSR_Tickets
        , IZSR_IFRS
        , IZSR_ActivosFijos
        , IZSR_Produccion
        , IZSR_ProduccionAgrup1
        , IZSR_ProduccionAgrup2
        , IZSR_CierreYAperturaArqueoCaja
        , IZSR_InventarioColoresYTallas
        , IZSR_Synchronization
        , IZSR_InterfazPOS
        , IZSR_FacturacionElectronica
        , IZSR_CodigoDeBarras
        , IZSR_MaximosYMinimos
        , IZSR_ClientesPuntos
        , IZSR_PreciosPersonalizados
        , IZSR_Web
        , IZSR_InteligenciaArtificial
        , IZSR_DocElectronicos
    {
        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// Marks a Clientes_Employee-style record, the Clientes_Empleados entity, for deletion
            /// by forwarding it to MarkObjectTracker.MarkAsDeleted; what that mark means at save
            /// time is decided by the tracker, not here.
            /// </summary>
            internal void MarkClientesEmpleadosDeleted(Clientes_Empleados instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Produces a Clientes_Direcciones_NoRef from a Clientes_Direcciones; the returned
            /// object is a new instance, distinct from _Rel, and it is paired with the three
            /// MarkClientesDirecciones methods further down, which take the same source type.
            /// </summary>
            internal Clientes_Direcciones_NoRef ToClientesDireccionesNoRef(Clientes_Direcciones _Rel)
            {
                // The target is built before copying, so any value its constructor sets stays in
                // place for a property the copy does not write.
                Clientes_Direcciones_NoRef entidad = new Clientes_Direcciones_NoRef();
                // The returned object is entidad, so this call is the only step that puts the data
                // of _Rel into it; nothing here checks _Rel for null before the call.
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Produces a Clientes_NoRef from a Clientes; it is the only method shown that targets
            /// Clientes_NoRef, so how whole customer records are converted is set here.
            /// </summary>
            internal Clientes_NoRef ToClientesNoRef2(Clientes _Rel)
            {
                Clientes_NoRef entidad = new Clientes_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts a Clientes_Tipos entity with the same create-then-copy sequence; no Mark
            /// method shown accepts Clientes_Tipos, so this class offers only conversion for it.
            /// </summary>
            internal Clientes_Tipos_NoRef ToClientesTiposNoRef(Clientes_Tipos _Rel)
            {
                Clientes_Tipos_NoRef entidad = new Clientes_Tipos_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts a Clientes_Especial entity into its _NoRef form; like the other converters,
            /// it returns a new object on each call, even for the same input.
            /// </summary>
            internal Clientes_Especial_NoRef ToClientesEspecialNoRef(Clientes_Especial _Rel)
            {
                Clientes_Especial_NoRef entidad = new Clientes_Especial_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts a Clientes_Contactos entity; the three MarkClientesContactos methods below
            /// take the same type, so one contact can be both converted for output and marked for
            /// saving.
            /// </summary>
            internal Clientes_Contactos_NoRef ToClientesContactosNoRef(Clientes_Contactos _Rel)
            {
                Clientes_Contactos_NoRef entidad = new Clientes_Contactos_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Marks a contact as added by forwarding it to MarkObjectTracker.MarkAsAdded; the
            /// wrapper exists so callers go through a typed method instead of the tracker directly.
            /// </summary>
            internal void MarkClientesContactosAdded(Clientes_Contactos instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Forwards a contact to MarkObjectTracker.MarkAsModified without touching its
            /// properties.
            /// </summary>
            internal void MarkClientesContactosModified(Clientes_Contactos instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Forwards a contact to MarkObjectTracker.MarkAsDeleted; the entity itself is not
            /// changed by this wrapper.
            /// </summary>
            internal void MarkClientesContactosDeleted(Clientes_Contactos instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Converts a VClientesDir_Det object; no Mark method here accepts this type, so it
            /// appears only as a converter input.
            /// </summary>
            internal VClientesDir_Det_NoRef ToVClientesDirDetNoRef(VClientesDir_Det _Rel)
            {
                VClientesDir_Det_NoRef entidad = new VClientesDir_Det_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts a VClientesInvCupos object; the cupos markers further down take
            /// Clientes_Inventarios_Cupos instead, a different type from this input.
            /// </summary>
            internal VClientesInvCupos_NoRef ToVClientesInvCuposNoRef(VClientesInvCupos _Rel)
            {
                VClientesInvCupos_NoRef entidad = new VClientesInvCupos_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Marks a Clientes_Direcciones entity as added; it pairs with
            /// ToClientesDireccionesNoRef, which takes the same source type.
            /// </summary>
            internal void MarkClientesDireccionesAdded(Clientes_Direcciones instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Marks a Clientes_Direcciones entity as modified through
            /// MarkObjectTracker.MarkAsModified.
            /// </summary>
            internal void MarkClientesDireccionesModified(Clientes_Direcciones instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Marks a Clientes_Direcciones entity as deleted through
            /// MarkObjectTracker.MarkAsDeleted.
            /// </summary>
            internal void MarkClientesDireccionesDeleted(Clientes_Direcciones instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Marks a Clientes_Inventarios_Cupos entity as added;
            /// MarkClientesInventariosCuposAddedAlt has the same body, so both give the same result
            /// for the same instance.
            /// </summary>
            internal void MarkClientesInventariosCuposAdded(Clientes_Inventarios_Cupos instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Same forwarding as MarkClientesInventariosCuposModifiedAlt further down: both call
            /// MarkAsModified with the instance as given.
            /// </summary>
            internal void MarkClientesInventariosCuposModified(Clientes_Inventarios_Cupos instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Same forwarding as MarkClientesInventariosCuposDeletedAlt: both call MarkAsDeleted
            /// with the instance as given.
            /// </summary>
            internal void MarkClientesInventariosCuposDeleted(Clientes_Inventarios_Cupos instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Converts a Clientes_Empleados entity; MarkClientesEmpleadosDeleted at the top of the
            /// class takes the same type.
            /// </summary>
            internal Clientes_Empleados_NoRef ToClientesEmpleadosNoRef(Clientes_Empleados _Rel)
            {
                Clientes_Empleados_NoRef entidad = new Clientes_Empleados_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts a VEmpleadosBancos object, while the bank markers below take
            /// Clientes_Empleados_Bancos, so conversion and tracking here work on different source
            /// types.
            /// </summary>
            internal VEmpleadosBancos_NoRef ToVEmpleadosBancosNoRef(VEmpleadosBancos _Rel)
            {
                VEmpleadosBancos_NoRef entidad = new VEmpleadosBancos_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Marks a Clientes_Empleados_Bancos entity as added through
            /// MarkObjectTracker.MarkAsAdded.
            /// </summary>
            internal void MarkClientesEmpleadosBancosAdded(Clientes_Empleados_Bancos instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Marks a Clientes_Empleados_Bancos entity as modified through
            /// MarkObjectTracker.MarkAsModified.
            /// </summary>
            internal void MarkClientesEmpleadosBancosModified(Clientes_Empleados_Bancos instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Marks a Clientes_Empleados_Bancos entity as deleted through
            /// MarkObjectTracker.MarkAsDeleted.
            /// </summary>
            internal void MarkClientesEmpleadosBancosDeleted(Clientes_Empleados_Bancos instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Converts an Inventarios entity into Inventarios_NoRef; ToInventariosNoRefAlt, Alt2,
            /// Alt3 and Alt4 have identical bodies, so all five return equivalent objects for the
            /// same input.
            /// </summary>
            internal Inventarios_NoRef ToInventariosNoRef(Inventarios _Rel)
            {
                Inventarios_NoRef entidad = new Inventarios_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Marks an Inventarios entity as added; MarkInventariosAddedAlt further down does
            /// exactly the same call.
            /// </summary>
            internal void MarkInventariosAdded(Inventarios instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Marks an Inventarios entity as modified; identical in effect to
            /// MarkInventariosModifiedAlt.
            /// </summary>
            internal void MarkInventariosModified(Inventarios instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Marks an Inventarios entity as deleted; identical in effect to
            /// MarkInventariosDeletedAlt.
            /// </summary>
            internal void MarkInventariosDeleted(Inventarios instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Converts a Clientes_Inventarios_Cupos entity, the same type that both sets of cupos
            /// markers accept.
            /// </summary>
            internal Clientes_Inventarios_Cupos_NoRef ToClientesInventariosCuposNoRef(Clientes_Inventarios_Cupos _Rel)
            {
                Clientes_Inventarios_Cupos_NoRef entidad = new Clientes_Inventarios_Cupos_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts an Impuestos_SaludablesValores entity; it has no Mark counterpart here and
            /// shares only the create-then-copy sequence with the rest.
            /// </summary>
            internal Impuestos_SaludablesValores_NoRef ToImpuestosSaludablesValoresNoRef(Impuestos_SaludablesValores _Rel)
            {
                Impuestos_SaludablesValores_NoRef entidad = new Impuestos_SaludablesValores_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Same body as ToInventariosNoRef; an edit made only here would make the two
            /// converters give different results.
            /// </summary>
            internal Inventarios_NoRef ToInventariosNoRefAlt(Inventarios _Rel)
            {
                Inventarios_NoRef entidad = new Inventarios_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts a VInventariosImagen object; ToVInventariosImagenNoRefAlt directly below
            /// has the same body.
            /// </summary>
            internal VInventariosImagen_NoRef ToVInventariosImagenNoRef(VInventariosImagen _Rel)
            {
                VInventariosImagen_NoRef entidad = new VInventariosImagen_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Same body as ToVInventariosImagenNoRef; keep both in step if either changes.
            /// </summary>
            internal VInventariosImagen_NoRef ToVInventariosImagenNoRefAlt(VInventariosImagen _Rel)
            {
                VInventariosImagen_NoRef entidad = new VInventariosImagen_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Marks an Inventarios_Especial entity as added through MarkObjectTracker.MarkAsAdded.
            /// </summary>
            internal void MarkInventariosEspecialAdded(Inventarios_Especial instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Marks an Inventarios_Especial entity as modified through
            /// MarkObjectTracker.MarkAsModified.
            /// </summary>
            internal void MarkInventariosEspecialModified(Inventarios_Especial instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Marks an Inventarios_Especial entity as deleted through
            /// MarkObjectTracker.MarkAsDeleted.
            /// </summary>
            internal void MarkInventariosEspecialDeleted(Inventarios_Especial instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Marks an Inventarios_Formulas entity as added; ToInventariosFormulasNoRef below
            /// converts the same type.
            /// </summary>
            internal void MarkInventariosFormulasAdded(Inventarios_Formulas instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Marks an Inventarios_Formulas entity as modified through
            /// MarkObjectTracker.MarkAsModified.
            /// </summary>
            internal void MarkInventariosFormulasModified(Inventarios_Formulas instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Marks an Inventarios_Formulas entity as deleted through
            /// MarkObjectTracker.MarkAsDeleted.
            /// </summary>
            internal void MarkInventariosFormulasDeleted(Inventarios_Formulas instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Converts an Inventarios_Formulas entity into its _NoRef form with a new target on
            /// each call.
            /// </summary>
            internal Inventarios_Formulas_NoRef ToInventariosFormulasNoRef(Inventarios_Formulas _Rel)
            {
                Inventarios_Formulas_NoRef entidad = new Inventarios_Formulas_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Another Inventarios converter with the same body as ToInventariosNoRef.
            /// </summary>
            internal Inventarios_NoRef ToInventariosNoRefAlt2(Inventarios _Rel)
            {
                Inventarios_NoRef entidad = new Inventarios_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Marks an Inventarios_Dctos_PorCantidades entity as added;
            /// ToInventariosDctosPorCantidadesNoRef converts the same type.
            /// </summary>
            internal void MarkInventariosDctosPorCantidadesAdded(Inventarios_Dctos_PorCantidades instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Marks an Inventarios_Dctos_PorCantidades entity as modified through
            /// MarkObjectTracker.MarkAsModified.
            /// </summary>
            internal void MarkInventariosDctosPorCantidadesModified(Inventarios_Dctos_PorCantidades instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Marks an Inventarios_Dctos_PorCantidades entity as deleted through
            /// MarkObjectTracker.MarkAsDeleted.
            /// </summary>
            internal void MarkInventariosDctosPorCantidadesDeleted(Inventarios_Dctos_PorCantidades instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Same call as MarkClientesInventariosCuposAdded; either name marks the same instance
            /// the same way.
            /// </summary>
            internal void MarkClientesInventariosCuposAddedAlt(Clientes_Inventarios_Cupos instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Same call as MarkClientesInventariosCuposModified.
            /// </summary>
            internal void MarkClientesInventariosCuposModifiedAlt(Clientes_Inventarios_Cupos instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Same call as MarkClientesInventariosCuposDeleted.
            /// </summary>
            internal void MarkClientesInventariosCuposDeletedAlt(Clientes_Inventarios_Cupos instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Converts an Inventarios_Dctos_PorCantidades entity into its _NoRef form.
            /// </summary>
            internal Inventarios_Dctos_PorCantidades_NoRef ToInventariosDctosPorCantidadesNoRef(Inventarios_Dctos_PorCantidades _Rel)
            {
                Inventarios_Dctos_PorCantidades_NoRef entidad = new Inventarios_Dctos_PorCantidades_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts a Clientes_Zona1 entity; ToClientesZona1NoRefAlt has the same body, and the
            /// three Zona1 markers below take the same type.
            /// </summary>
            internal Clientes_Zona1_NoRef ToClientesZona1NoRef(Clientes_Zona1 _Rel)
            {
                Clientes_Zona1_NoRef entidad = new Clientes_Zona1_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Marks a Clientes_Zona1 entity as added through MarkObjectTracker.MarkAsAdded.
            /// </summary>
            internal void MarkClientesZona1Added(Clientes_Zona1 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Marks a Clientes_Zona1 entity as modified through MarkObjectTracker.MarkAsModified.
            /// </summary>
            internal void MarkClientesZona1Modified(Clientes_Zona1 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Marks a Clientes_Zona1 entity as deleted through MarkObjectTracker.MarkAsDeleted.
            /// </summary>
            internal void MarkClientesZona1Deleted(Clientes_Zona1 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Same body as ToClientesZona1NoRef; both must change together to stay equivalent.
            /// </summary>
            internal Clientes_Zona1_NoRef ToClientesZona1NoRefAlt(Clientes_Zona1 _Rel)
            {
                Clientes_Zona1_NoRef entidad = new Clientes_Zona1_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts a Clientes_Zona2 entity; the Zona2 group repeats the Zona1 layout of
            /// converter, three markers and a twin converter.
            /// </summary>
            internal Clientes_Zona2_NoRef ToClientesZona2NoRef(Clientes_Zona2 _Rel)
            {
                Clientes_Zona2_NoRef entidad = new Clientes_Zona2_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Marks a Clientes_Zona2 entity as added through MarkObjectTracker.MarkAsAdded.
            /// </summary>
            internal void MarkClientesZona2Added(Clientes_Zona2 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Marks a Clientes_Zona2 entity as modified through MarkObjectTracker.MarkAsModified.
            /// </summary>
            internal void MarkClientesZona2Modified(Clientes_Zona2 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Marks a Clientes_Zona2 entity as deleted through MarkObjectTracker.MarkAsDeleted.
            /// </summary>
            internal void MarkClientesZona2Deleted(Clientes_Zona2 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Same body as ToClientesZona2NoRef.
            /// </summary>
            internal Clientes_Zona2_NoRef ToClientesZona2NoRefAlt(Clientes_Zona2 _Rel)
            {
                Clientes_Zona2_NoRef entidad = new Clientes_Zona2_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts a Clientes_Zona3 entity with the same layout as the Zona1 and Zona2 groups.
            /// </summary>
            internal Clientes_Zona3_NoRef ToClientesZona3NoRef(Clientes_Zona3 _Rel)
            {
                Clientes_Zona3_NoRef entidad = new Clientes_Zona3_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Marks a Clientes_Zona3 entity as added through MarkObjectTracker.MarkAsAdded.
            /// </summary>
            internal void MarkClientesZona3Added(Clientes_Zona3 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Marks a Clientes_Zona3 entity as modified through MarkObjectTracker.MarkAsModified.
            /// </summary>
            internal void MarkClientesZona3Modified(Clientes_Zona3 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Marks a Clientes_Zona3 entity as deleted through MarkObjectTracker.MarkAsDeleted.
            /// </summary>
            internal void MarkClientesZona3Deleted(Clientes_Zona3 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Same body as ToClientesZona3NoRef.
            /// </summary>
            internal Clientes_Zona3_NoRef ToClientesZona3NoRefAlt(Clientes_Zona3 _Rel)
            {
                Clientes_Zona3_NoRef entidad = new Clientes_Zona3_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts an Inventarios_Listas entity; ToInventariosListasNoRefAlt has the same
            /// body.
            /// </summary>
            internal Inventarios_Listas_NoRef ToInventariosListasNoRef(Inventarios_Listas _Rel)
            {
                Inventarios_Listas_NoRef entidad = new Inventarios_Listas_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Marks an Inventarios_Listas entity as added through MarkObjectTracker.MarkAsAdded.
            /// </summary>
            internal void MarkInventariosListasAdded(Inventarios_Listas instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Marks an Inventarios_Listas entity as modified through
            /// MarkObjectTracker.MarkAsModified.
            /// </summary>
            internal void MarkInventariosListasModified(Inventarios_Listas instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Marks an Inventarios_Listas entity as deleted through
            /// MarkObjectTracker.MarkAsDeleted.
            /// </summary>
            internal void MarkInventariosListasDeleted(Inventarios_Listas instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Same body as ToInventariosListasNoRef.
            /// </summary>
            internal Inventarios_Listas_NoRef ToInventariosListasNoRefAlt(Inventarios_Listas _Rel)
            {
                Inventarios_Listas_NoRef entidad = new Inventarios_Listas_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts a Clientes_Agrup1 entity; the Agrup1 to Agrup3 groups each follow the
            /// converter, three markers and twin converter layout.
            /// </summary>
            internal Clientes_Agrup1_NoRef ToClientesAgrup1NoRef(Clientes_Agrup1 _Rel)
            {
                Clientes_Agrup1_NoRef entidad = new Clientes_Agrup1_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Marks a Clientes_Agrup1 entity as added through MarkObjectTracker.MarkAsAdded.
            /// </summary>
            internal void MarkClientesAgrup1Added(Clientes_Agrup1 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Marks a Clientes_Agrup1 entity as modified through MarkObjectTracker.MarkAsModified.
            /// </summary>
            internal void MarkClientesAgrup1Modified(Clientes_Agrup1 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Marks a Clientes_Agrup1 entity as deleted through MarkObjectTracker.MarkAsDeleted.
            /// </summary>
            internal void MarkClientesAgrup1Deleted(Clientes_Agrup1 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Same body as ToClientesAgrup1NoRef.
            /// </summary>
            internal Clientes_Agrup1_NoRef ToClientesAgrup1NoRefAlt(Clientes_Agrup1 _Rel)
            {
                Clientes_Agrup1_NoRef entidad = new Clientes_Agrup1_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts a Clientes_Agrup2 entity into its _NoRef form.
            /// </summary>
            internal Clientes_Agrup2_NoRef ToClientesAgrup2NoRef(Clientes_Agrup2 _Rel)
            {
                Clientes_Agrup2_NoRef entidad = new Clientes_Agrup2_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Marks a Clientes_Agrup2 entity as added through MarkObjectTracker.MarkAsAdded.
            /// </summary>
            internal void MarkClientesAgrup2Added(Clientes_Agrup2 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Marks a Clientes_Agrup2 entity as modified through MarkObjectTracker.MarkAsModified.
            /// </summary>
            internal void MarkClientesAgrup2Modified(Clientes_Agrup2 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Marks a Clientes_Agrup2 entity as deleted through MarkObjectTracker.MarkAsDeleted.
            /// </summary>
            internal void MarkClientesAgrup2Deleted(Clientes_Agrup2 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Same body as ToClientesAgrup2NoRef.
            /// </summary>
            internal Clientes_Agrup2_NoRef ToClientesAgrup2NoRefAlt(Clientes_Agrup2 _Rel)
            {
                Clientes_Agrup2_NoRef entidad = new Clientes_Agrup2_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Converts a Clientes_Agrup3 entity into its _NoRef form.
            /// </summary>
            internal Clientes_Agrup3_NoRef ToClientesAgrup3NoRef(Clientes_Agrup3 _Rel)
            {
                Clientes_Agrup3_NoRef entidad = new Clientes_Agrup3_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Marks a Clientes_Agrup3 entity as added through MarkObjectTracker.MarkAsAdded.
            /// </summary>
            internal void MarkClientesAgrup3Added(Clientes_Agrup3 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Marks a Clientes_Agrup3 entity as modified through MarkObjectTracker.MarkAsModified.
            /// </summary>
            internal void MarkClientesAgrup3Modified(Clientes_Agrup3 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Marks a Clientes_Agrup3 entity as deleted through MarkObjectTracker.MarkAsDeleted.
            /// </summary>
            internal void MarkClientesAgrup3Deleted(Clientes_Agrup3 instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Same body as ToClientesAgrup3NoRef.
            /// </summary>
            internal Clientes_Agrup3_NoRef ToClientesAgrup3NoRefAlt(Clientes_Agrup3 _Rel)
            {
                Clientes_Agrup3_NoRef entidad = new Clientes_Agrup3_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Another Inventarios converter identical to ToInventariosNoRef; it and
            /// ToInventariosNoRefAlt4 open and close the second Inventarios group.
            /// </summary>
            internal Inventarios_NoRef ToInventariosNoRefAlt3(Inventarios _Rel)
            {
                Inventarios_NoRef entidad = new Inventarios_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }

            /// <summary>
            /// Same call as MarkInventariosAdded; either method marks the instance as added.
            /// </summary>
            internal void MarkInventariosAddedAlt(Inventarios instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(instance);
            }

            /// <summary>
            /// Same call as MarkInventariosModified.
            /// </summary>
            internal void MarkInventariosModifiedAlt(Inventarios instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(instance);
            }

            /// <summary>
            /// Same call as MarkInventariosDeleted.
            /// </summary>
            internal void MarkInventariosDeletedAlt(Inventarios instance)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(instance);
            }

            /// <summary>
            /// Last of the identical Inventarios converters; like the others it returns a new
            /// Inventarios_NoRef filled only by AutoCopyProperties.
            /// </summary>
            internal Inventarios_NoRef ToInventariosNoRefAlt4(Inventarios _Rel)
            {
                Inventarios_NoRef entidad = new Inventarios_NoRef();
                Lansazo.AutoMapObjects.AutoCopyProperties(_Rel, entidad);

                return entidad;
            }
        }
    }
}
