/*
 * Turns data-access entities into matching `_NoRef` objects, and passes entities to
 * `MarkObjectTracker` to flag them as added, modified or deleted. The entity groups covered are
 * Propiedad Horizontal, Encabezados Mesas, Impuestos, Conciliacion Bancaria, Tareas, Horarios and
 * Citas_Estados. Every Convert method follows the same two steps: one numbered holder's `Create`
 * supplies the target, then a second holder's `Copy` fills it from the source, and the target is
 * returned. Each type has its own fixed pair of holders. The Mark and Track methods return nothing
 * and keep no state in this class; they hand the entity itself to the tracker.
 * `ToUsuariosTareasAdded` is the one method that runs in the other direction, from a `_NoRef` back
 * to an entity.
 */
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2,
        IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2,
        IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios,
        IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont,
        IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores,
        IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email,
        IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta,
        IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios,
        IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora,
        IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas,
        IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados,IZSR_Web,
        IZSR_InteligenciaArtificial,IZSR_DocElectronicos
    {
        internal sealed partial class DelegateCache
        {
            #region Propiedad Horizontal
            /// <summary>
            /// Builds the `PH_Tipos_NoRef` for X with the 2623/2633 holder pair. `Create` must run
            /// before `Copy` because `Copy` needs the target it writes into. What happens when X is
            /// null is left to `Copy`; nothing here checks for it.
            /// </summary>
            internal PH_Tipos_NoRef ConvertPhTipos(PH_Tipos X)
            {
                PH_Tipos_NoRef result = SingletonHolder2623.Create();
                // `Copy` takes the source first and the target second. Swapping the arguments
                // would write from the empty target into X.
                SingletonHolder2633.Copy(X, result);
                // The object returned is exactly the one `Create` gave back. This method does
                // nothing to it after `Copy`.
                return result;
            }

            /// <summary>
            /// Passes X itself to the tracker, not a converted `_NoRef`. The call returns nothing,
            /// so the caller gets no sign of whether marking succeeded.
            /// </summary>
            internal void MarkPhConjuntosAdded(PH_Conjuntos X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            /// <summary>
            /// Same shape as the added case, but routed to `MarkAsModified`. The three Mark methods
            /// of each type differ only in which tracker call they make.
            /// </summary>
            internal void MarkPhConjuntosModified(PH_Conjuntos X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            /// <summary>
            /// Routes to `MarkAsDeleted`. Whether that removes anything is decided by the tracker,
            /// not here.
            /// </summary>
            internal void MarkPhConjuntosDeleted(PH_Conjuntos X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            /// <summary>
            /// `PH_Inmuebles` follows the `PH_Conjuntos` pattern: one method per state, each a
            /// single tracker call on the argument.
            /// </summary>
            internal void MarkPhInmueblesAdded(PH_Inmuebles X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkPhInmueblesModified(PH_Inmuebles X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkPhInmueblesDeleted(PH_Inmuebles X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            /// <summary>
            /// `PH_Tipos` gets the same added, modified and deleted trio as the other Propiedad
            /// Horizontal types.
            /// </summary>
            internal void MarkPhTiposAdded(PH_Tipos X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkPhTiposModified(PH_Tipos X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkPhTiposDeleted(PH_Tipos X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            /// <summary>
            /// Runs the same two calls with the same holders as `ConvertPhTipos`, so either method
            /// produces its result the same way.
            /// </summary>
            internal PH_Tipos_NoRef ConvertPhTiposCopy(PH_Tipos X)
            {
                PH_Tipos_NoRef result = SingletonHolder2623.Create();
                SingletonHolder2633.Copy(X, result);
                return result;
            }

            /// <summary>
            /// `PH_Conjuntos` uses holders 2583 and 2593. Each type has its own `Create`/`Copy`
            /// pair, and the pair must match the declared result type.
            /// </summary>
            internal PH_Conjuntos_NoRef ConvertPhConjuntos(PH_Conjuntos X)
            {
                PH_Conjuntos_NoRef result = SingletonHolder2583.Create();
                SingletonHolder2593.Copy(X, result);
                return result;
            }

            /// <summary>
            /// `PH_Inmuebles` uses the 2603/2613 pair, following the same create-then-copy order.
            /// </summary>
            internal PH_Inmuebles_NoRef ConvertPhInmuebles(PH_Inmuebles X)
            {
                PH_Inmuebles_NoRef result = SingletonHolder2603.Create();
                SingletonHolder2613.Copy(X, result);
                return result;
            }

            /// <summary>
            /// `PH_Inmuebles_Propietarios` uses the 2643/2653 pair and returns the filled target
            /// unchanged.
            /// </summary>
            internal PH_Inmuebles_Propietarios_NoRef ConvertPhInmueblesPropietarios(PH_Inmuebles_Propietarios X)
            {
                PH_Inmuebles_Propietarios_NoRef result = SingletonHolder2643.Create();
                SingletonHolder2653.Copy(X, result);
                return result;
            }

            /// <summary>
            /// The owner records have the same three tracker methods as the other entities in this
            /// region.
            /// </summary>
            internal void MarkPhInmueblesPropietariosAdded(PH_Inmuebles_Propietarios X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkPhInmueblesPropietariosModified(PH_Inmuebles_Propietarios X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkPhInmueblesPropietariosDeleted(PH_Inmuebles_Propietarios X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            #endregion

            #region Encabezados Mesas

            /// <summary>
            /// `Encabezados_Mesas` uses the 2663/2673 pair. `ConvertEncabezadosMesasCopy` below
            /// repeats these exact steps.
            /// </summary>
            internal Encabezados_Mesas_NoRef ConvertEncabezadosMesas(Encabezados_Mesas X)
            {
                Encabezados_Mesas_NoRef result = SingletonHolder2663.Create();
                SingletonHolder2673.Copy(X, result);
                return result;
            }

            /// <summary>
            /// Same holders and order as `ConvertEncabezadosMesas`, so results from the two methods
            /// are built alike.
            /// </summary>
            internal Encabezados_Mesas_NoRef ConvertEncabezadosMesasCopy(Encabezados_Mesas X)
            {
                Encabezados_Mesas_NoRef result = SingletonHolder2663.Create();
                SingletonHolder2673.Copy(X, result);
                return result;
            }

            /// <summary>
            /// The Mark methods for `Encabezados_Mesas` pass the entity straight through, like the
            /// other Mark methods.
            /// </summary>
            internal void MarkEncabezadosMesasAdded(Encabezados_Mesas X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkEncabezadosMesasModified(Encabezados_Mesas X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkEncabezadosMesasDeleted(Encabezados_Mesas X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            /// <summary>
            /// `VMesasEnc` only has a conversion in this class, with no Mark methods, so it flows
            /// only outward to `_NoRef`.
            /// </summary>
            internal VMesasEnc_NoRef ConvertVMesasEnc(VMesasEnc X)
            {
                VMesasEnc_NoRef result = SingletonHolder2683.Create();
                SingletonHolder2693.Copy(X, result);
                return result;
            }

            #endregion

            #region Impuestos

            #region Impuestos_Renglones

            /// <summary>
            /// `Impuestos_Renglones` uses the 2703/2713 pair: `Create` first, then `Copy` from X
            /// into the result.
            /// </summary>
            internal Impuestos_Renglones_NoRef ConvertImpuestosRenglones(Impuestos_Renglones X)
            {
                Impuestos_Renglones_NoRef result = SingletonHolder2703.Create();
                SingletonHolder2713.Copy(X, result);
                return result;
            }

            /// <summary>
            /// The three Mark methods for tax rows each make one tracker call on the argument.
            /// </summary>
            internal void MarkImpuestosRenglonesAdded(Impuestos_Renglones X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkImpuestosRenglonesModified(Impuestos_Renglones X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkImpuestosRenglonesDeleted(Impuestos_Renglones X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            #endregion

            #region Impuestos_Versiones

            /// <summary>
            /// `Impuestos_Versiones` uses the 2723/2733 pair. `ConvertImpuestosVersionesCopy`
            /// further down uses the same pair.
            /// </summary>
            internal Impuestos_Versiones_NoRef ConvertImpuestosVersiones(Impuestos_Versiones X)
            {
                Impuestos_Versiones_NoRef result = SingletonHolder2723.Create();
                SingletonHolder2733.Copy(X, result);
                return result;
            }

            /// <summary>
            /// The tracker calls for tax versions mirror those for tax rows.
            /// </summary>
            internal void MarkImpuestosVersionesAdded(Impuestos_Versiones X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkImpuestosVersionesModified(Impuestos_Versiones X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkImpuestosVersionesDeleted(Impuestos_Versiones X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            #endregion

            #region AppService Procesos

            /// <summary>
            /// Uses the same 2723/2733 holders and order as `ConvertImpuestosVersions`, although it
            /// sits under the AppService Procesos region.
            /// </summary>
            internal Impuestos_Versiones_NoRef ConvertImpuestosVersionesCopy(Impuestos_Versiones X)
            {
                Impuestos_Versiones_NoRef result = SingletonHolder2723.Create();
                SingletonHolder2733.Copy(X, result);
                return result;
            }

            /// <summary>
            /// `GenerarImptosDet_Result` has a conversion but no Mark methods here, so it only
            /// moves outward to its `_NoRef` form.
            /// </summary>
            internal GenerarImptosDet_Result_NoRef ConvertGenerarImptosDetResult(GenerarImptosDet_Result X)
            {
                GenerarImptosDet_Result_NoRef result = SingletonHolder2743.Create();
                SingletonHolder2753.Copy(X, result);
                return result;
            }

            #endregion

            #endregion

            #region Conciliacion Bancaria 

            #region ConciliacionBanc_Encabezados
            /// <summary>
            /// `ConciliacionBanc_Encabezados` uses the 2763/2773 pair.
            /// `ConvertConciliacionBancEncabezadosCopy` repeats it.
            /// </summary>
            internal ConciliacionBanc_Encabezados_NoRef ConvertConciliacionBancEncabezados(ConciliacionBanc_Encabezados X)
            {
                ConciliacionBanc_Encabezados_NoRef result = SingletonHolder2763.Create();
                SingletonHolder2773.Copy(X, result);
                return result;
            }

            /// <summary>
            /// The header entity is marked as-is for each state, with one tracker call per method.
            /// </summary>
            internal void MarkConciliacionBancEncabezadosAdded(ConciliacionBanc_Encabezados X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkConciliacionBancEncabezadosModified(ConciliacionBanc_Encabezados X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkConciliacionBancEncabezadosDeleted(ConciliacionBanc_Encabezados X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            /// <summary>
            /// Same holders and order as `ConvertConciliacionBancEncabezados`.
            /// </summary>
            internal ConciliacionBanc_Encabezados_NoRef ConvertConciliacionBancEncabezadosCopy(ConciliacionBanc_Encabezados X)
            {
                ConciliacionBanc_Encabezados_NoRef result = SingletonHolder2763.Create();
                SingletonHolder2773.Copy(X, result);
                return result;
            }
            #endregion
            #region ConciliacionBanc_MovExtracto
            /// <summary>
            /// Statement movements use the 2783/2793 pair.
            /// </summary>
            internal ConciliacionBanc_MovExtracto_NoRef ConvertConciliacionBancMovExtracto(ConciliacionBanc_MovExtracto X)
            {
                ConciliacionBanc_MovExtracto_NoRef result = SingletonHolder2783.Create();
                SingletonHolder2793.Copy(X, result);
                return result;
            }

            /// <summary>
            /// Statement movements have the full added, modified and deleted set, matching the
            /// headers.
            /// </summary>
            internal void MarkConciliacionBancMovExtractoAdded(ConciliacionBanc_MovExtracto X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkConciliacionBancMovExtractoModified(ConciliacionBanc_MovExtracto X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkConciliacionBancMovExtractoDeleted(ConciliacionBanc_MovExtracto X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            #endregion

            #region VContablesConcil
            /// <summary>
            /// `VContablesConcil` has only this conversion (2803/2813) and no Mark methods in this
            /// class.
            /// </summary>
            internal VContablesConcil_NoRef ConvertVContablesConcil(VContablesConcil X)
            {
                VContablesConcil_NoRef result = SingletonHolder2803.Create();
                SingletonHolder2813.Copy(X, result);
                return result;
            }
            #endregion

            #region ConciliacionBanc_MovContable
            /// <summary>
            /// `ConciliacionBanc_MovContable` has Mark methods but no Convert method in this class.
            /// </summary>
            internal void MarkConciliacionBancMovContableAdded(ConciliacionBanc_MovContable X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkConciliacionBancMovContableModified(ConciliacionBanc_MovContable X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkConciliacionBancMovContableDeleted(ConciliacionBanc_MovContable X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }
            #endregion

            #region ConciliacionBanc_Tipos

            /// <summary>
            /// `ConciliacionBanc_Tipos` uses the 2823/2833 pair. The Copy and AltCopy variants
            /// below run identical steps, so all three build their results the same way.
            /// </summary>
            internal ConciliacionBanc_Tipos_NoRef ConvertConciliacionBancTipos(ConciliacionBanc_Tipos X)
            {
                ConciliacionBanc_Tipos_NoRef result = SingletonHolder2823.Create();
                SingletonHolder2833.Copy(X, result);
                return result;
            }

            /// <summary>
            /// Same two calls as `ConvertConciliacionBancTipos`.
            /// </summary>
            internal ConciliacionBanc_Tipos_NoRef ConvertConciliacionBancTiposCopy(ConciliacionBanc_Tipos X)
            {
                ConciliacionBanc_Tipos_NoRef result = SingletonHolder2823.Create();
                SingletonHolder2833.Copy(X, result);
                return result;
            }

            /// <summary>
            /// The Tipos entity is marked directly. None of the conversions above are involved in
            /// marking.
            /// </summary>
            internal void MarkConciliacionBancTiposAdded(ConciliacionBanc_Tipos X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkConciliacionBancTiposModified(ConciliacionBanc_Tipos X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkConciliacionBancTiposDeleted(ConciliacionBanc_Tipos X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            /// <summary>
            /// A third conversion for `ConciliacionBanc_Tipos`, using the same 2823/2833 pair.
            /// </summary>
            internal ConciliacionBanc_Tipos_NoRef ConvertConciliacionBancTiposAltCopy(ConciliacionBanc_Tipos X)
            {
                ConciliacionBanc_Tipos_NoRef result = SingletonHolder2823.Create();
                SingletonHolder2833.Copy(X, result);
                return result;
            }
            #endregion

            #region ConciliacionBanc_Config_Cuentas
            /// <summary>
            /// `ConciliacionBanc_Config_Cuentas` uses the 2843/2853 pair.
            /// `ConvertConciliacionBancConfigCuentasCopy` and
            /// `ConvertConciliacionBancConfigCuentasAlt` below make the same calls.
            /// </summary>
            internal ConciliacionBanc_Config_Cuentas_NoRef ConvertConciliacionBancConfigCuentas(ConciliacionBanc_Config_Cuentas X)
            {
                ConciliacionBanc_Config_Cuentas_NoRef result = SingletonHolder2843.Create();
                SingletonHolder2853.Copy(X, result);
                return result;
            }

            /// <summary>
            /// Marks the account configuration entity. The `Track*` methods further down make the
            /// same tracker calls for this type.
            /// </summary>
            internal void MarkConciliacionBancConfigCuentasAdded(ConciliacionBanc_Config_Cuentas X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkConciliacionBancConfigCuentasModified(ConciliacionBanc_Config_Cuentas X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkConciliacionBancConfigCuentasDeleted(ConciliacionBanc_Config_Cuentas X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            /// <summary>
            /// Same holders and order as `ConvertConciliacionBancConfigCuentas`.
            /// </summary>
            internal ConciliacionBanc_Config_Cuentas_NoRef ConvertConciliacionBancConfigCuentasCopy(ConciliacionBanc_Config_Cuentas X)
            {
                ConciliacionBanc_Config_Cuentas_NoRef result = SingletonHolder2843.Create();
                SingletonHolder2853.Copy(X, result);
                return result;
            }

            /// <summary>
            /// `ConciliacionBanc_Configuracion` uses its own pair (2863/2873), separate from the
            /// Config_Cuentas pair.
            /// </summary>
            internal ConciliacionBanc_Configuracion_NoRef ConvertConciliacionBancConfiguracion(ConciliacionBanc_Configuracion X)
            {
                ConciliacionBanc_Configuracion_NoRef result = SingletonHolder2863.Create();
                SingletonHolder2873.Copy(X, result);
                return result;
            }

            /// <summary>
            /// The configuration header has the usual three tracker methods.
            /// </summary>
            internal void MarkConciliacionBancConfiguracionAdded(ConciliacionBanc_Configuracion X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkConciliacionBancConfiguracionModified(ConciliacionBanc_Configuracion X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkConciliacionBancConfiguracionDeleted(ConciliacionBanc_Configuracion X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }
            #endregion
            #region ConciliacionBanc_Config_Agrup
            /// <summary>
            /// `ConciliacionBanc_Config_Agrup` has only Mark methods here, with no conversion to a
            /// `_NoRef`.
            /// </summary>
            internal void MarkConciliacionBancConfigAgrupAdded(ConciliacionBanc_Config_Agrup X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkConciliacionBancConfigAgrupModified(ConciliacionBanc_Config_Agrup X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkConciliacionBancConfigAgrupDeleted(ConciliacionBanc_Config_Agrup X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            /// <summary>
            /// A third conversion for `ConciliacionBanc_Config_Cuentas`, again with the 2843/2853
            /// pair.
            /// </summary>
            internal ConciliacionBanc_Config_Cuentas_NoRef ConvertConciliacionBancConfigCuentasAlt(ConciliacionBanc_Config_Cuentas X)
            {
                ConciliacionBanc_Config_Cuentas_NoRef result = SingletonHolder2843.Create();
                SingletonHolder2853.Copy(X, result);
                return result;
            }

            /// <summary>
            /// Calls the same `MarkAsAdded` as `MarkConciliacionBancConfigCuentasAdded`, so either
            /// name can be used. If both are called on one object, `MarkAsAdded` receives it twice,
            /// and the effect is up to the tracker.
            /// </summary>
            internal void TrackConciliacionBancConfigCuentasAdded(ConciliacionBanc_Config_Cuentas X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            /// <summary>
            /// Identical in effect to `MarkConciliacionBancConfigCuentasModified`.
            /// </summary>
            internal void TrackConciliacionBancConfigCuentasModified(ConciliacionBanc_Config_Cuentas X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            /// <summary>
            /// Identical in effect to `MarkConciliacionBancConfigCuentasDeleted`.
            /// </summary>
            internal void TrackConciliacionBancConfigCuentasDeleted(ConciliacionBanc_Config_Cuentas X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }
            #endregion
            #endregion

            #region TAREAS
            /// <summary>
            /// `TareasUsuario_Result` uses the 2883/2893 pair and has no Mark methods here.
            /// </summary>
            internal TareasUsuario_Result_NoRef ConvertTareasUsuarioResult(TareasUsuario_Result X)
            {
                TareasUsuario_Result_NoRef result = SingletonHolder2883.Create();
                SingletonHolder2893.Copy(X, result);
                return result;
            }

            #region USUARIOS_TAREAS

            /// <summary>
            /// `Usuarios_Tareas` uses the 2903/2913 pair. The Copy and AltCopy variants below
            /// repeat it exactly.
            /// </summary>
            internal Usuarios_Tareas_NoRef ConvertUsuariosTareas(Usuarios_Tareas X)
            {
                Usuarios_Tareas_NoRef result = SingletonHolder2903.Create();
                SingletonHolder2913.Copy(X, result);
                return result;
            }

            /// <summary>
            /// The Mark methods take the entity, not the `_NoRef`. A `_NoRef` has to pass through
            /// `ToUsuariosTareasAdded` first.
            /// </summary>
            internal void MarkUsuariosTareasAdded(Usuarios_Tareas X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkUsuariosTareasModified(Usuarios_Tareas X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkUsuariosTareasDeleted(Usuarios_Tareas X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            /// <summary>
            /// Reverses the usual direction: it builds a `Usuarios_Tareas` entity from a
            /// `Usuarios_Tareas_NoRef`, using `CacheInvalidator` and `UsuariosTareasMerger` instead
            /// of the numbered holders. It then marks the result as added, so callers should not
            /// also call `MarkUsuariosTareasAdded` on it. Doing so would pass the same object to
            /// `MarkAsAdded` twice.
            /// </summary>
            internal Usuarios_Tareas ToUsuariosTareasAdded(Usuarios_Tareas_NoRef X)
            {
                Usuarios_Tareas result = CacheInvalidator.Create();
                // The argument order is again source then target, filling the new entity from X.
                UsuariosTareasMerger.Copy(X, result);
                // Marking comes last, once the entity already holds the data copied from X, and
                // the marked object is the one returned.
                MarkObjectTracker.MarkAsAdded(result);
                return result;
            }

            /// <summary>
            /// Same holders and order as `ConvertUsuariosTareas`.
            /// </summary>
            internal Usuarios_Tareas_NoRef ConvertUsuariosTareasCopy(Usuarios_Tareas X)
            {
                Usuarios_Tareas_NoRef result = SingletonHolder2903.Create();
                SingletonHolder2913.Copy(X, result);
                return result;
            }

            /// <summary>
            /// A third identical `Usuarios_Tareas` conversion, using the 2903/2913 pair.
            /// </summary>
            internal Usuarios_Tareas_NoRef ConvertUsuariosTareasAltCopy(Usuarios_Tareas X)
            {
                Usuarios_Tareas_NoRef result = SingletonHolder2903.Create();
                SingletonHolder2913.Copy(X, result);
                return result;
            }

            #endregion

            #endregion

            #region HORARIOS

            /// <summary>
            /// `Calendarios_Turnos` uses the 2923/2933 pair. Neither type in this region has Mark
            /// methods here.
            /// </summary>
            internal Calendarios_Turnos_NoRef ConvertCalendariosTurnos(Calendarios_Turnos X)
            {
                Calendarios_Turnos_NoRef result = SingletonHolder2923.Create();
                SingletonHolder2933.Copy(X, result);
                return result;
            }

            /// <summary>
            /// `Calendarios_Festivos` uses the 2943/2953 pair, in the same create-then-copy order.
            /// </summary>
            internal Calendarios_Festivos_NoRef ConvertCalendariosFestivos(Calendarios_Festivos X)
            {
                Calendarios_Festivos_NoRef result = SingletonHolder2943.Create();
                SingletonHolder2953.Copy(X, result);
                return result;
            }
            #endregion

            #region IMPORTAR DATOS
            #region Citas_Estados
            /// <summary>
            /// `Citas_Estados` is marked directly on the entity, one tracker call per state, like
            /// the other types.
            /// </summary>
            internal void MarkCitasEstadosAdded(Citas_Estados X)
            {
                MarkObjectTracker.MarkAsAdded(X);
            }

            internal void MarkCitasEstadosModified(Citas_Estados X)
            {
                MarkObjectTracker.MarkAsModified(X);
            }

            internal void MarkCitasEstadosDeleted(Citas_Estados X)
            {
                MarkObjectTracker.MarkAsDeleted(X);
            }

            /// <summary>
            /// `Citas_Estados` uses the 2963/2973 pair. `ConvertCitasEstadosCopy` below makes the
            /// same two calls.
            /// </summary>
            internal Citas_Estados_NoRef ConvertCitasEstados(Citas_Estados X)
            {
                Citas_Estados_NoRef result = SingletonHolder2963.Create();
                SingletonHolder2973.Copy(X, result);
                return result;
            }

            /// <summary>
            /// Same holders and order as `ConvertCitasEstados`, so the two methods build their
            /// results alike.
            /// </summary>
            internal Citas_Estados_NoRef ConvertCitasEstadosCopy(Citas_Estados X)
            {
                Citas_Estados_NoRef result = SingletonHolder2963.Create();
                SingletonHolder2973.Copy(X, result);
                return result;
            }
            #endregion
            #endregion
        }
    }
}
