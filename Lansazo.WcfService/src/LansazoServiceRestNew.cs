/*
 * Converts entities from Lansazo.DataAccess into standalone `_NoRef` objects, and passes
 * change-state marks for some entity types on to `MarkObjectTracker`, all inside the nested
 * `DelegateCache` class of the REST service. Each `To...NoRef` method builds a fresh result
 * object, copies a fixed list of the source's properties one by one, and returns it. Any property
 * of the result that a method does not assign keeps the default of its type. Each
 * `Mark...Added`/`Modified`/`Deleted` trio hands its entity unchanged to the tracker call of the
 * same kind. None of these methods reads or writes a field, so they can be called in any order.
 * Every mapper reads its argument's properties, so passing a null entity throws
 * `NullReferenceException`.
 */
using System;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        [Serializable]
        internal sealed partial class DelegateCache
        {
            #region DocEncabezados_Cont_NoRef

            /// <summary>
            /// Flattens a header row into an `Encabezados_Cont_NoRef` by copying 19 properties: the
            /// key triple `IdEncabezado`/`TD`/`ND`, process, user and sync flags, five nullable
            /// dates, four nullable amounts, payment form, state, the credit-note link and the POS
            /// number. The entity must not be null, because the first property read dereferences
            /// it.
            /// </summary>
            internal Encabezados_Cont_NoRef ToEncabezadosContNoRef(Encabezados_Cont entity) {
                // A new target is created on every call, so two calls for the same entity return
                // two separate objects, and changing one result leaves the other untouched.
                Encabezados_Cont_NoRef newRef = new Encabezados_Cont_NoRef();

                newRef.IdEncabezado = entity.IdEncabezado;
                newRef.TD = entity.TD;
                newRef.ND = entity.ND;
                newRef.ProcesoCausacion = entity.ProcesoCausacion;
                newRef.Usuario = entity.Usuario;
                newRef.Sincronizado = entity.Sincronizado;
                // The conditional keeps an absent date absent: if `Fecha` has no value the copy
                // gets null, otherwise it gets the same `DateTime`. `Fecha_Doc` and `Fecha_Vcto`
                // follow the same rule.
                newRef.Fecha = entity.Fecha == null ? (DateTime?)null : entity.Fecha.Value;
                newRef.Fecha_Doc = entity.Fecha_Doc == null ? (DateTime?)null : entity.Fecha_Doc.Value;
                newRef.Fecha_Vcto = entity.Fecha_Vcto == null ? (DateTime?)null : entity.Fecha_Vcto.Value;
                // Amounts follow the same null-preserving rule, with no default substituted:
                // `Valor_Base` 1500.00 is copied as 1500.00, and a missing `Valor_Base` stays null
                // rather than becoming 0. `Valor_Descuento`, `Iva` and `Inc` below behave the same
                // way.
                newRef.Valor_Base = entity.Valor_Base == null ? (decimal?)null : entity.Valor_Base.Value;
                newRef.Valor_Descuento = entity.Valor_Descuento == null ? (decimal?)null : entity.Valor_Descuento.Value;
                newRef.Iva = entity.Iva == null ? (decimal?)null : entity.Iva.Value;
                newRef.Inc = entity.Inc == null ? (decimal?)null : entity.Inc.Value;
                newRef.Forma_Pago = entity.Forma_Pago;
                newRef.Estado = entity.Estado;
                // `F_Sys` and `H_Sys` are both nullable `DateTime` values on the target, so the
                // time-of-record field keeps a full date-time and is not narrowed to a `TimeSpan`.
                newRef.F_Sys = entity.F_Sys == null ? (DateTime?)null : entity.F_Sys.Value;
                newRef.H_Sys = entity.H_Sys == null ? (DateTime?)null : entity.H_Sys.Value;
                newRef.FC_NotaCredito = entity.FC_NotaCredito;
                newRef.NroPOS = entity.NroPOS;
                return newRef;

            }

            #endregion

            #region DocEncabezadosMov_NoRef

            /// <summary>
            /// Builds the movement-header summary from the view entity with only five properties:
            /// the key triple, `Estado` and `FormaDePago`. Every other property of the result stays
            /// at its default.
            /// </summary>
            internal VEncabezadosMov_NoRef ToVEncabezadosMovNoRef2(VEncabezadosMov entity) {
                VEncabezadosMov_NoRef newRef = new VEncabezadosMov_NoRef();

                newRef.IdEncabezado = entity.IdEncabezado;
                newRef.TD = entity.TD;
                newRef.ND = entity.ND;
                newRef.Estado = entity.Estado;
                newRef.FormaDePago = entity.FormaDePago;
                return newRef;

            }

            #endregion

            #region DocAudit_Encabezados_Mov_NoRef

            /// <summary>
            /// Copies the four properties an audit movement header needs for identification and
            /// sync tracking: `IdEncabezado`, `TD`, `ND` and the `Sincronizado` flag. Each is
            /// assigned directly.
            /// </summary>
            internal Audit_Encabezados_Mov_NoRef ToAuditEncabezadosMovNoRef(Audit_Encabezados_Mov entity) {
                Audit_Encabezados_Mov_NoRef newRef = new Audit_Encabezados_Mov_NoRef();

                newRef.IdEncabezado = entity.IdEncabezado;
                newRef.TD = entity.TD;
                newRef.ND = entity.ND;
                newRef.Sincronizado = entity.Sincronizado;
                return newRef;

            }

            #endregion

            #region DocVEncabezadosCont_NoRef

            /// <summary>
            /// Same key triple as the movement view mapper, but it takes `Estado` instead of a
            /// payment form, giving four properties in total.
            /// </summary>
            internal VEncabezadosCont_NoRef ToVEncabezadosContNoRef2(VEncabezadosCont entity) {
                VEncabezadosCont_NoRef newRef = new VEncabezadosCont_NoRef();

                newRef.IdEncabezado = entity.IdEncabezado;
                newRef.TD = entity.TD;
                newRef.ND = entity.ND;
                newRef.Estado = entity.Estado;
                return newRef;

            }

            #endregion

            #region DocAudit_Encabezados_Cont_NoRef

            /// <summary>
            /// Mirrors the audit movement mapper above for the accounting-side audit type: key
            /// triple plus `Sincronizado`, assigned directly.
            /// </summary>
            internal Audit_Encabezados_Cont_NoRef ToAuditEncabezadosContNoRef(Audit_Encabezados_Cont entity) {
                Audit_Encabezados_Cont_NoRef newRef = new Audit_Encabezados_Cont_NoRef();

                newRef.IdEncabezado = entity.IdEncabezado;
                newRef.TD = entity.TD;
                newRef.ND = entity.ND;
                newRef.Sincronizado = entity.Sincronizado;
                return newRef;

            }

            #endregion

            #region DocVEncabezados_NoRef

            /// <summary>
            /// Produces the header-view summary with four properties: `IdEncabezado`, `TD`, `ND`
            /// and `Estado`.
            /// </summary>
            internal VEncabezados_NoRef ToVEncabezadosNoRef3(VEncabezados entity) {
                VEncabezados_NoRef newRef = new VEncabezados_NoRef();

                newRef.IdEncabezado = entity.IdEncabezado;
                newRef.TD = entity.TD;
                newRef.ND = entity.ND;
                newRef.Estado = entity.Estado;
                return newRef;

            }

            #endregion

            #region DocVEncabezados_NoRef

            /// <summary>
            /// Copies exactly the same four properties as `ToVEncabezadosNoRef3`, so both return
            /// equal content for the same input. A property added to one method does not appear in
            /// the other's output.
            /// </summary>
            internal VEncabezados_NoRef ToVEncabezadosNoRefCopy(VEncabezados entity) {
                VEncabezados_NoRef newRef = new VEncabezados_NoRef();

                newRef.IdEncabezado = entity.IdEncabezado;
                newRef.TD = entity.TD;
                newRef.ND = entity.ND;
                newRef.Estado = entity.Estado;
                return newRef;

            }

            #endregion

            #region DocAudit_Inventarios_NoRef

            /// <summary>
            /// Only the inventory id and the `Sincronizado` flag are carried over. Every other
            /// property of the result stays at its default.
            /// </summary>
            internal Audit_Inventarios_NoRef ToAuditInventariosNoRef(Audit_Inventarios entity) {
                Audit_Inventarios_NoRef newRef = new Audit_Inventarios_NoRef();

                newRef.IdInv = entity.IdInv;
                newRef.Sincronizado = entity.Sincronizado;
                return newRef;

            }

            #endregion

            #region DocAudit_ClientesProspectos_NoRef

            /// <summary>
            /// Copies seven audit properties for a prospect: audit id, prospect class, process,
            /// description, class, user and date. Here `Fecha` is assigned as-is, with no nullable
            /// conversion step.
            /// </summary>
            internal Audit_ClientesProspectos_NoRef ToAuditClientesProspectosNoRef(Audit_ClientesProspectos entity) {
                Audit_ClientesProspectos_NoRef newRef = new Audit_ClientesProspectos_NoRef();

                newRef.IdAudit = entity.IdAudit;
                newRef.ClaseProspecto = entity.ClaseProspecto;
                newRef.Proceso = entity.Proceso;
                newRef.Descripcion = entity.Descripcion;
                newRef.Clase = entity.Clase;
                newRef.Usuario = entity.Usuario;
                newRef.Fecha = entity.Fecha;
                return newRef;

            }

            #endregion

            #region DocAudit_Cuentas_NoRef

            /// <summary>
            /// Same audit shape as the prospect mapper, with the account code `Cuenta` in place of
            /// `ClaseProspecto`, giving seven properties.
            /// </summary>
            internal Audit_Cuentas_NoRef ToAuditCuentasNoRef(Audit_Cuentas entity) {
                Audit_Cuentas_NoRef newRef = new Audit_Cuentas_NoRef();

                newRef.IdAudit = entity.IdAudit;
                newRef.Cuenta = entity.Cuenta;
                newRef.Proceso = entity.Proceso;
                newRef.Descripcion = entity.Descripcion;
                newRef.Clase = entity.Clase;
                newRef.Usuario = entity.Usuario;
                newRef.Fecha = entity.Fecha;
                return newRef;

            }

            #endregion

            #region DocAudit_Clientes_NoRef

            /// <summary>
            /// Copies six properties: `IdAudit`, `Proceso`, `Descripcion`, `Clase`, `Usuario` and
            /// `Fecha`. No client key field is assigned on the result.
            /// </summary>
            internal Audit_Clientes_NoRef ToAuditClientesNoRef(Audit_Clientes entity) {
                Audit_Clientes_NoRef newRef = new Audit_Clientes_NoRef();

                newRef.IdAudit = entity.IdAudit;
                newRef.Proceso = entity.Proceso;
                newRef.Descripcion = entity.Descripcion;
                newRef.Clase = entity.Clase;
                newRef.Usuario = entity.Usuario;
                newRef.Fecha = entity.Fecha;
                return newRef;

            }

            #endregion

            #region DocInventarios_NoRef

            /// <summary>
            /// Builds the inventory summary from 22 properties: codes, barcode and variant, units
            /// and pack multiple, group and subgroup, tax and discount percentages, state and
            /// current cost. Every field except `Precio1` is assigned directly.
            /// </summary>
            internal Inventarios_NoRef ToInventariosNoRef2(Inventarios entity) {
                Inventarios_NoRef newRef = new Inventarios_NoRef();

                newRef.IdInv = entity.IdInv;
                newRef.InvCategoria = entity.InvCategoria;
                newRef.Cuenta_InvLocal = entity.Cuenta_InvLocal;
                newRef.Descripcion = entity.Descripcion;
                newRef.CodBarras = entity.CodBarras;
                newRef.CodigoVariante = entity.CodigoVariante;
                newRef.TipoCodigo = entity.TipoCodigo;
                newRef.Codigo1 = entity.Codigo1;
                newRef.Codigo2 = entity.Codigo2;
                newRef.Interno = entity.Interno;
                newRef.UnidadInventario = entity.UnidadInventario;
                newRef.UnidadTransporte = entity.UnidadTransporte;
                newRef.Multiploxemp = entity.Multiploxemp;
                newRef.CodGrupo = entity.CodGrupo;
                newRef.CodSubgrupo = entity.CodSubgrupo;
                newRef.Clase = entity.Clase;
                newRef.PorcentajeIva = entity.PorcentajeIva;
                newRef.PorcentajeInc = entity.PorcentajeInc;
                newRef.PorcentajeDescuento = entity.PorcentajeDescuento;
                newRef.Estado = entity.Estado;
                newRef.Valor_Costo_Act = entity.Valor_Costo_Act;
                // `Precio1` is the one nullable-guarded value in this mapper: a price of 25000
                // copies as 25000, and a missing price stays null rather than 0.
                newRef.Precio1 = entity.Precio1 == null ? (decimal?)null : entity.Precio1.Value;
                return newRef;

            }

            #endregion

            #region DocClientes_NoRef

            /// <summary>
            /// Copies nine client identification properties: third-party and client codes, company
            /// name, state, class, tax id type and number, document city and date.
            /// </summary>
            internal Clientes_NoRef ToClientesNoRef3(Clientes entity) {
                Clientes_NoRef newRef = new Clientes_NoRef();

                newRef.Tercero = entity.Tercero;
                newRef.Cliente = entity.Cliente;
                newRef.RazonSocial = entity.RazonSocial;
                newRef.Estado = entity.Estado;
                newRef.Clase = entity.Clase;
                newRef.TipoIdTributario = entity.TipoIdTributario;
                newRef.IdentidadTributaria = entity.IdentidadTributaria;
                newRef.CiudadDoc = entity.CiudadDoc;
                newRef.Fecha = entity.Fecha;
                return newRef;

            }

            #endregion

            #region DocCuentas_NoRef

            /// <summary>
            /// Copies 13 ledger-account properties: code, description, level, and the status,
            /// currency, flow, closing-rate, cost, type and nature fields. `Fdg` is the only one
            /// routed through the null-preserving conditional.
            /// </summary>
            internal Cuentas_NoRef ToCuentasNoRef2(Cuentas entity) {
                Cuentas_NoRef newRef = new Cuentas_NoRef();

                newRef.Cuenta = entity.Cuenta;
                newRef.Descripcion = entity.Descripcion;
                newRef.ClaseDocumento = entity.ClaseDocumento;
                newRef.Nivel = entity.Nivel;
                newRef.Clase = entity.Clase;
                newRef.StatusCuenta = entity.StatusCuenta;
                newRef.MonedaCuenta = entity.MonedaCuenta;
                newRef.ClaseFlujo = entity.ClaseFlujo;
                newRef.ClaseTasaCierre = entity.ClaseTasaCierre;
                newRef.ClaseCosto = entity.ClaseCosto;
                newRef.TipoCuenta = entity.TipoCuenta;
                newRef.NaturalezaCuenta = entity.NaturalezaCuenta;
                // A present `Fdg`, for example 0.5, is copied unchanged; a missing one remains
                // null.
                newRef.Fdg = entity.Fdg == null ? (decimal?)null : entity.Fdg.Value;
                return newRef;

            }

            #endregion

            #region DocClientes_Prospectos_NoRef

            /// <summary>
            /// Uses the same nine property names as `ToClientesNoRef3`, but reads from the prospect
            /// entity and builds the prospect result type.
            /// </summary>
            internal Clientes_Prospectos_NoRef ToClientesProspectosNoRef(Clientes_Prospectos entity) {
                Clientes_Prospectos_NoRef newRef = new Clientes_Prospectos_NoRef();

                newRef.Tercero = entity.Tercero;
                newRef.Cliente = entity.Cliente;
                newRef.RazonSocial = entity.RazonSocial;
                newRef.Estado = entity.Estado;
                newRef.Clase = entity.Clase;
                newRef.TipoIdTributario = entity.TipoIdTributario;
                newRef.IdentidadTributaria = entity.IdentidadTributaria;
                newRef.CiudadDoc = entity.CiudadDoc;
                newRef.Fecha = entity.Fecha;
                return newRef;

            }

            #endregion

            #region DocAudit_Automotores_NoRef

            /// <summary>
            /// Copies six vehicle audit properties. The row is identified by `SerAutomotor`, and no
            /// `IdAudit` is copied here, unlike the maintenance audit mapper that follows.
            /// </summary>
            internal Audit_Automotores_NoRef ToAuditAutomotoresNoRef(Audit_Automotores entity) {
                Audit_Automotores_NoRef newRef = new Audit_Automotores_NoRef();

                newRef.SerAutomotor = entity.SerAutomotor;
                newRef.Proceso = entity.Proceso;
                newRef.Descripcion = entity.Descripcion;
                newRef.Clase = entity.Clase;
                newRef.Usuario = entity.Usuario;
                newRef.Fecha = entity.Fecha;
                return newRef;

            }

            #endregion

            #region DocAudit_Mantenimientos_Registros_NoRef

            /// <summary>
            /// Copies seven properties: `IdAudit` plus `SerAutomotor`, then the usual process,
            /// description, class, user and date.
            /// </summary>
            internal Audit_Mantenimientos_Registros_NoRef ToAuditMantenimientosRegistrosNoRef(Audit_Mantenimientos_Registros entity) {
                Audit_Mantenimientos_Registros_NoRef newRef = new Audit_Mantenimientos_Registros_NoRef();

                newRef.IdAudit = entity.IdAudit;
                newRef.SerAutomotor = entity.SerAutomotor;
                newRef.Proceso = entity.Proceso;
                newRef.Descripcion = entity.Descripcion;
                newRef.Clase = entity.Clase;
                newRef.Usuario = entity.Usuario;
                newRef.Fecha = entity.Fecha;
                return newRef;

            }

            #endregion

            #region DocReparacion_Automotores_NoRef

            /// <summary>
            /// Copies 11 repair-vehicle properties, including plate, chassis, owner and
            /// beneficiary, state and the two billing flags. Only `Año` (nullable `int`) and `Km`
            /// (nullable `decimal`) go through the null-preserving conditional.
            /// </summary>
            internal Reparacion_Automotores_NoRef ToReparacionAutomotoresNoRef(Reparacion_Automotores entity) {
                Reparacion_Automotores_NoRef newRef = new Reparacion_Automotores_NoRef();

                newRef.SerAutomotor = entity.SerAutomotor;
                newRef.Placa = entity.Placa;
                newRef.Chasis = entity.Chasis;
                // A model year of 2018 copies as 2018, and an unknown year stays null.
                newRef.Año = entity.Año == null ? (int?)null : entity.Año.Value;
                newRef.Km = entity.Km == null ? (decimal?)null : entity.Km.Value;
                newRef.ResponsableTercero = entity.ResponsableTercero;
                newRef.ResponsableBeneficiario = entity.ResponsableBeneficiario;
                newRef.Estado = entity.Estado;
                newRef.Descripcion = entity.Descripcion;
                newRef.RequiereFacturacionInmediata = entity.RequiereFacturacionInmediata;
                newRef.Registrado = entity.Registrado;
                return newRef;

            }

            #endregion

            #region DocReparacion_Automotores_Mantenimientos_Registros_NoRef

            /// <summary>
            /// Copies 17 maintenance-record properties. `Fecha_F` is assigned directly, while
            /// `Fecha_I`, `Km`, `TiempoReparacion`, `Frecuencia` and `MantPreventivo` keep null
            /// when the source has no value.
            /// </summary>
            internal Reparacion_Automotores_Mantenimientos_Registros_NoRef ToReparacionAutomotoresMantenimientosRegistrosNoRef(Reparacion_Automotores_Mantenimientos_Registros entity) {
                Reparacion_Automotores_Mantenimientos_Registros_NoRef newRef = new Reparacion_Automotores_Mantenimientos_Registros_NoRef();

                newRef.IdSincronizacion = entity.IdSincronizacion;
                newRef.SerAutomotor = entity.SerAutomotor;
                newRef.Fecha_F = entity.Fecha_F;
                newRef.Fecha_I = entity.Fecha_I == null ? (DateTime?)null : entity.Fecha_I.Value;
                newRef.Tipo = entity.Tipo;
                newRef.Descripcion = entity.Descripcion;
                newRef.Estado = entity.Estado;
                newRef.Km = entity.Km == null ? (decimal?)null : entity.Km.Value;
                newRef.TiempoReparacion = entity.TiempoReparacion == null ? (decimal?)null : entity.TiempoReparacion.Value;
                newRef.Frecuencia = entity.Frecuencia == null ? (decimal?)null : entity.Frecuencia.Value;
                newRef.FrecuenciaClase = entity.FrecuenciaClase;
                newRef.TicketGenerado = entity.TicketGenerado;
                newRef.TD = entity.TD;
                newRef.ND = entity.ND;
                newRef.ResponsableTercero = entity.ResponsableTercero;
                newRef.ResponsableBeneficiario = entity.ResponsableBeneficiario;
                // The nullable `bool` keeps all three states: true, false and null each reach the
                // result unchanged, so "not set" stays distinct from "not preventive".
                newRef.MantPreventivo = entity.MantPreventivo == null ? (bool?)null : entity.MantPreventivo.Value;
                return newRef;

            }

            #endregion

            #region DocAudit_Tickets_NoRef

            /// <summary>
            /// Copies six ticket audit properties: ticket id, `TD`, `ND`, code, process and user.
            /// </summary>
            internal Audit_Tickets_NoRef ToAuditTicketsNoRef(Audit_Tickets entity) {
                Audit_Tickets_NoRef newRef = new Audit_Tickets_NoRef();

                newRef.IdTicket = entity.IdTicket;
                newRef.TD = entity.TD;
                newRef.ND = entity.ND;
                newRef.Codigo = entity.Codigo;
                newRef.Proceso = entity.Proceso;
                newRef.Usuario = entity.Usuario;
                return newRef;

            }

            #endregion

            #region DocTickets_NoRef

            /// <summary>
            /// Copies 19 ticket properties. Here `Fecha_F` is the nullable-guarded date and
            /// `Fecha_I` is assigned directly, the reverse of the maintenance-record mapper.
            /// </summary>
            internal Tickets_NoRef ToTicketsNoRef(Tickets entity) {
                Tickets_NoRef newRef = new Tickets_NoRef();

                newRef.IdTicket = entity.IdTicket;
                newRef.Nro_Ticket = entity.Nro_Ticket;
                newRef.Fecha_F = entity.Fecha_F == null ? (DateTime?)null : entity.Fecha_F.Value;
                newRef.TD = entity.TD;
                newRef.ND = entity.ND;
                newRef.Fecha_I = entity.Fecha_I;
                newRef.Estado = entity.Estado;
                newRef.Descripcion = entity.Descripcion;
                newRef.Cuenta = entity.Cuenta;
                newRef.CodigoInv = entity.CodigoInv;
                newRef.Seccion = entity.Seccion;
                newRef.Responsable = entity.Responsable;
                newRef.Tercero = entity.Tercero;
                newRef.TerceroEmpresa = entity.TerceroEmpresa;
                newRef.Beneficiario = entity.Beneficiario;
                newRef.BeneficiarioEmpresa = entity.BeneficiarioEmpresa;
                newRef.Us_Nombre = entity.Us_Nombre;
                newRef.FechaF_Sys = entity.FechaF_Sys;
                newRef.Turno = entity.Turno;
                return newRef;

            }

            #endregion

            #region DocAudit_Emails
            /// <summary>
            /// Hands the email audit entity, unchanged and without a null check, to the tracker's
            /// added mark.
            /// </summary>
            internal void MarkAuditEmailsAdded(Audit_Emails entity) {
                MarkObjectTracker.MarkAsAdded(entity);
            }
            /// <summary>
            /// Hands the same entity type to the tracker's modified mark.
            /// </summary>
            internal void MarkAuditEmailsModified(Audit_Emails entity) {
                MarkObjectTracker.MarkAsModified(entity);
            }
            /// <summary>
            /// Hands the same entity type to the tracker's deleted mark.
            /// </summary>
            internal void MarkAuditEmailsDeleted(Audit_Emails entity) {
                MarkObjectTracker.MarkAsDeleted(entity);
            }
            #endregion

            #region DocAudit_Emails_NoRef

            /// <summary>
            /// Copies 16 email audit properties, covering ids, process, description, old date, old
            /// and new hour counts, state, class, user, date, system, user name, third party, and
            /// sender and recipient names.
            /// </summary>
            internal Audit_Emails_NoRef ToAuditEmailsNoRef(Audit_Emails entity) {
                Audit_Emails_NoRef newRef = new Audit_Emails_NoRef();

                newRef.IdAudit = entity.IdAudit;
                newRef.IdEmail = entity.IdEmail;
                newRef.Proceso = entity.Proceso;
                newRef.Descripcion = entity.Descripcion;
                newRef.FechaVieja = entity.FechaVieja == null ? (DateTime?)null : entity.FechaVieja.Value;
                // The hour counts are nullable `double` values: a count of 2.5 copies as 2.5, and
                // a missing count stays null. `Cu_NumHorasNueva` follows the same rule.
                newRef.Cu_NumHorasVieja = entity.Cu_NumHorasVieja == null ? (double?)null : entity.Cu_NumHorasVieja.Value;
                newRef.Cu_NumHorasNueva = entity.Cu_NumHorasNueva == null ? (double?)null : entity.Cu_NumHorasNueva.Value;
                newRef.Estado = entity.Estado;
                newRef.Clase = entity.Clase;
                newRef.Usuario = entity.Usuario;
                newRef.Fecha = entity.Fecha;
                newRef.Sistema = entity.Sistema;
                newRef.Nombre_Usuario = entity.Nombre_Usuario;
                newRef.IdTercero = entity.IdTercero;
                newRef.NombreRemitente = entity.NombreRemitente;
                newRef.NombreDestinatario = entity.NombreDestinatario;
                return newRef;

            }

            #endregion

            #region DocRips_Encabezados_NoRef

            /// <summary>
            /// Copies 29 RIPS header properties: sync and header ids, appointment, document keys,
            /// RIPS type, user, state, title, directory, dates and hours, batch count, report
            /// notes, the billing code fields, order numbers, response type and the sync flag.
            /// </summary>
            internal Rips_Encabezados_NoRef ToRipsEncabezadosNoRef(Rips_Encabezados entity) {
                Rips_Encabezados_NoRef newRef = new Rips_Encabezados_NoRef();

                newRef.IdSincronizacion = entity.IdSincronizacion;
                newRef.IdEncabezado = entity.IdEncabezado;
                newRef.IdCita = entity.IdCita;
                newRef.ND = entity.ND;
                newRef.TD = entity.TD;
                newRef.TipoRIPS = entity.TipoRIPS;
                newRef.IdUsuario = entity.IdUsuario;
                newRef.Estado = entity.Estado;
                newRef.Titulo = entity.Titulo;
                newRef.Directorio = entity.Directorio;
                newRef.Fecha_Doc = entity.Fecha_Doc == null ? (DateTime?)null : entity.Fecha_Doc.Value;
                newRef.Fecha_Ini = entity.Fecha_Ini == null ? (DateTime?)null : entity.Fecha_Ini.Value;
                newRef.Fecha_Fin = entity.Fecha_Fin == null ? (DateTime?)null : entity.Fecha_Fin.Value;
                // The hour fields are nullable `TimeSpan` values: 08:30:00 copies as 08:30:00, and
                // a missing hour stays null. `Hora_Fin` is handled the same way.
                newRef.Hora_Ini = entity.Hora_Ini == null ? (global::System.TimeSpan?)null : entity.Hora_Ini.Value;
                newRef.Hora_Fin = entity.Hora_Fin == null ? (global::System.TimeSpan?)null : entity.Hora_Fin.Value;
                // `Cant_Lotes` keeps null distinct from 0, so a header with no batch count does
                // not read as one with zero batches.
                newRef.Cant_Lotes = entity.Cant_Lotes == null ? (int?)null : entity.Cant_Lotes.Value;
                newRef.Obs_Reporte = entity.Obs_Reporte;
                newRef.Codigo_Eps = entity.Codigo_Eps;
                newRef.Codigo_FomulaExterna = entity.Codigo_FomulaExterna;
                newRef.Codigo_NitProveedor = entity.Codigo_NitProveedor;
                newRef.Codigo_PrefijoFactura = entity.Codigo_PrefijoFactura;
                newRef.Codigo_NroFactura = entity.Codigo_NroFactura;
                newRef.Codigo_NroFacturaProforma = entity.Codigo_NroFacturaProforma;
                newRef.Codigo_PrefijoFacturaProforma = entity.Codigo_PrefijoFacturaProforma;
                // The invoice total keeps its exact decimal value, or null when absent.
                newRef.Codigo_ValorTotalFac = entity.Codigo_ValorTotalFac == null ? (decimal?)null : entity.Codigo_ValorTotalFac.Value;
                newRef.NroPedido = entity.NroPedido;
                newRef.NroPedidoOriginal = entity.NroPedidoOriginal;
                newRef.TipoRespuesElectronica = entity.TipoRespuesElectronica;
                // `DebeSincronizarse` keeps true, false or null exactly as stored on the source.
                newRef.DebeSincronizarse = entity.DebeSincronizarse == null ? (bool?)null : entity.DebeSincronizarse.Value;
                return newRef;

            }

            #endregion

            #region DocGetInformeRIPS_Result_NoRef

            /// <summary>
            /// Copies 11 report-row properties, all assigned directly: document keys, title, name,
            /// summary, report, operator, encoding name, target table, description and class.
            /// </summary>
            internal GetInformeRIPS_Result_NoRef ToInformeRipsResultNoRef(GetInformeRIPS_Result entity) {
                GetInformeRIPS_Result_NoRef newRef = new GetInformeRIPS_Result_NoRef();

                newRef.TD = entity.TD;
                newRef.ND = entity.ND;
                newRef.Titulo = entity.Titulo;
                newRef.Nombre = entity.Nombre;
                newRef.Resumen = entity.Resumen;
                newRef.Reporte = entity.Reporte;
                newRef.Operador = entity.Operador;
                newRef.EncodingName = entity.EncodingName;
                newRef.TablaDestino = entity.TablaDestino;
                newRef.Descripcion = entity.Descripcion;
                newRef.Clase = entity.Clase;
                return newRef;

            }

            #endregion

            #region DocRips_Diagnosticos_NoRef

            /// <summary>
            /// Copies just the diagnosis code and name.
            /// </summary>
            internal Rips_Diagnosticos_NoRef ToRipsDiagnosticosNoRef(Rips_Diagnosticos entity) {
                Rips_Diagnosticos_NoRef newRef = new Rips_Diagnosticos_NoRef();

                newRef.CodDiag = entity.CodDiag;
                newRef.Nombre = entity.Nombre;
                return newRef;

            }

            #endregion

            #region DocRips_Diagnosticos_NoRef

            /// <summary>
            /// Identical to `ToRipsDiagnosticosNoRef`, copying `CodDiag` and `Nombre`, so both give
            /// equal results for the same input.
            /// </summary>
            internal Rips_Diagnosticos_NoRef ToRipsDiagnosticosNoRefCopy(Rips_Diagnosticos entity) {
                Rips_Diagnosticos_NoRef newRef = new Rips_Diagnosticos_NoRef();

                newRef.CodDiag = entity.CodDiag;
                newRef.Nombre = entity.Nombre;
                return newRef;

            }

            #endregion

            #region DocRips_Diagnosticos
            /// <summary>
            /// Forwards the diagnosis entity to the tracker's added mark.
            /// </summary>
            internal void MarkRipsDiagnosticosAdded(Rips_Diagnosticos entity) {
                MarkObjectTracker.MarkAsAdded(entity);
            }
            /// <summary>
            /// Forwards the diagnosis entity to the tracker's modified mark.
            /// </summary>
            internal void MarkRipsDiagnosticosModified(Rips_Diagnosticos entity) {
                MarkObjectTracker.MarkAsModified(entity);
            }
            /// <summary>
            /// Forwards the diagnosis entity to the tracker's deleted mark.
            /// </summary>
            internal void MarkRipsDiagnosticosDeleted(Rips_Diagnosticos entity) {
                MarkObjectTracker.MarkAsDeleted(entity);
            }
            #endregion

            #region DocRips_TiposAfiliacion
            /// <summary>
            /// Forwards the affiliation-type entity to the tracker's added mark.
            /// </summary>
            internal void MarkRipsTiposAfiliacionAdded(Rips_TiposAfiliacion entity) {
                MarkObjectTracker.MarkAsAdded(entity);
            }
            /// <summary>
            /// Forwards the affiliation-type entity to the tracker's modified mark.
            /// </summary>
            internal void MarkRipsTiposAfiliacionModified(Rips_TiposAfiliacion entity) {
                MarkObjectTracker.MarkAsModified(entity);
            }
            /// <summary>
            /// Forwards the affiliation-type entity to the tracker's deleted mark.
            /// </summary>
            internal void MarkRipsTiposAfiliacionDeleted(Rips_TiposAfiliacion entity) {
                MarkObjectTracker.MarkAsDeleted(entity);
            }
            #endregion

            #region DocVRips_Encabezados_NoRef

            /// <summary>
            /// Reads from the `VRips_Encabezados` view entity and copies the same 29 property names
            /// as the `Rips_Encabezados` mapper, with the same null-preserving handling for dates,
            /// hours, batch count, invoice total and sync flag.
            /// </summary>
            internal VRips_Encabezados_NoRef ToVRipsEncabezadosNoRef(VRips_Encabezados entity) {
                VRips_Encabezados_NoRef newRef = new VRips_Encabezados_NoRef();

                newRef.IdSincronizacion = entity.IdSincronizacion;
                newRef.IdEncabezado = entity.IdEncabezado;
                newRef.IdCita = entity.IdCita;
                newRef.ND = entity.ND;
                newRef.TD = entity.TD;
                newRef.TipoRIPS = entity.TipoRIPS;
                newRef.IdUsuario = entity.IdUsuario;
                newRef.Estado = entity.Estado;
                newRef.Titulo = entity.Titulo;
                newRef.Directorio = entity.Directorio;
                newRef.Fecha_Doc = entity.Fecha_Doc == null ? (DateTime?)null : entity.Fecha_Doc.Value;
                newRef.Fecha_Ini = entity.Fecha_Ini == null ? (DateTime?)null : entity.Fecha_Ini.Value;
                newRef.Fecha_Fin = entity.Fecha_Fin == null ? (DateTime?)null : entity.Fecha_Fin.Value;
                // Hours keep null when absent, as in the table-based mapper above.
                newRef.Hora_Ini = entity.Hora_Ini == null ? (global::System.TimeSpan?)null : entity.Hora_Ini.Value;
                newRef.Hora_Fin = entity.Hora_Fin == null ? (global::System.TimeSpan?)null : entity.Hora_Fin.Value;
                newRef.Cant_Lotes = entity.Cant_Lotes == null ? (int?)null : entity.Cant_Lotes.Value;
                newRef.Obs_Reporte = entity.Obs_Reporte;
                newRef.Codigo_Eps = entity.Codigo_Eps;
                newRef.Codigo_FomulaExterna = entity.Codigo_FomulaExterna;
                newRef.Codigo_NitProveedor = entity.Codigo_NitProveedor;
                newRef.Codigo_PrefijoFactura = entity.Codigo_PrefijoFactura;
                newRef.Codigo_NroFactura = entity.Codigo_NroFactura;
                newRef.Codigo_NroFacturaProforma = entity.Codigo_NroFacturaProforma;
                newRef.Codigo_PrefijoFacturaProforma = entity.Codigo_PrefijoFacturaProforma;
                newRef.Codigo_ValorTotalFac = entity.Codigo_ValorTotalFac == null ? (decimal?)null : entity.Codigo_ValorTotalFac.Value;
                newRef.NroPedido = entity.NroPedido;
                newRef.NroPedidoOriginal = entity.NroPedidoOriginal;
                newRef.TipoRespuesElectronica = entity.TipoRespuesElectronica;
                newRef.DebeSincronizarse = entity.DebeSincronizarse == null ? (bool?)null : entity.DebeSincronizarse.Value;
                return newRef;

            }

            #endregion

            #region DocVRips_Encabezados_NoRef

            /// <summary>
            /// Same 29-property copy as `ToVRipsEncabezadosNoRef`, so both produce equal content
            /// for one input. A change made to one does not carry over to the other.
            /// </summary>
            internal VRips_Encabezados_NoRef ToVRipsEncabezadosNoRefCopy(VRips_Encabezados entity) {
                VRips_Encabezados_NoRef newRef = new VRips_Encabezados_NoRef();

                newRef.IdSincronizacion = entity.IdSincronizacion;
                newRef.IdEncabezado = entity.IdEncabezado;
                newRef.IdCita = entity.IdCita;
                newRef.ND = entity.ND;
                newRef.TD = entity.TD;
                newRef.TipoRIPS = entity.TipoRIPS;
                newRef.IdUsuario = entity.IdUsuario;
                newRef.Estado = entity.Estado;
                newRef.Titulo = entity.Titulo;
                newRef.Directorio = entity.Directorio;
                newRef.Fecha_Doc = entity.Fecha_Doc == null ? (DateTime?)null : entity.Fecha_Doc.Value;
                newRef.Fecha_Ini = entity.Fecha_Ini == null ? (DateTime?)null : entity.Fecha_Ini.Value;
                newRef.Fecha_Fin = entity.Fecha_Fin == null ? (DateTime?)null : entity.Fecha_Fin.Value;
                newRef.Hora_Ini = entity.Hora_Ini == null ? (global::System.TimeSpan?)null : entity.Hora_Ini.Value;
                newRef.Hora_Fin = entity.Hora_Fin == null ? (global::System.TimeSpan?)null : entity.Hora_Fin.Value;
                newRef.Cant_Lotes = entity.Cant_Lotes == null ? (int?)null : entity.Cant_Lotes.Value;
                newRef.Obs_Reporte = entity.Obs_Reporte;
                newRef.Codigo_Eps = entity.Codigo_Eps;
                newRef.Codigo_FomulaExterna = entity.Codigo_FomulaExterna;
                newRef.Codigo_NitProveedor = entity.Codigo_NitProveedor;
                newRef.Codigo_PrefijoFactura = entity.Codigo_PrefijoFactura;
                newRef.Codigo_NroFactura = entity.Codigo_NroFactura;
                newRef.Codigo_NroFacturaProforma = entity.Codigo_NroFacturaProforma;
                newRef.Codigo_PrefijoFacturaProforma = entity.Codigo_PrefijoFacturaProforma;
                newRef.Codigo_ValorTotalFac = entity.Codigo_ValorTotalFac == null ? (decimal?)null : entity.Codigo_ValorTotalFac.Value;
                newRef.NroPedido = entity.NroPedido;
                newRef.NroPedidoOriginal = entity.NroPedidoOriginal;
                newRef.TipoRespuesElectronica = entity.TipoRespuesElectronica;
                newRef.DebeSincronizarse = entity.DebeSincronizarse == null ? (bool?)null : entity.DebeSincronizarse.Value;
                return newRef;

            }

            #endregion

            #region DocUsuarios_Correos
            /// <summary>
            /// Forwards a user mail-account entity to the tracker's added mark.
            /// </summary>
            internal void MarkUsuariosCorreosAdded(Usuarios_Correos entity) {
                MarkObjectTracker.MarkAsAdded(entity);
            }
            /// <summary>
            /// Forwards a user mail-account entity to the tracker's modified mark.
            /// </summary>
            internal void MarkUsuariosCorreosModified(Usuarios_Correos entity) {
                MarkObjectTracker.MarkAsModified(entity);
            }
            /// <summary>
            /// Forwards a user mail-account entity to the tracker's deleted mark.
            /// </summary>
            internal void MarkUsuariosCorreosDeleted(Usuarios_Correos entity) {
                MarkObjectTracker.MarkAsDeleted(entity);
            }
            /// <summary>
            /// Copies five mail-account properties: code, user code, name, account and the default
            /// flag `Predeterminado`.
            /// </summary>
            internal Usuarios_Correos_NoRef ToUsuariosCorreosNoRef(Usuarios_Correos entity) {
                Usuarios_Correos_NoRef newRef = new Usuarios_Correos_NoRef();

                newRef.Codigo = entity.Codigo;
                newRef.UsrCod = entity.UsrCod;
                newRef.Nombre = entity.Nombre;
                newRef.Cuenta = entity.Cuenta;
                newRef.Predeterminado = entity.Predeterminado;
                return newRef;
            }
            #endregion

            #region DocUsuarios_Correos_NoRef

            /// <summary>
            /// Same five properties as `ToUsuariosCorreosNoRef`.
            /// </summary>
            internal Usuarios_Correos_NoRef ToUsuariosCorreosNoRefCopy(Usuarios_Correos entity) {
                Usuarios_Correos_NoRef newRef = new Usuarios_Correos_NoRef();

                newRef.Codigo = entity.Codigo;
                newRef.UsrCod = entity.UsrCod;
                newRef.Nombre = entity.Nombre;
                newRef.Cuenta = entity.Cuenta;
                newRef.Predeterminado = entity.Predeterminado;
                return newRef;

            }

            #endregion

            #region DocUsuarios_CorreosPlantillasTags_NoRef

            /// <summary>
            /// Copies the three tag properties: code, description and value.
            /// </summary>
            internal Usuarios_CorreosPlantillasTags_NoRef ToUsuariosCorreosPlantillasTagsNoRef(Usuarios_CorreosPlantillasTags entity) {
                Usuarios_CorreosPlantillasTags_NoRef newRef = new Usuarios_CorreosPlantillasTags_NoRef();

                newRef.Codigo = entity.Codigo;
                newRef.Descripcion = entity.Descripcion;
                newRef.Valor = entity.Valor;
                return newRef;

            }

            #endregion

            #region DocUsuarios_CorreosPlantillas
            /// <summary>
            /// Forwards a mail template entity to the tracker's added mark.
            /// </summary>
            internal void MarkUsuariosCorreosPlantillasAdded(Usuarios_CorreosPlantillas entity) {
                MarkObjectTracker.MarkAsAdded(entity);
            }
            /// <summary>
            /// Forwards a mail template entity to the tracker's modified mark.
            /// </summary>
            internal void MarkUsuariosCorreosPlantillasModified(Usuarios_CorreosPlantillas entity) {
                MarkObjectTracker.MarkAsModified(entity);
            }
            /// <summary>
            /// Forwards a mail template entity to the tracker's deleted mark.
            /// </summary>
            internal void MarkUsuariosCorreosPlantillasDeleted(Usuarios_CorreosPlantillas entity) {
                MarkObjectTracker.MarkAsDeleted(entity);
            }
            #endregion

            #region DocUsuarios_CorreosPlantillasAdjuntos
            /// <summary>
            /// Forwards a template attachment entity to the tracker's added mark.
            /// </summary>
            internal void MarkUsuariosCorreosPlantillasAdjuntosAdded(Usuarios_CorreosPlantillasAdjuntos entity) {
                MarkObjectTracker.MarkAsAdded(entity);
            }
            /// <summary>
            /// Forwards a template attachment entity to the tracker's modified mark.
            /// </summary>
            internal void MarkUsuariosCorreosPlantillasAdjuntosModified(Usuarios_CorreosPlantillasAdjuntos entity) {
                MarkObjectTracker.MarkAsModified(entity);
            }
            /// <summary>
            /// Forwards a template attachment entity to the tracker's deleted mark.
            /// </summary>
            internal void MarkUsuariosCorreosPlantillasAdjuntosDeleted(Usuarios_CorreosPlantillasAdjuntos entity) {
                MarkObjectTracker.MarkAsDeleted(entity);
            }
            #endregion

            #region DocUsuarios_CorreosPlantillas_NoRef

            /// <summary>
            /// Copies five template properties: code, description, subject, message body and owning
            /// user code.
            /// </summary>
            internal Usuarios_CorreosPlantillas_NoRef ToUsuariosCorreosPlantillasNoRef(Usuarios_CorreosPlantillas entity) {
                Usuarios_CorreosPlantillas_NoRef newRef = new Usuarios_CorreosPlantillas_NoRef();

                newRef.Codigo = entity.Codigo;
                newRef.Descripcion = entity.Descripcion;
                newRef.Asunto = entity.Asunto;
                newRef.Mensaje = entity.Mensaje;
                newRef.UsrCod = entity.UsrCod;
                return newRef;

            }

            #endregion

            #region DocParametros_Recursos_NoRef

            /// <summary>
            /// Copies 35 resource-parameter properties, covering company identity, branch, contact
            /// data, invoice texts, certificate settings, provider and tool paths, client type,
            /// letterhead, order settings, VPN address and port, and file paths. Each value,
            /// including the credential-related ones, is carried to the result just as stored.
            /// </summary>
            internal Parametros_Recursos_NoRef ToParametrosRecursosNoRef2(Parametros_Recursos entity) {
                Parametros_Recursos_NoRef newRef = new Parametros_Recursos_NoRef();

                newRef.Codigo = entity.Codigo;
                newRef.NombrePos = entity.NombrePos;
                newRef.RutaLogo = entity.RutaLogo;
                newRef.PrestadorServicioSalud = entity.PrestadorServicioSalud;
                newRef.EmpresaIdentificacion = entity.EmpresaIdentificacion;
                newRef.EmpresaDigitoVerificacion = entity.EmpresaDigitoVerificacion;
                newRef.EmpresaTipoID = entity.EmpresaTipoID;
                newRef.Cod_Sucursal = entity.Cod_Sucursal;
                newRef.Direccion_Sucursal = entity.Direccion_Sucursal;
                newRef.Cod_Departamento = entity.Cod_Departamento;
                newRef.Cod_Municipio = entity.Cod_Municipio;
                newRef.Nombre_Sucursal = entity.Nombre_Sucursal;
                newRef.NombreCortoEmpresa = entity.NombreCortoEmpresa;
                newRef.Nombre_Contacto_Empresa = entity.Nombre_Contacto_Empresa;
                newRef.Tel_Contacto_Empresa = entity.Tel_Contacto_Empresa;
                newRef.Cel_Contacto_Empresa = entity.Cel_Contacto_Empresa;
                newRef.Email_Contacto_Empresa = entity.Email_Contacto_Empresa;
                newRef.Dir_Contacto_Empresa = entity.Dir_Contacto_Empresa;
                newRef.InfoObligacionesTributarias = entity.InfoObligacionesTributarias;
                newRef.InfoTextoFactura = entity.InfoTextoFactura;
                newRef.RutaCert_PSE = entity.RutaCert_PSE;
                newRef.Pass_PSE = entity.Pass_PSE;
                newRef.ProveedorFT = entity.ProveedorFT;
                newRef.RutaGestorBD = entity.RutaGestorBD;
                newRef.NombreGestorBD = entity.NombreGestorBD;
                newRef.RutaAppBackEnd = entity.RutaAppBackEnd;
                newRef.NombreAppBackEnd = entity.NombreAppBackEnd;
                newRef.TipoCliente = entity.TipoCliente;
                newRef.CodMembrete = entity.CodMembrete;
                // `RelacionarPedidosClientes` is the only nullable-guarded property here, and it
                // keeps true, false or null.
                newRef.RelacionarPedidosClientes = entity.RelacionarPedidosClientes == null ? (bool?)null : entity.RelacionarPedidosClientes.Value;
                newRef.CodigoSecretoPedidos = entity.CodigoSecretoPedidos;
                newRef.IP_VPN = entity.IP_VPN;
                newRef.Puerto_VPN = entity.Puerto_VPN;
                newRef.RutaTemporal = entity.RutaTemporal;
                newRef.FilePath = entity.FilePath;
                return newRef;

            }

            #endregion

            #region DocUsuarios_CorreosPlantillas_NoRef

            /// <summary>
            /// Same five properties as `ToUsuariosCorreosPlantillasNoRef`.
            /// </summary>
            internal Usuarios_CorreosPlantillas_NoRef ToUsuariosCorreosPlantillasNoRefCopy(Usuarios_CorreosPlantillas entity) {
                Usuarios_CorreosPlantillas_NoRef newRef = new Usuarios_CorreosPlantillas_NoRef();

                newRef.Codigo = entity.Codigo;
                newRef.Descripcion = entity.Descripcion;
                newRef.Asunto = entity.Asunto;
                newRef.Mensaje = entity.Mensaje;
                newRef.UsrCod = entity.UsrCod;
                return newRef;

            }

            #endregion

            #region DocClientes_Prospectos_DocRecursos2_NoRef

            /// <summary>
            /// Copies seven prospect resource properties, among them `IVACliente` and `Returns`,
            /// all assigned directly.
            /// </summary>
            internal Clientes_Prospectos_DocRecursos2_NoRef ToClientesProspectosDocRecursos2NoRef(Clientes_Prospectos_DocRecursos2 entity) {
                Clientes_Prospectos_DocRecursos2_NoRef newRef = new Clientes_Prospectos_DocRecursos2_NoRef();

                newRef.Tercero = entity.Tercero;
                newRef.Cliente = entity.Cliente;
                newRef.RazonSocial = entity.RazonSocial;
                newRef.TipoIdTributario = entity.TipoIdTributario;
                newRef.IVACliente = entity.IVACliente;
                newRef.IdentidadTributaria = entity.IdentidadTributaria;
                newRef.Returns = entity.Returns;
                return newRef;

            }

            #endregion

            #region DocEmails_DocRecursos_NoRef

            /// <summary>
            /// Copies four properties: campaign type, email state, sender name and user.
            /// </summary>
            internal Emails_DocRecursos_NoRef ToEmailsDocRecursosNoRef(Emails_DocRecursos entity) {
                Emails_DocRecursos_NoRef newRef = new Emails_DocRecursos_NoRef();

                newRef.TipoCampania = entity.TipoCampania;
                newRef.Estado_Email = entity.Estado_Email;
                newRef.NombreRemitente = entity.NombreRemitente;
                newRef.Usuario = entity.Usuario;
                return newRef;

            }

            #endregion

            #region DocEncabezados_DocRecursos_NoRef

            /// <summary>
            /// Only `TD` and `Asesor` are copied; every other property of the result stays at its
            /// default.
            /// </summary>
            internal Encabezados_DocRecursos_NoRef ToEncabezadosDocRecursosNoRef(Encabezados_DocRecursos entity) {
                Encabezados_DocRecursos_NoRef newRef = new Encabezados_DocRecursos_NoRef();

                newRef.TD = entity.TD;
                newRef.Asesor = entity.Asesor;
                return newRef;

            }

            #endregion

            #region DocClientes_Prospectos_DocRecursos
            /// <summary>
            /// Forwards a prospect resource entity to the tracker's added mark.
            /// </summary>
            internal void MarkClientesProspectosDocRecursosAdded(Clientes_Prospectos_DocRecursos entity) {
                MarkObjectTracker.MarkAsAdded(entity);
            }
            /// <summary>
            /// Forwards a prospect resource entity to the tracker's modified mark.
            /// </summary>
            internal void MarkClientesProspectosDocRecursosModified(Clientes_Prospectos_DocRecursos entity) {
                MarkObjectTracker.MarkAsModified(entity);
            }
            /// <summary>
            /// Forwards a prospect resource entity to the tracker's deleted mark.
            /// </summary>
            internal void MarkClientesProspectosDocRecursosDeleted(Clientes_Prospectos_DocRecursos entity) {
                MarkObjectTracker.MarkAsDeleted(entity);
            }
            #endregion

            #region DocEmails_DocRecursos
            /// <summary>
            /// Forwards an email resource entity to the tracker's added mark.
            /// </summary>
            internal void MarkEmailsDocRecursosAdded(Emails_DocRecursos entity) {
                MarkObjectTracker.MarkAsAdded(entity);
            }
            /// <summary>
            /// Forwards an email resource entity to the tracker's modified mark.
            /// </summary>
            internal void MarkEmailsDocRecursosModified(Emails_DocRecursos entity) {
                MarkObjectTracker.MarkAsModified(entity);
            }
            /// <summary>
            /// Forwards an email resource entity to the tracker's deleted mark.
            /// </summary>
            internal void MarkEmailsDocRecursosDeleted(Emails_DocRecursos entity) {
                MarkObjectTracker.MarkAsDeleted(entity);
            }
            #endregion

            #region DocGetTablaAmortizacion_Result_NoRef

            /// <summary>
            /// Copies one amortization schedule row: `TD` and `ND` directly, then eleven nullable
            /// values (period number, two dates and eight amounts) that each keep null when absent.
            /// </summary>
            internal GetTablaAmortizacion_Result_NoRef ToTablaAmortizacionResultNoRef(GetTablaAmortizacion_Result entity) {
                GetTablaAmortizacion_Result_NoRef newRef = new GetTablaAmortizacion_Result_NoRef();

                newRef.TD = entity.TD;
                newRef.ND = entity.ND;
                newRef.PeriodoNro = entity.PeriodoNro == null ? (int?)null : entity.PeriodoNro.Value;
                newRef.Fecha = entity.Fecha == null ? (DateTime?)null : entity.Fecha.Value;
                newRef.Fecha_Vcto = entity.Fecha_Vcto == null ? (DateTime?)null : entity.Fecha_Vcto.Value;
                // A row with `ValorCXC` 100000 and no `ValorMora` copies as 100000 and null; the
                // missing amount is not turned into 0, so a consumer that needs 0 must convert it
                // itself.
                newRef.ValorCXC = entity.ValorCXC == null ? (decimal?)null : entity.ValorCXC.Value;
                newRef.ValorInteres = entity.ValorInteres == null ? (decimal?)null : entity.ValorInteres.Value;
                newRef.ValorServicios = entity.ValorServicios == null ? (decimal?)null : entity.ValorServicios.Value;
                newRef.ValorSeguro = entity.ValorSeguro == null ? (decimal?)null : entity.ValorSeguro.Value;
                newRef.ValorMora = entity.ValorMora == null ? (decimal?)null : entity.ValorMora.Value;
                newRef.ValorInteresMora = entity.ValorInteresMora == null ? (decimal?)null : entity.ValorInteresMora.Value;
                newRef.ValorOtros = entity.ValorOtros == null ? (decimal?)null : entity.ValorOtros.Value;
                newRef.SaldoCapital = entity.SaldoCapital == null ? (decimal?)null : entity.SaldoCapital.Value;
                return newRef;

            }

            #endregion

            #region DocEncabezados_Aportes_Fijos_NoRef

            /// <summary>
            /// Copies nine fixed-contribution header properties, keeping `ND_Original` and `ND` as
            /// separate values. Only `Fecha_Doc`, `F_Sys` and `H_Sys` go through the
            /// null-preserving conditional.
            /// </summary>
            internal Encabezados_Aportes_Fijos_NoRef ToEncabezadosAportesFijosNoRef(Encabezados_Aportes_Fijos entity) {
                Encabezados_Aportes_Fijos_NoRef newRef = new Encabezados_Aportes_Fijos_NoRef();

                newRef.TD = entity.TD;
                newRef.ND_Original = entity.ND_Original;
                newRef.ND = entity.ND;
                newRef.Tercero = entity.Tercero;
                newRef.Fecha_Doc = entity.Fecha_Doc == null ? (DateTime?)null : entity.Fecha_Doc.Value;
                newRef.Descripcion = entity.Descripcion;
                newRef.Estado = entity.Estado;
                newRef.F_Sys = entity.F_Sys == null ? (DateTime?)null : entity.F_Sys.Value;
                newRef.H_Sys = entity.H_Sys == null ? (DateTime?)null : entity.H_Sys.Value;
                return newRef;

            }

            #endregion

            #region DocEncabezados_Aportes_Fijos
            /// <summary>
            /// Forwards a fixed-contribution header to the tracker's added mark.
            /// </summary>
            internal void MarkEncabezadosAportesFijosAdded(Encabezados_Aportes_Fijos entity) {
                MarkObjectTracker.MarkAsAdded(entity);
            }
            /// <summary>
            /// Forwards a fixed-contribution header to the tracker's modified mark.
            /// </summary>
            internal void MarkEncabezadosAportesFijosModified(Encabezados_Aportes_Fijos entity) {
                MarkObjectTracker.MarkAsModified(entity);
            }
            /// <summary>
            /// Forwards a fixed-contribution header to the tracker's deleted mark.
            /// </summary>
            internal void MarkEncabezadosAportesFijosDeleted(Encabezados_Aportes_Fijos entity) {
                MarkObjectTracker.MarkAsDeleted(entity);
            }
            #endregion

            #region DocInventarios_Balanzas_NoRef

            /// <summary>
            /// Copies six scale properties: code, description, brand, model, serial and state. It
            /// is the only mapper in this class that alters a value while copying it.
            /// </summary>
            internal Inventarios_Balanzas_NoRef ToInventariosBalanzasNoRef2(Inventarios_Balanzas entity) {
                Inventarios_Balanzas_NoRef newRef = new Inventarios_Balanzas_NoRef();

                newRef.Codigo = entity.Codigo;
                // The description is trimmed at both ends: "  Scale A  " becomes "Scale A". A null
                // description stays null rather than throwing on `Trim`.
                newRef.Descripcion = entity.Descripcion == null ? (string)null : entity.Descripcion.Trim();
                newRef.Marca = entity.Marca;
                newRef.Modelo = entity.Modelo;
                newRef.Serial = entity.Serial;
                newRef.Estado = entity.Estado;
                return newRef;

            }

            #endregion

            #region DocInventarios_Balanzas_PorEquipo_NoRef

            /// <summary>
            /// Copies the scale code and the workstation name it is assigned to.
            /// </summary>
            internal Inventarios_Balanzas_PorEquipo_NoRef ToInventariosBalanzasPorEquipoNoRef(Inventarios_Balanzas_PorEquipo entity) {
                Inventarios_Balanzas_PorEquipo_NoRef newRef = new Inventarios_Balanzas_PorEquipo_NoRef();

                newRef.Codigo = entity.Codigo;
                newRef.NombrePuestoTrabajo = entity.NombrePuestoTrabajo;
                return newRef;

            }

            #endregion

            #region DocInventarios_Balanzas_PorEquipo
            /// <summary>
            /// Forwards a per-workstation scale entity to the tracker's added mark.
            /// </summary>
            internal void MarkInventariosBalanzasPorEquipoAdded(Inventarios_Balanzas_PorEquipo entity) {
                MarkObjectTracker.MarkAsAdded(entity);
            }
            /// <summary>
            /// Forwards a per-workstation scale entity to the tracker's modified mark.
            /// </summary>
            internal void MarkInventariosBalanzasPorEquipoModified(Inventarios_Balanzas_PorEquipo entity) {
                MarkObjectTracker.MarkAsModified(entity);
            }
            /// <summary>
            /// Forwards a per-workstation scale entity to the tracker's deleted mark.
            /// </summary>
            internal void MarkInventariosBalanzasPorEquipoDeleted(Inventarios_Balanzas_PorEquipo entity) {
                MarkObjectTracker.MarkAsDeleted(entity);
            }
            #endregion

            #region DocPH_Conjuntos_NoRef

            /// <summary>
            /// Copies 17 property-complex properties. The anniversary fields are assigned directly,
            /// while `HabilitarFacturacion` and `Fecha` keep null when the source has no value.
            /// </summary>
            internal PH_Conjuntos_NoRef ToPHConjuntosNoRef(PH_Conjuntos entity) {
                PH_Conjuntos_NoRef newRef = new PH_Conjuntos_NoRef();

                newRef.PH_Codigo = entity.PH_Codigo;
                newRef.Tercero = entity.Tercero;
                newRef.Direccion = entity.Direccion;
                newRef.Observacion = entity.Observacion;
                newRef.Aniversario_I = entity.Aniversario_I;
                newRef.Aniversario_F = entity.Aniversario_F;
                newRef.TipoIndexacion = entity.TipoIndexacion;
                newRef.Cuenta_Admin = entity.Cuenta_Admin;
                newRef.ClaseAdmin = entity.ClaseAdmin;
                newRef.Modalidad = entity.Modalidad;
                newRef.FacturacionEnBienesComunes = entity.FacturacionEnBienesComunes;
                newRef.Estado = entity.Estado;
                newRef.TipoConjunto = entity.TipoConjunto;
                newRef.UsuarioPH = entity.UsuarioPH;
                newRef.CuentaBC = entity.CuentaBC;
                // A nullable `bool`, so "billing not set" stays distinct from "billing disabled".
                newRef.HabilitarFacturacion = entity.HabilitarFacturacion == null ? (bool?)null : entity.HabilitarFacturacion.Value;
                newRef.Fecha = entity.Fecha == null ? (DateTime?)null : entity.Fecha.Value;
                return newRef;

            }

            #endregion

            #region DocPH_Inmuebles_NoRef

            /// <summary>
            /// Copies eight unit properties: complex code, lot, lot type, coefficient and its type,
            /// the two unit types and the nullable billing flag `Facturacion`.
            /// </summary>
            internal PH_Inmuebles_NoRef ToPHInmueblesNoRef(PH_Inmuebles entity) {
                PH_Inmuebles_NoRef newRef = new PH_Inmuebles_NoRef();

                newRef.PH_Codigo = entity.PH_Codigo;
                newRef.Predio = entity.Predio;
                newRef.TipoPredio = entity.TipoPredio;
                newRef.Coeficiente = entity.Coeficiente;
                newRef.TipoCoeficiente = entity.TipoCoeficiente;
                newRef.TipoInmueble = entity.TipoInmueble;
                newRef.TipoInmuebleEspecifico = entity.TipoInmuebleEspecifico;
                // `Facturacion` keeps true, false or null exactly as stored on the source.
                newRef.Facturacion = entity.Facturacion == null ? (bool?)null : entity.Facturacion.Value;
                return newRef;

            }

            #endregion
        }
    }
}
