#pragma warning disable
namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos
        , IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3
        , IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1
        , IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas
        , IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas
        , IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias
        , IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores
        , IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS
        , IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos
        , IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets
        , IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization
        , IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// Passes a Nomina_Movimientos entity to MarkObjectTracker.MarkAsAdded with the type
            /// argument fixed. What the mark means is up to the tracker. Nothing here checks the
            /// entity or writes it to storage, so null or incomplete input reaches the tracker as
            /// given.
            /// </summary>
            internal void AddNominaMovimiento(Lansazo.DataAccess.Nomina_Movimientos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Nomina_Movimientos>(entity);
            }
            /// <summary>
            /// Same forwarding as the Add method, but through MarkAsModified. Any change-detection
            /// rules for Nomina_Movimientos live in the tracker, not here.
            /// </summary>
            internal void UpdateNominaMovimiento(Lansazo.DataAccess.Nomina_Movimientos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Nomina_Movimientos>(entity);
            }
            /// <summary>
            /// Forwards to MarkAsDeleted. The entity is only marked; it stays usable by the caller
            /// after this returns.
            /// </summary>
            internal void DeleteNominaMovimiento(Lansazo.DataAccess.Nomina_Movimientos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Nomina_Movimientos>(entity);
            }

            /// <summary>
            /// Builds the _NoRef form of a GetCalcularDiasLiquidados_Result in two steps and
            /// returns the object from the first step. For this to compile, azdn must return
            /// something assignable to the _NoRef type, and azdp must accept the source result and
            /// that object in this order.
            /// </summary>
            internal Lansazo.DataAccess.GetCalcularDiasLiquidados_Result_NoRef ToNoRefCalcularDiasLiquidados(Lansazo.DataAccess.GetCalcularDiasLiquidados_Result entity)
            {
                // The target object has to exist before the next call, because it is passed there
                // as the second argument. Reversing these two lines would hand a null or
                // unassigned reference to azdp.
                Lansazo.DataAccess.GetCalcularDiasLiquidados_Result_NoRef result = global::SingletonHolder1445.azdn();
                // The return value of this call, if any, is ignored. Only what it does to result
                // reaches the caller.
                global::SingletonHolder1454.azdp(entity, result);
                return result;
            }

            /// <summary>
            /// Same two-step pattern for Nomina_Contratos_TipoSalario, this time through members of
            /// SingletonHolder1464 and SingletonHolder1474.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Contratos_TipoSalario_NoRef ToNoRefContratoTipoSalario(Lansazo.DataAccess.Nomina_Contratos_TipoSalario entity)
            {
                Lansazo.DataAccess.Nomina_Contratos_TipoSalario_NoRef result = global::SingletonHolder1464.azdr();
                global::SingletonHolder1474.azdt(entity, result);
                return result;
            }

            /// <summary>
            /// Two-step conversion for Nomina_Plantillas via SingletonHolder1484 and
            /// SingletonHolder1494. The object returned is exactly the one azdv produced.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Plantillas_NoRef ToNoRefPlantilla(Lansazo.DataAccess.Nomina_Plantillas entity)
            {
                Lansazo.DataAccess.Nomina_Plantillas_NoRef result = global::SingletonHolder1484.azdv();
                global::SingletonHolder1494.azdx(entity, result);
                return result;
            }

            /// <summary>
            /// Marks a Nomina_Bases entity as added through the tracker. The generic argument is
            /// written out, so the tracker is called for this exact type even if a derived instance
            /// is passed.
            /// </summary>
            internal void AddNominaBase(Lansazo.DataAccess.Nomina_Bases entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Nomina_Bases>(entity);
            }
            /// <summary>
            /// Modified mark for Nomina_Bases, forwarded unchanged to the tracker.
            /// </summary>
            internal void UpdateNominaBase(Lansazo.DataAccess.Nomina_Bases entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Nomina_Bases>(entity);
            }
            /// <summary>
            /// Deleted mark for Nomina_Bases. No related rows are touched here.
            /// </summary>
            internal void DeleteNominaBase(Lansazo.DataAccess.Nomina_Bases entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Nomina_Bases>(entity);
            }

            /// <summary>
            /// Converts Nomina_Bases to its _NoRef form using SingletonHolder1504.azdz for the
            /// target and SingletonHolder1514.azeb for the second step.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Bases_NoRef ToNoRefNominaBase(Lansazo.DataAccess.Nomina_Bases entity)
            {
                Lansazo.DataAccess.Nomina_Bases_NoRef result = global::SingletonHolder1504.azdz();
                global::SingletonHolder1514.azeb(entity, result);
                return result;
            }

            /// <summary>
            /// Has the same body as AddNominaMovimiento above and AddNominaMovimientoItem below.
            /// All three end in MarkAsAdded for Nomina_Movimientos, so a change meant to affect
            /// every caller has to be made in each of them.
            /// </summary>
            internal void AddNominaMovimientoRecord(Lansazo.DataAccess.Nomina_Movimientos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Nomina_Movimientos>(entity);
            }
            /// <summary>
            /// Same body as UpdateNominaMovimiento and UpdateNominaMovimientoItem. Editing one
            /// leaves the other two as they are.
            /// </summary>
            internal void UpdateNominaMovimientoRecord(Lansazo.DataAccess.Nomina_Movimientos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Nomina_Movimientos>(entity);
            }
            /// <summary>
            /// Same body as DeleteNominaMovimiento and DeleteNominaMovimientoItem, forwarding to
            /// MarkAsDeleted.
            /// </summary>
            internal void DeleteNominaMovimientoRecord(Lansazo.DataAccess.Nomina_Movimientos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Nomina_Movimientos>(entity);
            }

            /// <summary>
            /// Two-step conversion for Nomina_Configuracion through SingletonHolder1524.azed and
            /// SingletonHolder1534.azef. The source entity is only passed on, never read here.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Configuracion_NoRef ToNoRefNominaConfiguracion(Lansazo.DataAccess.Nomina_Configuracion entity)
            {
                Lansazo.DataAccess.Nomina_Configuracion_NoRef result = global::SingletonHolder1524.azed();
                global::SingletonHolder1534.azef(entity, result);
                return result;
            }

            /// <summary>
            /// Marks a Nomina_Configuracion as added. The entity object itself is what the tracker
            /// receives, with no copy made in this method.
            /// </summary>
            internal void AddNominaConfiguracion(Lansazo.DataAccess.Nomina_Configuracion entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Nomina_Configuracion>(entity);
            }
            /// <summary>
            /// Modified mark for Nomina_Configuracion through the tracker.
            /// </summary>
            internal void UpdateNominaConfiguracion(Lansazo.DataAccess.Nomina_Configuracion entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Nomina_Configuracion>(entity);
            }
            /// <summary>
            /// Deleted mark for Nomina_Configuracion. Any Nomina_Configuracion_Cuentas entities are
            /// handled only by their own methods below, not by this one.
            /// </summary>
            internal void DeleteNominaConfiguracion(Lansazo.DataAccess.Nomina_Configuracion entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Nomina_Configuracion>(entity);
            }

            /// <summary>
            /// Marks a Nomina_Configuracion_Cuentas entity as added. This type has no ToNoRef
            /// helper in this class.
            /// </summary>
            internal void AddNominaConfiguracionCuentas(Lansazo.DataAccess.Nomina_Configuracion_Cuentas entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Nomina_Configuracion_Cuentas>(entity);
            }
            /// <summary>
            /// Modified mark for Nomina_Configuracion_Cuentas.
            /// </summary>
            internal void UpdateNominaConfiguracionCuentas(Lansazo.DataAccess.Nomina_Configuracion_Cuentas entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Nomina_Configuracion_Cuentas>(entity);
            }
            /// <summary>
            /// Deleted mark for Nomina_Configuracion_Cuentas, forwarded as is.
            /// </summary>
            internal void DeleteNominaConfiguracionCuentas(Lansazo.DataAccess.Nomina_Configuracion_Cuentas entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Nomina_Configuracion_Cuentas>(entity);
            }

            /// <summary>
            /// Two-step conversion for Nomina_Bases_PorContrato using SingletonHolder1345.azct and
            /// SingletonHolder1355.azcv. The pair of calls follows the same order as every other
            /// ToNoRef method here.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Bases_PorContrato_NoRef ToNoRefBasePorContrato(Lansazo.DataAccess.Nomina_Bases_PorContrato entity)
            {
                Lansazo.DataAccess.Nomina_Bases_PorContrato_NoRef result = global::SingletonHolder1345.azct();
                global::SingletonHolder1355.azcv(entity, result);
                return result;
            }

            /// <summary>
            /// Marks a Nomina_Bases_Personalizadas entity as added. Like the other mark methods, it
            /// returns nothing and gives no sign of whether the tracker accepted the entity.
            /// </summary>
            internal void AddBasePersonalizada(Lansazo.DataAccess.Nomina_Bases_Personalizadas entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Nomina_Bases_Personalizadas>(entity);
            }
            /// <summary>
            /// Modified mark for Nomina_Bases_Personalizadas.
            /// </summary>
            internal void UpdateBasePersonalizada(Lansazo.DataAccess.Nomina_Bases_Personalizadas entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Nomina_Bases_Personalizadas>(entity);
            }
            /// <summary>
            /// Deleted mark for Nomina_Bases_Personalizadas.
            /// </summary>
            internal void DeleteBasePersonalizada(Lansazo.DataAccess.Nomina_Bases_Personalizadas entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Nomina_Bases_Personalizadas>(entity);
            }

            /// <summary>
            /// Added mark for Nomina_Bases_PorContrato. The matching conversion is
            /// ToNoRefBasePorContrato above.
            /// </summary>
            internal void AddBasePorContrato(Lansazo.DataAccess.Nomina_Bases_PorContrato entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Nomina_Bases_PorContrato>(entity);
            }
            /// <summary>
            /// Modified mark for Nomina_Bases_PorContrato.
            /// </summary>
            internal void UpdateBasePorContrato(Lansazo.DataAccess.Nomina_Bases_PorContrato entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Nomina_Bases_PorContrato>(entity);
            }
            /// <summary>
            /// Deleted mark for Nomina_Bases_PorContrato.
            /// </summary>
            internal void DeleteBasePorContrato(Lansazo.DataAccess.Nomina_Bases_PorContrato entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Nomina_Bases_PorContrato>(entity);
            }

            /// <summary>
            /// Converts Nomina_Movimientos through SingletonHolder1544.azeh and
            /// SingletonHolder1554.azej. ToNoRefNominaMovimientoCopy further down makes the same
            /// two calls.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Movimientos_NoRef ToNoRefNominaMovimiento(Lansazo.DataAccess.Nomina_Movimientos entity)
            {
                Lansazo.DataAccess.Nomina_Movimientos_NoRef result = global::SingletonHolder1544.azeh();
                global::SingletonHolder1554.azej(entity, result);
                return result;
            }

            /// <summary>
            /// Converts a GetDesprendibleNomina_Result through SingletonHolder1564.azel and
            /// SingletonHolder1574.azen. The next method repeats this exactly.
            /// </summary>
            internal Lansazo.DataAccess.GetDesprendibleNomina_Result_NoRef ToNoRefDesprendibleNomina(Lansazo.DataAccess.GetDesprendibleNomina_Result entity)
            {
                Lansazo.DataAccess.GetDesprendibleNomina_Result_NoRef result = global::SingletonHolder1564.azel();
                global::SingletonHolder1574.azen(entity, result);
                return result;
            }

            /// <summary>
            /// Identical in body to ToNoRefDesprendibleNomina, so both give results built the same
            /// way. A change to one conversion does not carry over to the other.
            /// </summary>
            internal Lansazo.DataAccess.GetDesprendibleNomina_Result_NoRef ToNoRefDesprendibleNominaCopy(Lansazo.DataAccess.GetDesprendibleNomina_Result entity)
            {
                Lansazo.DataAccess.GetDesprendibleNomina_Result_NoRef result = global::SingletonHolder1564.azel();
                global::SingletonHolder1574.azen(entity, result);
                return result;
            }

            /// <summary>
            /// Converts Nomina_Clasificacion through SingletonHolder1584.azep and
            /// SingletonHolder1594.azer. ToNoRefNominaClasificacionCopy uses the same pair.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Clasificacion_NoRef ToNoRefNominaClasificacion(Lansazo.DataAccess.Nomina_Clasificacion entity)
            {
                Lansazo.DataAccess.Nomina_Clasificacion_NoRef result = global::SingletonHolder1584.azep();
                global::SingletonHolder1594.azer(entity, result);
                return result;
            }

            /// <summary>
            /// Added mark for Nomina_Clasificacion through the tracker.
            /// </summary>
            internal void AddNominaClasificacion(Lansazo.DataAccess.Nomina_Clasificacion entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Nomina_Clasificacion>(entity);
            }
            /// <summary>
            /// Modified mark for Nomina_Clasificacion.
            /// </summary>
            internal void UpdateNominaClasificacion(Lansazo.DataAccess.Nomina_Clasificacion entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Nomina_Clasificacion>(entity);
            }
            /// <summary>
            /// Deleted mark for Nomina_Clasificacion.
            /// </summary>
            internal void DeleteNominaClasificacion(Lansazo.DataAccess.Nomina_Clasificacion entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Nomina_Clasificacion>(entity);
            }

            /// <summary>
            /// Same two calls as ToNoRefNominaClasificacion, so callers of either name get results
            /// built the same way.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Clasificacion_NoRef ToNoRefNominaClasificacionCopy(Lansazo.DataAccess.Nomina_Clasificacion entity)
            {
                Lansazo.DataAccess.Nomina_Clasificacion_NoRef result = global::SingletonHolder1584.azep();
                global::SingletonHolder1594.azer(entity, result);
                return result;
            }

            /// <summary>
            /// Converts the VAportesNomina type through SingletonHolder1604.azet and
            /// SingletonHolder1614.azev. No mark methods for this type appear in this class, so it
            /// is only converted here.
            /// </summary>
            internal Lansazo.DataAccess.VAportesNomina_NoRef ToNoRefAportesNomina(Lansazo.DataAccess.VAportesNomina entity)
            {
                Lansazo.DataAccess.VAportesNomina_NoRef result = global::SingletonHolder1604.azet();
                global::SingletonHolder1614.azev(entity, result);
                return result;
            }

            /// <summary>
            /// Converts Comisiones_Configuracion through SingletonHolder1624.azex and
            /// SingletonHolder1634.azez. It is one of the few non-Nomina types handled in this
            /// file.
            /// </summary>
            internal Lansazo.DataAccess.Comisiones_Configuracion_NoRef ToNoRefComisionesConfiguracion(Lansazo.DataAccess.Comisiones_Configuracion entity)
            {
                Lansazo.DataAccess.Comisiones_Configuracion_NoRef result = global::SingletonHolder1624.azex();
                global::SingletonHolder1634.azez(entity, result);
                return result;
            }

            /// <summary>
            /// Added mark for Comisiones_Configuracion.
            /// </summary>
            internal void AddComisionesConfiguracion(Lansazo.DataAccess.Comisiones_Configuracion entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Comisiones_Configuracion>(entity);
            }
            /// <summary>
            /// Modified mark for Comisiones_Configuracion.
            /// </summary>
            internal void UpdateComisionesConfiguracion(Lansazo.DataAccess.Comisiones_Configuracion entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Comisiones_Configuracion>(entity);
            }
            /// <summary>
            /// Deleted mark for Comisiones_Configuracion. Its Comisiones_ConfiguracionDet entities
            /// need their own call to DeleteComisionesConfiguracionDet.
            /// </summary>
            internal void DeleteComisionesConfiguracion(Lansazo.DataAccess.Comisiones_Configuracion entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Comisiones_Configuracion>(entity);
            }

            /// <summary>
            /// Added mark for a Comisiones_ConfiguracionDet entity. No ToNoRef helper for this type
            /// exists in this class.
            /// </summary>
            internal void AddComisionesConfiguracionDet(Lansazo.DataAccess.Comisiones_ConfiguracionDet entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Comisiones_ConfiguracionDet>(entity);
            }
            /// <summary>
            /// Modified mark for Comisiones_ConfiguracionDet.
            /// </summary>
            internal void UpdateComisionesConfiguracionDet(Lansazo.DataAccess.Comisiones_ConfiguracionDet entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Comisiones_ConfiguracionDet>(entity);
            }
            /// <summary>
            /// Deleted mark for Comisiones_ConfiguracionDet.
            /// </summary>
            internal void DeleteComisionesConfiguracionDet(Lansazo.DataAccess.Comisiones_ConfiguracionDet entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Comisiones_ConfiguracionDet>(entity);
            }

            /// <summary>
            /// Same body as ToNoRefNominaMovimiento, using SingletonHolder1544 and
            /// SingletonHolder1554 again.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Movimientos_NoRef ToNoRefNominaMovimientoCopy(Lansazo.DataAccess.Nomina_Movimientos entity)
            {
                Lansazo.DataAccess.Nomina_Movimientos_NoRef result = global::SingletonHolder1544.azeh();
                global::SingletonHolder1554.azej(entity, result);
                return result;
            }

            /// <summary>
            /// Converts the VNominaCorte type through SingletonHolder1644.azfb and
            /// SingletonHolder1654.azfd. It is conversion only, with no mark methods here.
            /// </summary>
            internal Lansazo.DataAccess.VNominaCorte_NoRef ToNoRefNominaCorte(Lansazo.DataAccess.VNominaCorte entity)
            {
                Lansazo.DataAccess.VNominaCorte_NoRef result = global::SingletonHolder1644.azfb();
                global::SingletonHolder1654.azfd(entity, result);
                return result;
            }

            /// <summary>
            /// Converts a LiqPrestacionesNomina_Result through SingletonHolder1664.azff and
            /// SingletonHolder1674.azfh.
            /// </summary>
            internal Lansazo.DataAccess.LiqPrestacionesNomina_Result_NoRef ToNoRefLiqPrestacionesNomina(Lansazo.DataAccess.LiqPrestacionesNomina_Result entity)
            {
                Lansazo.DataAccess.LiqPrestacionesNomina_Result_NoRef result = global::SingletonHolder1664.azff();
                global::SingletonHolder1674.azfh(entity, result);
                return result;
            }

            /// <summary>
            /// Converts a LiquidarVacacionesNomina_Result through SingletonHolder1684.azfj and
            /// SingletonHolder1694.azfl.
            /// </summary>
            internal Lansazo.DataAccess.LiquidarVacacionesNomina_Result_NoRef ToNoRefLiquidarVacacionesNomina(Lansazo.DataAccess.LiquidarVacacionesNomina_Result entity)
            {
                Lansazo.DataAccess.LiquidarVacacionesNomina_Result_NoRef result = global::SingletonHolder1684.azfj();
                global::SingletonHolder1694.azfl(entity, result);
                return result;
            }

            /// <summary>
            /// Converts a GetVacaciones_Result through SingletonHolder1704.azfn and
            /// SingletonHolder1714.azfp.
            /// </summary>
            internal Lansazo.DataAccess.GetVacaciones_Result_NoRef ToNoRefVacaciones(Lansazo.DataAccess.GetVacaciones_Result entity)
            {
                Lansazo.DataAccess.GetVacaciones_Result_NoRef result = global::SingletonHolder1704.azfn();
                global::SingletonHolder1714.azfp(entity, result);
                return result;
            }

            /// <summary>
            /// Converts the VNominaContratos type through SingletonHolder1305.azcl and
            /// SingletonHolder1315.azcn.
            /// </summary>
            internal Lansazo.DataAccess.VNominaContratos_NoRef ToNoRefNominaContratos(Lansazo.DataAccess.VNominaContratos entity)
            {
                Lansazo.DataAccess.VNominaContratos_NoRef result = global::SingletonHolder1305.azcl();
                global::SingletonHolder1315.azcn(entity, result);
                return result;
            }

            /// <summary>
            /// Converts a GetLiquidarPrestaciones_Result through SingletonHolder1724.azfr and
            /// SingletonHolder1734.azft. This is a different source type from
            /// LiqPrestacionesNomina_Result above, with its own holder pair.
            /// </summary>
            internal Lansazo.DataAccess.GetLiquidarPrestaciones_Result_NoRef ToNoRefGetLiquidarPrestaciones(Lansazo.DataAccess.GetLiquidarPrestaciones_Result entity)
            {
                Lansazo.DataAccess.GetLiquidarPrestaciones_Result_NoRef result = global::SingletonHolder1724.azfr();
                global::SingletonHolder1734.azft(entity, result);
                return result;
            }

            /// <summary>
            /// Converts Nomina_Tipos_Cotizantes through SingletonHolder1744.azfv and
            /// SingletonHolder1754.azfx.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Tipos_Cotizantes_NoRef ToNoRefTiposCotizantes(Lansazo.DataAccess.Nomina_Tipos_Cotizantes entity)
            {
                Lansazo.DataAccess.Nomina_Tipos_Cotizantes_NoRef result = global::SingletonHolder1744.azfv();
                global::SingletonHolder1754.azfx(entity, result);
                return result;
            }

            /// <summary>
            /// Converts Nomina_SubTipos_Cotizantes through SingletonHolder1764.azfz and
            /// SingletonHolder1774.azgb.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_SubTipos_Cotizantes_NoRef ToNoRefSubTiposCotizantes(Lansazo.DataAccess.Nomina_SubTipos_Cotizantes entity)
            {
                Lansazo.DataAccess.Nomina_SubTipos_Cotizantes_NoRef result = global::SingletonHolder1764.azfz();
                global::SingletonHolder1774.azgb(entity, result);
                return result;
            }

            /// <summary>
            /// Converts a GetPagoSeguridadSocial_Result through SingletonHolder1784.azgd and
            /// SingletonHolder1794.azgf.
            /// </summary>
            internal Lansazo.DataAccess.GetPagoSeguridadSocial_Result_NoRef ToNoRefPagoSeguridadSocial(Lansazo.DataAccess.GetPagoSeguridadSocial_Result entity)
            {
                Lansazo.DataAccess.GetPagoSeguridadSocial_Result_NoRef result = global::SingletonHolder1784.azgd();
                global::SingletonHolder1794.azgf(entity, result);
                return result;
            }

            /// <summary>
            /// Converts a GetAportantePagoSeguridad_Result through SingletonHolder1804.azgh and
            /// SingletonHolder1814.azgj.
            /// </summary>
            internal Lansazo.DataAccess.GetAportantePagoSeguridad_Result_NoRef ToNoRefAportantePagoSeguridad(Lansazo.DataAccess.GetAportantePagoSeguridad_Result entity)
            {
                Lansazo.DataAccess.GetAportantePagoSeguridad_Result_NoRef result = global::SingletonHolder1804.azgh();
                global::SingletonHolder1814.azgj(entity, result);
                return result;
            }

            /// <summary>
            /// Converts a NominaCantDet_Result through SingletonHolder1824.azgl and
            /// SingletonHolder1834.azgn.
            /// </summary>
            internal Lansazo.DataAccess.NominaCantDet_Result_NoRef ToNoRefNominaCantDet(Lansazo.DataAccess.NominaCantDet_Result entity)
            {
                Lansazo.DataAccess.NominaCantDet_Result_NoRef result = global::SingletonHolder1824.azgl();
                global::SingletonHolder1834.azgn(entity, result);
                return result;
            }

            /// <summary>
            /// Converts a GetNominaFacturar_Result through SingletonHolder1844.azgp and
            /// SingletonHolder1854.azgr.
            /// </summary>
            internal Lansazo.DataAccess.GetNominaFacturar_Result_NoRef ToNoRefNominaFacturar(Lansazo.DataAccess.GetNominaFacturar_Result entity)
            {
                Lansazo.DataAccess.GetNominaFacturar_Result_NoRef result = global::SingletonHolder1844.azgp();
                global::SingletonHolder1854.azgr(entity, result);
                return result;
            }

            /// <summary>
            /// Added mark for Nomina_Contratos_CentroCostos. Its conversion is
            /// ToNoRefContratoCentroCostos just below.
            /// </summary>
            internal void AddContratoCentroCostos(Lansazo.DataAccess.Nomina_Contratos_CentroCostos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Nomina_Contratos_CentroCostos>(entity);
            }
            /// <summary>
            /// Modified mark for Nomina_Contratos_CentroCostos.
            /// </summary>
            internal void UpdateContratoCentroCostos(Lansazo.DataAccess.Nomina_Contratos_CentroCostos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Nomina_Contratos_CentroCostos>(entity);
            }
            /// <summary>
            /// Deleted mark for Nomina_Contratos_CentroCostos.
            /// </summary>
            internal void DeleteContratoCentroCostos(Lansazo.DataAccess.Nomina_Contratos_CentroCostos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Nomina_Contratos_CentroCostos>(entity);
            }

            /// <summary>
            /// Converts Nomina_Contratos_CentroCostos through SingletonHolder1864.azgt and
            /// SingletonHolder1874.azgv.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Contratos_CentroCostos_NoRef ToNoRefContratoCentroCostos(Lansazo.DataAccess.Nomina_Contratos_CentroCostos entity)
            {
                Lansazo.DataAccess.Nomina_Contratos_CentroCostos_NoRef result = global::SingletonHolder1864.azgt();
                global::SingletonHolder1874.azgv(entity, result);
                return result;
            }

            /// <summary>
            /// Converts Nomina_ItemsProgramados through SingletonHolder1884.azgx and
            /// SingletonHolder1894.azgz. ToNoRefItemsProgramadosCopy makes the same calls.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_ItemsProgramados_NoRef ToNoRefItemsProgramados(Lansazo.DataAccess.Nomina_ItemsProgramados entity)
            {
                Lansazo.DataAccess.Nomina_ItemsProgramados_NoRef result = global::SingletonHolder1884.azgx();
                global::SingletonHolder1894.azgz(entity, result);
                return result;
            }

            /// <summary>
            /// Added mark for Nomina_ItemsProgramados.
            /// </summary>
            internal void AddItemsProgramados(Lansazo.DataAccess.Nomina_ItemsProgramados entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Nomina_ItemsProgramados>(entity);
            }
            /// <summary>
            /// Modified mark for Nomina_ItemsProgramados.
            /// </summary>
            internal void UpdateItemsProgramados(Lansazo.DataAccess.Nomina_ItemsProgramados entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Nomina_ItemsProgramados>(entity);
            }
            /// <summary>
            /// Deleted mark for Nomina_ItemsProgramados.
            /// </summary>
            internal void DeleteItemsProgramados(Lansazo.DataAccess.Nomina_ItemsProgramados entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Nomina_ItemsProgramados>(entity);
            }

            /// <summary>
            /// Same body as ToNoRefItemsProgramados. Keep the two in step if either conversion is
            /// changed.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_ItemsProgramados_NoRef ToNoRefItemsProgramadosCopy(Lansazo.DataAccess.Nomina_ItemsProgramados entity)
            {
                Lansazo.DataAccess.Nomina_ItemsProgramados_NoRef result = global::SingletonHolder1884.azgx();
                global::SingletonHolder1894.azgz(entity, result);
                return result;
            }

            /// <summary>
            /// Converts a GetNominaItemsProgramados_Result through SingletonHolder1904.azhb and
            /// SingletonHolder1914.azhd. This source type is separate from Nomina_ItemsProgramados.
            /// </summary>
            internal Lansazo.DataAccess.GetNominaItemsProgramados_Result_NoRef ToNoRefGetNominaItemsProgramados(Lansazo.DataAccess.GetNominaItemsProgramados_Result entity)
            {
                Lansazo.DataAccess.GetNominaItemsProgramados_Result_NoRef result = global::SingletonHolder1904.azhb();
                global::SingletonHolder1914.azhd(entity, result);
                return result;
            }

            /// <summary>
            /// Converts a GetReteFteDet_Result through SingletonHolder1924.azhf and
            /// SingletonHolder1934.azhh.
            /// </summary>
            internal Lansazo.DataAccess.GetReteFteDet_Result_NoRef ToNoRefReteFteDet(Lansazo.DataAccess.GetReteFteDet_Result entity)
            {
                Lansazo.DataAccess.GetReteFteDet_Result_NoRef result = global::SingletonHolder1924.azhf();
                global::SingletonHolder1934.azhh(entity, result);
                return result;
            }

            /// <summary>
            /// Converts a GetReteFteTotal_Result through SingletonHolder1944.azhj and
            /// SingletonHolder1954.azhl.
            /// </summary>
            internal Lansazo.DataAccess.GetReteFteTotal_Result_NoRef ToNoRefReteFteTotal(Lansazo.DataAccess.GetReteFteTotal_Result entity)
            {
                Lansazo.DataAccess.GetReteFteTotal_Result_NoRef result = global::SingletonHolder1944.azhj();
                global::SingletonHolder1954.azhl(entity, result);
                return result;
            }

            /// <summary>
            /// The third Add method for Nomina_Movimientos, with the same body as
            /// AddNominaMovimiento and AddNominaMovimientoRecord.
            /// </summary>
            internal void AddNominaMovimientoItem(Lansazo.DataAccess.Nomina_Movimientos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Nomina_Movimientos>(entity);
            }
            /// <summary>
            /// The third Update method for Nomina_Movimientos, matching the other two.
            /// </summary>
            internal void UpdateNominaMovimientoItem(Lansazo.DataAccess.Nomina_Movimientos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Nomina_Movimientos>(entity);
            }
            /// <summary>
            /// The third Delete method for Nomina_Movimientos, matching the other two.
            /// </summary>
            internal void DeleteNominaMovimientoItem(Lansazo.DataAccess.Nomina_Movimientos entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Nomina_Movimientos>(entity);
            }

            /// <summary>
            /// Converts a GetInformeUGPP_Result through SingletonHolder1964.azhn and
            /// SingletonHolder1974.azhp. Note that the method name is spelled with lowercase Ugpp
            /// while the source type is spelled with uppercase UGPP.
            /// </summary>
            internal Lansazo.DataAccess.GetInformeUGPP_Result_NoRef ToNoRefInformeUgpp(Lansazo.DataAccess.GetInformeUGPP_Result entity)
            {
                Lansazo.DataAccess.GetInformeUGPP_Result_NoRef result = global::SingletonHolder1964.azhn();
                global::SingletonHolder1974.azhp(entity, result);
                return result;
            }

            /// <summary>
            /// Converts a GetAportanteUgpp_Result through SingletonHolder1984.azhr and
            /// SingletonHolder1994.azht.
            /// </summary>
            internal Lansazo.DataAccess.GetAportanteUgpp_Result_NoRef ToNoRefAportanteUgpp(Lansazo.DataAccess.GetAportanteUgpp_Result entity)
            {
                Lansazo.DataAccess.GetAportanteUgpp_Result_NoRef result = global::SingletonHolder1984.azhr();
                global::SingletonHolder1994.azht(entity, result);
                return result;
            }

            /// <summary>
            /// Converts Nomina_Motivos_Retiro through SingletonHolder2004.azhv and
            /// SingletonHolder2014.azhx. ToNoRefMotivosRetiroCopy at the end of the class makes the
            /// same calls.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Motivos_Retiro_NoRef ToNoRefMotivosRetiro(Lansazo.DataAccess.Nomina_Motivos_Retiro entity)
            {
                Lansazo.DataAccess.Nomina_Motivos_Retiro_NoRef result = global::SingletonHolder2004.azhv();
                global::SingletonHolder2014.azhx(entity, result);
                return result;
            }

            /// <summary>
            /// Added mark for Nomina_Motivos_Retiro.
            /// </summary>
            internal void AddMotivosRetiro(Lansazo.DataAccess.Nomina_Motivos_Retiro entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded<Lansazo.DataAccess.Nomina_Motivos_Retiro>(entity);
            }
            /// <summary>
            /// Modified mark for Nomina_Motivos_Retiro.
            /// </summary>
            internal void UpdateMotivosRetiro(Lansazo.DataAccess.Nomina_Motivos_Retiro entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Nomina_Motivos_Retiro>(entity);
            }
            /// <summary>
            /// Deleted mark for Nomina_Motivos_Retiro.
            /// </summary>
            internal void DeleteMotivosRetiro(Lansazo.DataAccess.Nomina_Motivos_Retiro entity)
            {
                Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted<Lansazo.DataAccess.Nomina_Motivos_Retiro>(entity);
            }

            /// <summary>
            /// Same body as ToNoRefMotivosRetiro. Both return the object from
            /// SingletonHolder2004.azhv after it has been passed, with the entity, to
            /// SingletonHolder2014.azhx.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Motivos_Retiro_NoRef ToNoRefMotivosRetiroCopy(Lansazo.DataAccess.Nomina_Motivos_Retiro entity)
            {
                Lansazo.DataAccess.Nomina_Motivos_Retiro_NoRef result = global::SingletonHolder2004.azhv();
                global::SingletonHolder2014.azhx(entity, result);
                return result;
            }
        }
    }
}
