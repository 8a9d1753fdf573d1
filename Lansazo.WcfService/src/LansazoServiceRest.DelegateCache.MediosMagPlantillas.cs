
/*
 * DelegateCache turns data-access entities into their `_NoRef` counterparts and back, and flags
 * entities as added, modified or deleted. The entities cover magnetic media accounts,
 * accounting-movement inclusions, concept groupings, countries, document crossings, print
 * templates and vehicle repair records. Each conversion creates a fresh target object, passes it
 * first and the caller's object second to `Json.PopulatePrivate`, and returns that fresh object.
 * Each `Mark` method forwards its entity unchanged to `MarkAsAdded`, `MarkAsModified` or
 * `MarkAsDeleted` on `Lansazo.DataAccess.MarkObjectTracker`. None of these methods reads or writes
 * a field of DelegateCache, so calls need no particular order.
 */
namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
                                 , IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes
                                 , IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3
                                 , IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3
                                 , IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades
                                 , IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones
                                 , IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas
                                 , IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov
                                 , IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos
                                 , IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos
                                 , IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias
                                 , IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar
                                 , IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas
                                 , IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves
                                 , IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos
                                 , IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora
                                 , IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2
                                 , IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS
                                 , IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos
                                 , IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        internal sealed partial class DelegateCache
        {
            #region Mediosmagneticos

            #region MediosMag_Cuentas_Especiales

            /// <summary>
            /// Builds the `_NoRef` form of a `MediosMag_Cuentas_Especiales` entity. Every call
            /// creates a new `MediosMag_Cuentas_Especiales_NoRef`, so two calls with the same
            /// entity give two separate objects.
            /// </summary>
            internal Lansazo.DataAccess.MediosMag_Cuentas_Especiales_NoRef ToNoRefSpecialAccount(Lansazo.DataAccess.MediosMag_Cuentas_Especiales entity)
            {
                // The target is created before population, so it starts with whatever values its
                // parameterless constructor gives.
                Lansazo.DataAccess.MediosMag_Cuentas_Especiales_NoRef noRef = new Lansazo.DataAccess.MediosMag_Cuentas_Especiales_NoRef();
                // The new object goes first and the entity second. Every `ToNoRef` method in this
                // class keeps that order, and every `FromNoRef` method reverses the roles so that
                // the freshly created object is always first.
                Json.PopulatePrivate(noRef, entity);
                // Returns the object built here, never the entity passed in.
                return noRef;
            }

            #region Comandos

            /// <summary>
            /// Hands a `MediosMag_Cuentas_Especiales` entity to the tracker as added. It returns
            /// nothing and does no check of its own on the entity before forwarding it.
            /// </summary>
            internal void MarkSpecialAccountAdded(Lansazo.DataAccess.MediosMag_Cuentas_Especiales entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(entity);
            }

            /// <summary>
            /// Same forwarding as the added case, but through `MarkAsModified` for an existing
            /// special account entity.
            /// </summary>
            internal void MarkSpecialAccountModified(Lansazo.DataAccess.MediosMag_Cuentas_Especiales entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(entity);
            }

            /// <summary>
            /// Same forwarding again, through `MarkAsDeleted`. This method does not remove the
            /// entity from any collection itself.
            /// </summary>
            internal void MarkSpecialAccountDeleted(Lansazo.DataAccess.MediosMag_Cuentas_Especiales entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(entity);
            }

            #endregion

            #endregion


            #region VMediosMag_Cuent

            /// <summary>
            /// Converts a `VMediosMag_Cuent` entity to `VMediosMag_Cuent_NoRef` with the same
            /// create, populate and return steps as the special account conversion. This region has
            /// no `Mark` methods.
            /// </summary>
            internal Lansazo.DataAccess.VMediosMag_Cuent_NoRef ToNoRefVirtualMediaAccount(Lansazo.DataAccess.VMediosMag_Cuent entity)
            {
                Lansazo.DataAccess.VMediosMag_Cuent_NoRef noRef = new Lansazo.DataAccess.VMediosMag_Cuent_NoRef();
                // The new object is first and the entity second, matching the other `ToNoRef`
                // methods.
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #endregion

            #region GetMediosMagneticos

            /// <summary>
            /// Converts one `GetMediosMagneticos_Result` into a new
            /// `GetMediosMagneticos_Result_NoRef`. The `FromNoRef` methods below go the other way
            /// for the same pair of types.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef ToNoRefMagneticMediaResult(Lansazo.DataAccess.GetMediosMagneticos_Result entity)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef = new Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef();
                // The new object is passed first, the result row second.
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            /// <summary>
            /// Rebuilds a `GetMediosMagneticos_Result` from its `_NoRef` form. It creates a new
            /// result object and fills it from the `_NoRef` instance, the reverse direction of
            /// `ToNoRefMagneticMediaResult`.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                // The roles are swapped relative to the `ToNoRef` methods: the freshly created
                // result is first and the caller's `noRef` is second.
                Json.PopulatePrivate(entity, noRef);
                // Returns the newly created result, not the `_NoRef` argument.
                return entity;
            }

            /// <summary>
            /// Takes the same parameter type and runs the same three steps as
            /// `FromNoRefMagneticMediaResult`. Each call yields a new `GetMediosMagneticos_Result`.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult2(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Same steps as `FromNoRefMagneticMediaResult`: create a result, populate it with the
            /// new object first and `noRef` second, then return it.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult3(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Same create, populate and return sequence as `FromNoRefMagneticMediaResult`, with
            /// the same parameter and return types.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult4(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Same body as `FromNoRefMagneticMediaResult`. The numeric suffix is the only
            /// difference in its signature.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult5(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Performs the identical conversion from `GetMediosMagneticos_Result_NoRef` to a new
            /// `GetMediosMagneticos_Result`.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult6(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Same three steps as the other numbered `FromNoRefMagneticMediaResult` methods. A
            /// change to one of them is not picked up by the others.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult7(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Identical conversion again. It creates a fresh result and populates it from `noRef`
            /// in the new-object-first order.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult8(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Same body as `FromNoRefMagneticMediaResult`, returning a new result object on each
            /// call.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult9(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Identical `_NoRef`-to-result conversion with the tenth suffix.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult10(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Same create, populate and return steps as the unsuffixed
            /// `FromNoRefMagneticMediaResult`.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult11(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Same conversion. The returned object is created inside this method, never reused
            /// between calls.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult12(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Identical body to the other `FromNoRefMagneticMediaResult` variants.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult13(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Same steps: new result, populate with result first and `noRef` second, return the
            /// result.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult14(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Identical `_NoRef`-to-result conversion.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult15(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Same body as `FromNoRefMagneticMediaResult`, with the same argument order into
            /// `Json.PopulatePrivate`.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult16(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Identical conversion, producing a separate `GetMediosMagneticos_Result` per call.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult17(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Same three-step conversion as the other numbered variants.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult18(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            /// <summary>
            /// Last of the numbered variants. Its body matches `FromNoRefMagneticMediaResult`.
            /// </summary>
            internal Lansazo.DataAccess.GetMediosMagneticos_Result FromNoRefMagneticMediaResult19(Lansazo.DataAccess.GetMediosMagneticos_Result_NoRef noRef)
            {
                Lansazo.DataAccess.GetMediosMagneticos_Result entity = new Lansazo.DataAccess.GetMediosMagneticos_Result();
                Json.PopulatePrivate(entity, noRef);
                return entity;
            }

            #endregion


            #region MediosMag_IncluirMovContables

            #region Comandos

            /// <summary>
            /// Forwards a `MediosMag_IncluirMovContables` entity to `MarkAsAdded`. It returns
            /// nothing.
            /// </summary>
            internal void MarkIncludeAccountingMovAdded(Lansazo.DataAccess.MediosMag_IncluirMovContables entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(entity);
            }

            /// <summary>
            /// Forwards the entity to `MarkAsModified` without inspecting it.
            /// </summary>
            internal void MarkIncludeAccountingMovModified(Lansazo.DataAccess.MediosMag_IncluirMovContables entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(entity);
            }

            /// <summary>
            /// Forwards the entity to `MarkAsDeleted` without inspecting it.
            /// </summary>
            internal void MarkIncludeAccountingMovDeleted(Lansazo.DataAccess.MediosMag_IncluirMovContables entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(entity);
            }

            #endregion

            /// <summary>
            /// Converts a `MediosMag_IncluirMovContables` entity to a new `_NoRef` object, with the
            /// new object first and the entity second in the populate call.
            /// </summary>
            internal Lansazo.DataAccess.MediosMag_IncluirMovContables_NoRef ToNoRefIncludeAccountingMov(Lansazo.DataAccess.MediosMag_IncluirMovContables entity)
            {
                Lansazo.DataAccess.MediosMag_IncluirMovContables_NoRef noRef = new Lansazo.DataAccess.MediosMag_IncluirMovContables_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #endregion

            #region MediosMag_ConceptosAgrupacion

            #region Comandos

            /// <summary>
            /// Forwards a `MediosMag_ConceptosAgrupacion` entity to `MarkAsAdded`.
            /// </summary>
            internal void MarkConceptGroupingAdded(Lansazo.DataAccess.MediosMag_ConceptosAgrupacion entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(entity);
            }

            /// <summary>
            /// Forwards a `MediosMag_ConceptosAgrupacion` entity to `MarkAsModified`.
            /// </summary>
            internal void MarkConceptGroupingModified(Lansazo.DataAccess.MediosMag_ConceptosAgrupacion entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(entity);
            }

            /// <summary>
            /// Forwards a `MediosMag_ConceptosAgrupacion` entity to `MarkAsDeleted`.
            /// </summary>
            internal void MarkConceptGroupingDeleted(Lansazo.DataAccess.MediosMag_ConceptosAgrupacion entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(entity);
            }

            #endregion

            /// <summary>
            /// Builds a new `MediosMag_ConceptosAgrupacion_NoRef` populated from the given concept
            /// grouping entity.
            /// </summary>
            internal Lansazo.DataAccess.MediosMag_ConceptosAgrupacion_NoRef ToNoRefConceptGrouping(Lansazo.DataAccess.MediosMag_ConceptosAgrupacion entity)
            {
                Lansazo.DataAccess.MediosMag_ConceptosAgrupacion_NoRef noRef = new Lansazo.DataAccess.MediosMag_ConceptosAgrupacion_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #endregion

            #region Paises

            /// <summary>
            /// Converts a `Paises` entity to a new `Paises_NoRef`. `ToNoRefCountry2` below has the
            /// same body.
            /// </summary>
            internal Lansazo.DataAccess.Paises_NoRef ToNoRefCountry(Lansazo.DataAccess.Paises entity)
            {
                Lansazo.DataAccess.Paises_NoRef noRef = new Lansazo.DataAccess.Paises_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #region Comandos

            /// <summary>
            /// Forwards a `Paises` entity to `MarkAsAdded`.
            /// </summary>
            internal void MarkCountryAdded(Lansazo.DataAccess.Paises entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(entity);
            }

            /// <summary>
            /// Forwards a `Paises` entity to `MarkAsModified`.
            /// </summary>
            internal void MarkCountryModified(Lansazo.DataAccess.Paises entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(entity);
            }

            /// <summary>
            /// Forwards a `Paises` entity to `MarkAsDeleted`.
            /// </summary>
            internal void MarkCountryDeleted(Lansazo.DataAccess.Paises entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(entity);
            }

            #endregion

            /// <summary>
            /// Same create, populate and return steps as `ToNoRefCountry`, giving a separate
            /// `Paises_NoRef` per call.
            /// </summary>
            internal Lansazo.DataAccess.Paises_NoRef ToNoRefCountry2(Lansazo.DataAccess.Paises entity)
            {
                Lansazo.DataAccess.Paises_NoRef noRef = new Lansazo.DataAccess.Paises_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #endregion

            #region VCruces_TodosDocs

            /// <summary>
            /// Converts a `VCruces_TodosDocs` entity into a new `VCruces_TodosDocs_NoRef`. This
            /// region has only this conversion and no `Mark` methods.
            /// </summary>
            internal Lansazo.DataAccess.VCruces_TodosDocs_NoRef ToNoRefCrossAllDocs(Lansazo.DataAccess.VCruces_TodosDocs entity)
            {
                Lansazo.DataAccess.VCruces_TodosDocs_NoRef noRef = new Lansazo.DataAccess.VCruces_TodosDocs_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #endregion

            #region Encabezados_Mov_Cruces

            #region Comandos

            /// <summary>
            /// Forwards an `Encabezados_Mov_Cruces` entity to `MarkAsAdded`. This region has no
            /// `_NoRef` conversion.
            /// </summary>
            internal void MarkCrossedMovHeaderAdded(Lansazo.DataAccess.Encabezados_Mov_Cruces entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(entity);
            }

            /// <summary>
            /// Forwards an `Encabezados_Mov_Cruces` entity to `MarkAsModified`.
            /// </summary>
            internal void MarkCrossedMovHeaderModified(Lansazo.DataAccess.Encabezados_Mov_Cruces entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(entity);
            }

            /// <summary>
            /// Forwards an `Encabezados_Mov_Cruces` entity to `MarkAsDeleted`.
            /// </summary>
            internal void MarkCrossedMovHeaderDeleted(Lansazo.DataAccess.Encabezados_Mov_Cruces entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(entity);
            }

            #endregion

            #endregion

            #region VCruces_Origen

            /// <summary>
            /// Converts a `VCruces_Origen` entity to a new `VCruces_Origen_NoRef` with the usual
            /// argument order.
            /// </summary>
            internal Lansazo.DataAccess.VCruces_Origen_NoRef ToNoRefCrossOrigin(Lansazo.DataAccess.VCruces_Origen entity)
            {
                Lansazo.DataAccess.VCruces_Origen_NoRef noRef = new Lansazo.DataAccess.VCruces_Origen_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #endregion

            #region Documentos

            #region GetDocsSinCruzar

            /// <summary>
            /// Converts one `GetDocsSinCruzar_Result` into a new `GetDocsSinCruzar_Result_NoRef`.
            /// This file has no reverse conversion for this type.
            /// </summary>
            internal Lansazo.DataAccess.GetDocsSinCruzar_Result_NoRef ToNoRefUncrossedDoc(Lansazo.DataAccess.GetDocsSinCruzar_Result entity)
            {
                Lansazo.DataAccess.GetDocsSinCruzar_Result_NoRef noRef = new Lansazo.DataAccess.GetDocsSinCruzar_Result_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #endregion

            #endregion

            #region VPlantillasDet

            /// <summary>
            /// Converts a `VPlantillasDet` entity to a new `VPlantillasDet_NoRef`. No `Mark`
            /// methods exist for this type here.
            /// </summary>
            internal Lansazo.DataAccess.VPlantillasDet_NoRef ToNoRefTemplateDetail(Lansazo.DataAccess.VPlantillasDet entity)
            {
                Lansazo.DataAccess.VPlantillasDet_NoRef noRef = new Lansazo.DataAccess.VPlantillasDet_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #endregion

            #region PlantillasImpresionesDocs_Det

            #region Comandos

            /// <summary>
            /// Forwards a `PlantillasImpresionesDocs_Det` entity to `MarkAsAdded`.
            /// `FromNoRefPrintTemplateDetail` further down produces entities of this type.
            /// </summary>
            internal void MarkPrintTemplateDetailAdded(Lansazo.DataAccess.PlantillasImpresionesDocs_Det entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(entity);
            }

            /// <summary>
            /// Forwards a `PlantillasImpresionesDocs_Det` entity to `MarkAsModified`.
            /// </summary>
            internal void MarkPrintTemplateDetailModified(Lansazo.DataAccess.PlantillasImpresionesDocs_Det entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(entity);
            }

            /// <summary>
            /// Forwards a `PlantillasImpresionesDocs_Det` entity to `MarkAsDeleted`.
            /// </summary>
            internal void MarkPrintTemplateDetailDeleted(Lansazo.DataAccess.PlantillasImpresionesDocs_Det entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(entity);
            }

            #endregion

            #endregion

            #region PlantillasImpresionesDocs

            #region Comandos

            /// <summary>
            /// Forwards a `PlantillasImpresionesDocs` entity to `MarkAsAdded`.
            /// `MarkPrintTemplateDocsAdded2` does the same.
            /// </summary>
            internal void MarkPrintTemplateDocsAdded(Lansazo.DataAccess.PlantillasImpresionesDocs entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(entity);
            }

            /// <summary>
            /// Forwards a `PlantillasImpresionesDocs` entity to `MarkAsModified`.
            /// `MarkPrintTemplateDocsModified2` does the same.
            /// </summary>
            internal void MarkPrintTemplateDocsModified(Lansazo.DataAccess.PlantillasImpresionesDocs entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(entity);
            }

            /// <summary>
            /// Forwards a `PlantillasImpresionesDocs` entity to `MarkAsDeleted`.
            /// `MarkPrintTemplateDocsDeleted2` does the same.
            /// </summary>
            internal void MarkPrintTemplateDocsDeleted(Lansazo.DataAccess.PlantillasImpresionesDocs entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(entity);
            }

            /// <summary>
            /// Same single call to `MarkAsAdded` as `MarkPrintTemplateDocsAdded`.
            /// </summary>
            internal void MarkPrintTemplateDocsAdded2(Lansazo.DataAccess.PlantillasImpresionesDocs entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(entity);
            }

            /// <summary>
            /// Same single call to `MarkAsModified` as `MarkPrintTemplateDocsModified`.
            /// </summary>
            internal void MarkPrintTemplateDocsModified2(Lansazo.DataAccess.PlantillasImpresionesDocs entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(entity);
            }

            /// <summary>
            /// Same single call to `MarkAsDeleted` as `MarkPrintTemplateDocsDeleted`.
            /// </summary>
            internal void MarkPrintTemplateDocsDeleted2(Lansazo.DataAccess.PlantillasImpresionesDocs entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(entity);
            }

            #endregion

            /// <summary>
            /// Rebuilds a `PlantillasImpresionesDocs_Det` entity from its `_NoRef` form. It sits in
            /// the header-template region but returns a detail entity, which the detail `Mark`
            /// methods above accept.
            /// </summary>
            internal Lansazo.DataAccess.PlantillasImpresionesDocs_Det FromNoRefPrintTemplateDetail(Lansazo.DataAccess.PlantillasImpresionesDocs_Det_NoRef noRef)
            {
                Lansazo.DataAccess.PlantillasImpresionesDocs_Det ent = new Lansazo.DataAccess.PlantillasImpresionesDocs_Det();
                // The new entity is first and `noRef` is second, the same order as the other
                // `FromNoRef` conversions.
                Json.PopulatePrivate(ent, noRef);
                return ent;
            }

            #endregion

            #region PlantillasImpresionesDocs_Tipos

            /// <summary>
            /// Converts a `PlantillasImpresionesDocs_Tipos` entity to a new `_NoRef` object.
            /// </summary>
            internal Lansazo.DataAccess.PlantillasImpresionesDocs_Tipos_NoRef ToNoRefPrintTemplateType(Lansazo.DataAccess.PlantillasImpresionesDocs_Tipos entity)
            {
                Lansazo.DataAccess.PlantillasImpresionesDocs_Tipos_NoRef noRef = new Lansazo.DataAccess.PlantillasImpresionesDocs_Tipos_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #region Comandos

            /// <summary>
            /// Forwards a `PlantillasImpresionesDocs_Tipos` entity to `MarkAsModified`. Types in
            /// this region have no added or deleted counterparts here.
            /// </summary>
            internal void MarkPrintTemplateTypeModified(Lansazo.DataAccess.PlantillasImpresionesDocs_Tipos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(entity);
            }

            #endregion

            #endregion

            #region Reparacion_Automotores

            #region Comandos

            /// <summary>
            /// Forwards a `Reparacion_Automotores` entity to `MarkAsAdded`.
            /// </summary>
            internal void MarkAutoRepairAdded(Lansazo.DataAccess.Reparacion_Automotores entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(entity);
            }

            /// <summary>
            /// Forwards a `Reparacion_Automotores` entity to `MarkAsModified`.
            /// </summary>
            internal void MarkAutoRepairModified(Lansazo.DataAccess.Reparacion_Automotores entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(entity);
            }

            /// <summary>
            /// Forwards a `Reparacion_Automotores` entity to `MarkAsDeleted`.
            /// </summary>
            internal void MarkAutoRepairDeleted(Lansazo.DataAccess.Reparacion_Automotores entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(entity);
            }

            #endregion

            /// <summary>
            /// Converts a `Reparacion_Automotores` entity to a new `_NoRef` object.
            /// `ToNoRefAutoRepair2` has an identical body.
            /// </summary>
            internal Lansazo.DataAccess.Reparacion_Automotores_NoRef ToNoRefAutoRepair(Lansazo.DataAccess.Reparacion_Automotores entity)
            {
                Lansazo.DataAccess.Reparacion_Automotores_NoRef noRef = new Lansazo.DataAccess.Reparacion_Automotores_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            /// <summary>
            /// Same create, populate and return steps as `ToNoRefAutoRepair`.
            /// </summary>
            internal Lansazo.DataAccess.Reparacion_Automotores_NoRef ToNoRefAutoRepair2(Lansazo.DataAccess.Reparacion_Automotores entity)
            {
                Lansazo.DataAccess.Reparacion_Automotores_NoRef noRef = new Lansazo.DataAccess.Reparacion_Automotores_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #endregion

            #region Reparacion_Marcas

            /// <summary>
            /// Converts a `Reparacion_Marcas` entity to a new `Reparacion_Marcas_NoRef`.
            /// `ToNoRefRepairBrand2` has an identical body.
            /// </summary>
            internal Lansazo.DataAccess.Reparacion_Marcas_NoRef ToNoRefRepairBrand(Lansazo.DataAccess.Reparacion_Marcas entity)
            {
                Lansazo.DataAccess.Reparacion_Marcas_NoRef noRef = new Lansazo.DataAccess.Reparacion_Marcas_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #region Comandos

            /// <summary>
            /// Forwards a `Reparacion_Marcas` entity to `MarkAsAdded`.
            /// </summary>
            internal void MarkRepairBrandAdded(Lansazo.DataAccess.Reparacion_Marcas entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(entity);
            }

            /// <summary>
            /// Forwards a `Reparacion_Marcas` entity to `MarkAsModified`.
            /// </summary>
            internal void MarkRepairBrandModified(Lansazo.DataAccess.Reparacion_Marcas entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(entity);
            }

            /// <summary>
            /// Forwards a `Reparacion_Marcas` entity to `MarkAsDeleted`.
            /// </summary>
            internal void MarkRepairBrandDeleted(Lansazo.DataAccess.Reparacion_Marcas entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(entity);
            }

            #endregion

            /// <summary>
            /// Same conversion as `ToNoRefRepairBrand`, returning a fresh `_NoRef` object.
            /// </summary>
            internal Lansazo.DataAccess.Reparacion_Marcas_NoRef ToNoRefRepairBrand2(Lansazo.DataAccess.Reparacion_Marcas entity)
            {
                Lansazo.DataAccess.Reparacion_Marcas_NoRef noRef = new Lansazo.DataAccess.Reparacion_Marcas_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #endregion

            #region Reparacion_Automotores_Mant_Tipos

            /// <summary>
            /// Converts a `Reparacion_Automotores_Mant_Tipos` entity to a new `_NoRef` object.
            /// `ToNoRefAutoMaintType2` has an identical body.
            /// </summary>
            internal Lansazo.DataAccess.Reparacion_Automotores_Mant_Tipos_NoRef ToNoRefAutoMaintType(Lansazo.DataAccess.Reparacion_Automotores_Mant_Tipos entity)
            {
                Lansazo.DataAccess.Reparacion_Automotores_Mant_Tipos_NoRef noRef = new Lansazo.DataAccess.Reparacion_Automotores_Mant_Tipos_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #region Comandos

            /// <summary>
            /// Forwards a `Reparacion_Automotores_Mant_Tipos` entity to `MarkAsAdded`.
            /// </summary>
            internal void MarkAutoMaintTypeAdded(Lansazo.DataAccess.Reparacion_Automotores_Mant_Tipos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(entity);
            }

            /// <summary>
            /// Forwards a `Reparacion_Automotores_Mant_Tipos` entity to `MarkAsModified`.
            /// </summary>
            internal void MarkAutoMaintTypeModified(Lansazo.DataAccess.Reparacion_Automotores_Mant_Tipos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(entity);
            }

            /// <summary>
            /// Forwards a `Reparacion_Automotores_Mant_Tipos` entity to `MarkAsDeleted`.
            /// </summary>
            internal void MarkAutoMaintTypeDeleted(Lansazo.DataAccess.Reparacion_Automotores_Mant_Tipos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(entity);
            }

            #endregion

            /// <summary>
            /// Same steps as `ToNoRefAutoMaintType`: create, populate with the new object first,
            /// return it.
            /// </summary>
            internal Lansazo.DataAccess.Reparacion_Automotores_Mant_Tipos_NoRef ToNoRefAutoMaintType2(Lansazo.DataAccess.Reparacion_Automotores_Mant_Tipos entity)
            {
                Lansazo.DataAccess.Reparacion_Automotores_Mant_Tipos_NoRef noRef = new Lansazo.DataAccess.Reparacion_Automotores_Mant_Tipos_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #endregion

            #region Reparacion_Automotores_Agrup

            /// <summary>
            /// Converts a `Reparacion_Automotores_Agrup` entity to a new `_NoRef` object, with the
            /// new object first in the populate call.
            /// </summary>
            internal Lansazo.DataAccess.Reparacion_Automotores_Agrup_NoRef ToNoRefAutoRepairGroup(Lansazo.DataAccess.Reparacion_Automotores_Agrup entity)
            {
                Lansazo.DataAccess.Reparacion_Automotores_Agrup_NoRef noRef = new Lansazo.DataAccess.Reparacion_Automotores_Agrup_NoRef();
                Json.PopulatePrivate(noRef, entity);
                return noRef;
            }

            #region Comandos

            /// <summary>
            /// Forwards a `Reparacion_Automotores_Agrup` entity to `MarkAsAdded`.
            /// </summary>
            internal void MarkAutoRepairGroupAdded(Lansazo.DataAccess.Reparacion_Automotores_Agrup entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(entity);
            }

            /// <summary>
            /// Forwards a `Reparacion_Automotores_Agrup` entity to `MarkAsModified`.
            /// </summary>
            internal void MarkAutoRepairGroupModified(Lansazo.DataAccess.Reparacion_Automotores_Agrup entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(entity);
            }

            /// <summary>
            /// Forwards a `Reparacion_Automotores_Agrup` entity to `MarkAsDeleted`. This is the
            /// last method in the magnetic media region.
            /// </summary>
            internal void MarkAutoRepairGroupDeleted(Lansazo.DataAccess.Reparacion_Automotores_Agrup entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(entity);
            }

            #endregion

            #endregion
            #endregion
        }
    }
}
