/*
 * Wraps add, update, delete and, for a few entity types, list operations of the REST service
 * around BaseRest. Each write method hands BaseRest a delegate that flags the incoming entity
 * through MarkObjectTracker and returns that same instance. Methods that return TResult pass
 * BaseRest's result to FunctionsRepository.RefToNoRef to get the matching _NoRef type. The void
 * methods call BaseRest directly and drop whatever it returns. The Get methods read a whole
 * collection from the delegate's first parameter, materialize it with ToArray and convert it with
 * RefToNoRef_IEnum; no method keeps state of its own between calls.
 */
using System;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1
        , IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1
        , IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios
        , IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont
        , IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu
        , IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto
        , IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas
        , IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos
        , IZSR_EmpresasResolucionFacturacion, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2
        , IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas
        , IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
        , IZSR_HistoriaClinica
    {
        #region Methods

        #region Automotores
        
        #region Reparacion_Automotores_Agrup

        #endregion

        #region Reparacion_Automotores_Mantenimientos

        #endregion

        #region Reparacion_Automotores_Mantenimientos_Registros

        // Flags the given Reparacion_Automotores_Mantenimientos_Registros as added and returns it
        // converted to its _NoRef form. The value converted is whatever BaseRest yields from the
        // delegate, and the delegate returns the argument itself.
        public TResult<Reparacion_Automotores_Mantenimientos_Registros_NoRef> Add_Reparacion_Automotores_Mantenimientos_Registros(Reparacion_Automotores_Mantenimientos_Registros reparacion_Automotores_Mantenimientos_Registros)
        {
            // The false here is the second argument of RefToNoRef, not of BaseRest, which receives
            // only the delegate; the void methods further down pass false to BaseRest instead, so
            // the two styles are not interchangeable when editing.
            return FunctionsRepository.RefToNoRef<Reparacion_Automotores_Mantenimientos_Registros, Reparacion_Automotores_Mantenimientos_Registros_NoRef>(BaseRest((o, i) =>
            {
                // The delegate ignores both of its parameters o and i; its only work is to set the
                // entity's tracked state.
                MarkObjectTracker.MarkAsAdded(reparacion_Automotores_Mantenimientos_Registros);

                // Returning the argument is what gives BaseRest a result for RefToNoRef to
                // convert.
                return reparacion_Automotores_Mantenimientos_Registros;
            }), false);
        }

        // Same flow as the add, but the entity is flagged as deleted. Nothing here loads the
        // stored row first, so the entity is used exactly as the caller sent it.
        public TResult<Reparacion_Automotores_Mantenimientos_Registros_NoRef> Delete_Reparacion_Automotores_Mantenimientos_Registros(Reparacion_Automotores_Mantenimientos_Registros reparacion_Automotores_Mantenimientos_Registros)
        {
            return FunctionsRepository.RefToNoRef<Reparacion_Automotores_Mantenimientos_Registros, Reparacion_Automotores_Mantenimientos_Registros_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(reparacion_Automotores_Mantenimientos_Registros);

                return reparacion_Automotores_Mantenimientos_Registros;
            }), false);
        }

        // Flags the entity as modified as a whole; no comparison against stored values is made in
        // this method, so the caller's copy is what gets marked.
        public TResult<Reparacion_Automotores_Mantenimientos_Registros_NoRef> Update_Reparacion_Automotores_Mantenimientos_Registros(Reparacion_Automotores_Mantenimientos_Registros reparacion_Automotores_Mantenimientos_Registros)
        {
            return FunctionsRepository.RefToNoRef<Reparacion_Automotores_Mantenimientos_Registros, Reparacion_Automotores_Mantenimientos_Registros_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(reparacion_Automotores_Mantenimientos_Registros);

                return reparacion_Automotores_Mantenimientos_Registros;
            }), false);
        }

        // Returns every Reparacion_Automotores_Mantenimientos_Registros row with no filter or
        // paging, so the array grows with the table.
        public TResult<Reparacion_Automotores_Mantenimientos_Registros_NoRef[]> Get_Reparacion_Automotores_Mantenimientos_Registros()
        {
            // ToArray runs the query inside the BaseRest delegate, before RefToNoRef_IEnum
            // converts each element; an empty set yields an empty array rather than null. BaseRest
            // gets only the delegate here.
            return FunctionsRepository.RefToNoRef_IEnum<Reparacion_Automotores_Mantenimientos_Registros, Reparacion_Automotores_Mantenimientos_Registros_NoRef>(BaseRest((o, i) => o.Reparacion_Automotores_Mantenimientos_Registros.ToArray()));

        }

        #endregion

        #endregion

        #region Synchronization

        // Flags a LansazoVersiones entity as added and returns the _NoRef conversion of that same
        // instance.
        public TResult<LansazoVersiones_NoRef> Add_Version(LansazoVersiones lansazoVersion)
        {
            return FunctionsRepository.RefToNoRef<LansazoVersiones, LansazoVersiones_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(lansazoVersion);

                return lansazoVersion;
            }), false);
        }

        // Flags the LansazoVersiones entity as deleted, using the instance as received without
        // reading it back first.
        public TResult<LansazoVersiones_NoRef> Delete_Version(LansazoVersiones lansazoVersion)
        {
            return FunctionsRepository.RefToNoRef<LansazoVersiones, LansazoVersiones_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(lansazoVersion);

                return lansazoVersion;
            }), false);

        }

        // Marks the LansazoVersiones entity modified; the result is the converted argument, not a
        // fresh read.
        public TResult<LansazoVersiones_NoRef> Update_Version(LansazoVersiones lansazoVersion)
        {
            return FunctionsRepository.RefToNoRef<LansazoVersiones, LansazoVersiones_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(lansazoVersion);

                return lansazoVersion;
            }), false);
        }

        #endregion

        #region Parametros_Recursos

        // Flags a Parametros_Recursos entity as added; the parameter name Parametros_Recurs is the
        // instance that is both marked and returned.
        public TResult<Parametros_Recursos_NoRef> Add_Parametros_Recursos(Parametros_Recursos Parametros_Recurs)
        {
            return FunctionsRepository.RefToNoRef<Parametros_Recursos, Parametros_Recursos_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Parametros_Recurs);

                return Parametros_Recurs;
            }), false);

        }

        // Deletion counterpart for Parametros_Recursos, with the same RefToNoRef conversion of the
        // returned instance.
        public TResult<Parametros_Recursos_NoRef> Delete_Parametros_Recursos(Parametros_Recursos Parametros_Recurs)
        {
            return FunctionsRepository.RefToNoRef<Parametros_Recursos, Parametros_Recursos_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(Parametros_Recurs);

                return Parametros_Recurs;
            }), false);

        }

        // Marks the Parametros_Recursos instance as modified and converts it for the reply.
        public TResult<Parametros_Recursos_NoRef> Update_Parametros_Recursos(Parametros_Recursos Parametros_Recurs)
        {
            return FunctionsRepository.RefToNoRef<Parametros_Recursos, Parametros_Recursos_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(Parametros_Recurs);

                return Parametros_Recurs;
            }), false);

        }

        #endregion

        #region Nomina_Contratos_DocRecursos

        // Unlike the TResult methods above, this returns nothing: BaseRest's result is discarded,
        // so the caller gets no converted entity back from Nomina_Contratos_DocRecursos calls.
        public void Add_Nomina_Contratos_DocRecursos(Nomina_Contratos_DocRecursos Nomina_Contratos_DocRec)
        {
            // In the void methods false is BaseRest's own second argument, and no RefToNoRef step
            // follows.
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Nomina_Contratos_DocRec);

                return Nomina_Contratos_DocRec;
            }, false);
        }

        // Flags the Nomina_Contratos_DocRecursos instance as deleted; no value is returned to the
        // caller.
        public void Delete_Nomina_Contratos_DocRecursos(Nomina_Contratos_DocRecursos Nomina_Contratos_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(Nomina_Contratos_DocRec);

                return Nomina_Contratos_DocRec;
            }, false);
        }

        // Marks the Nomina_Contratos_DocRecursos instance as modified through BaseRest, discarding
        // the delegate's result.
        public void Update_Nomina_Contratos_DocRecursos(Nomina_Contratos_DocRecursos Nomina_Contratos_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(Nomina_Contratos_DocRec);

                return Nomina_Contratos_DocRec;
            }, false);
        }

        #endregion

        #region Clientes_DocRecursosx


        #region Clientes_DocRecursos

        // Flags a Clientes_DocRecursos entity as added; same void shape as the
        // Nomina_Contratos_DocRecursos group.
        public void Add_Clientes_DocRecursos(Clientes_DocRecursos Clientes_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Clientes_DocRec);

                return Clientes_DocRec;
            }, false);
        }

        // Deletion of a Clientes_DocRecursos entity, taken as sent by the caller.
        public void Delete_Clientes_DocRecursos(Clientes_DocRecursos Clientes_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(Clientes_DocRec);

                return Clientes_DocRec;
            }, false);
        }

        // Marks the Clientes_DocRecursos entity as modified with no value returned.
        public void Update_Clientes_DocRecursos(Clientes_DocRecursos Clientes_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(Clientes_DocRec);

                return Clientes_DocRec;
            }, false);
        }

        #endregion

        #region Clientes_Prospectos_DocRecursos2

        // The parameter shares its type's name Clientes_Prospectos_DocRecursos2, so inside the
        // body that name refers to the argument, not the type.
        public void Add_Clientes_Prospectos_DocRecursos2(Clientes_Prospectos_DocRecursos2 Clientes_Prospectos_DocRecursos2)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Clientes_Prospectos_DocRecursos2);

                return Clientes_Prospectos_DocRecursos2;
            }, false);
        }

        // Flags the Clientes_Prospectos_DocRecursos2 argument as deleted through BaseRest.
        public void Delete_Clientes_Prospectos_DocRecursos2(Clientes_Prospectos_DocRecursos2 Clientes_Prospectos_DocRecursos2)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(Clientes_Prospectos_DocRecursos2);

                return Clientes_Prospectos_DocRecursos2;
            }, false);
        }

        // Marks the Clientes_Prospectos_DocRecursos2 argument as modified; nothing is returned.
        public void Update_Clientes_Prospectos_DocRecursos2(Clientes_Prospectos_DocRecursos2 Clientes_Prospectos_DocRecursos2)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(Clientes_Prospectos_DocRecursos2);

                return Clientes_Prospectos_DocRecursos2;
            }, false);
        }

        #endregion

        #endregion

        #region Inventarios_DocRecursos

        // Flags an Inventarios_DocRecursos entity as added; the returned instance only feeds
        // BaseRest.
        public void Add_Inventarios_DocRecursos(Inventarios_DocRecursos Inventarios_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Inventarios_DocRec);

                return Inventarios_DocRec;
            }, false);
        }

        // Deletes by flagging the given Inventarios_DocRecursos instance; no lookup happens first.
        public void Delete_Inventarios_DocRecursos(Inventarios_DocRecursos Inventarios_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(Inventarios_DocRec);

                return Inventarios_DocRec;
            }, false);
        }

        // Marks the Inventarios_DocRecursos instance as modified, passing false straight to
        // BaseRest.
        public void Update_Inventarios_DocRecursos(Inventarios_DocRecursos Inventarios_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(Inventarios_DocRec);

                return Inventarios_DocRec;
            }, false);
        }

        #endregion

        #region Empresas_DocRecursos

        // Flags an Empresas_DocRecursos entity as added, void like the other DocRecursos groups.
        public void Add_Empresas_DocRecursos(Empresas_DocRecursos Empresas_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Empresas_DocRec);

                return Empresas_DocRec;
            }, false);
        }

        // Flags the Empresas_DocRecursos instance as deleted.
        public void Delete_Empresas_DocRecursos(Empresas_DocRecursos Empresas_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(Empresas_DocRec);

                return Empresas_DocRec;
            }, false);
        }

        // Marks the Empresas_DocRecursos instance as modified.
        public void Update_Empresas_DocRecursos(Empresas_DocRecursos Empresas_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(Empresas_DocRec);
                // The instance is returned only so the delegate has a result for BaseRest.
                return Empresas_DocRec;
            }, false);
        }

        #endregion

        #region Reparacion_Automotores_DocRecursos

        // Flags a Reparacion_Automotores_DocRecursos entity as added; the caller sees no result.
        public void Add_Reparacion_Automotores_DocRecursos(Reparacion_Automotores_DocRecursos Reparacion_Automotores_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Reparacion_Automotores_DocRec);

                return Reparacion_Automotores_DocRec;
            }, false);
        }

        // Flags the Reparacion_Automotores_DocRecursos instance as deleted.
        public void Delete_Reparacion_Automotores_DocRecursos(Reparacion_Automotores_DocRecursos Reparacion_Automotores_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(Reparacion_Automotores_DocRec);

                return Reparacion_Automotores_DocRec;
            }, false);
        }

        // Marks the Reparacion_Automotores_DocRecursos instance as modified.
        public void Update_Reparacion_Automotores_DocRecursos(Reparacion_Automotores_DocRecursos Reparacion_Automotores_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(Reparacion_Automotores_DocRec);

                return Reparacion_Automotores_DocRec;
            }, false);
        }

        #endregion

        #region Encabezados_DocRecursos

        // Flags an Encabezados_DocRecursos entity as added through BaseRest.
        public void Add_Encabezados_DocRecursos(Encabezados_DocRecursos Encabezados_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Encabezados_DocRec);

                return Encabezados_DocRec;
            }, false);
        }

        // Flags the Encabezados_DocRecursos instance as deleted, with no return value.
        public void Delete_Encabezados_DocRecursos(Encabezados_DocRecursos Encabezados_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(Encabezados_DocRec);

                return Encabezados_DocRec;
            }, false);
        }

        // Marks the Encabezados_DocRecursos instance as modified.
        public void Update_Encabezados_DocRecursos(Encabezados_DocRecursos Encabezados_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(Encabezados_DocRec);

                return Encabezados_DocRec;
            }, false);
        }

        #endregion

        #region DocElectronicos_DocRecursos

        // Flags a DocElectronicos_DocRecursos entity as added; same void pattern as the other
        // DocRecursos groups.
        public void Add_DocElectronicos_DocRecursos(DocElectronicos_DocRecursos DocElectronicos_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(DocElectronicos_DocRec);

                return DocElectronicos_DocRec;
            }, false);
        }

        // Flags the DocElectronicos_DocRecursos instance as deleted.
        public void Delete_DocElectronicos_DocRecursos(DocElectronicos_DocRecursos DocElectronicos_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(DocElectronicos_DocRec);

                return DocElectronicos_DocRec;
            }, false);
        }

        // Marks the DocElectronicos_DocRecursos instance as modified.
        public void Update_DocElectronicos_DocRecursos(DocElectronicos_DocRecursos DocElectronicos_DocRec)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(DocElectronicos_DocRec);

                return DocElectronicos_DocRec;
            }, false);
        }

        #endregion

        #region Menu

        #region Menu
        // Flags a Menu entity as added and returns it as Menu_NoRef; Add_MenuPorUsuario has the
        // same body.
        public TResult<Menu_NoRef> Add_Menu(Menu menu)
        {
            return FunctionsRepository.RefToNoRef<Menu, Menu_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(menu);

                return menu;
            }), false);
        }

        // Flags the Menu as deleted and returns the converted instance.
        public TResult<Menu_NoRef> Delete_Menu(Menu menu)
        {
            return FunctionsRepository.RefToNoRef<Menu, Menu_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(menu);

                return menu;
            }), false);
        }

        // Marks the Menu as modified; the reply is the converted argument.
        public TResult<Menu_NoRef> Update_Menu(Menu menu)
        {
            return FunctionsRepository.RefToNoRef<Menu, Menu_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(menu);

                return menu;
            }), false);

        }
        #endregion

        #region VMenuUserSelect
        // Flags a VMenuUserSelect entity as added and returns its VMenuUserSelect_NoRef
        // conversion.
        public TResult<VMenuUserSelect_NoRef> Add_VMenuUserSelect(VMenuUserSelect vMenuUserSelect)
        {
            return FunctionsRepository.RefToNoRef<VMenuUserSelect, VMenuUserSelect_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(vMenuUserSelect);

                return vMenuUserSelect;
            }), false);
        }

        // Flags the VMenuUserSelect instance as deleted.
        public TResult<VMenuUserSelect_NoRef> Delete_VMenuUserSelect(VMenuUserSelect vMenuUserSelect)
        {
            return FunctionsRepository.RefToNoRef<VMenuUserSelect, VMenuUserSelect_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(vMenuUserSelect);

                return vMenuUserSelect;
            }), false);
        }

        // Despite its name, the body matches Update_VMenuUserSelect exactly: it marks the whole
        // entity as modified and touches no individual property.
        public TResult<VMenuUserSelect_NoRef> Ignore_DatabaseGeneratedProperties_VMenuUserSelect(VMenuUserSelect vMenuUserSelect)
        {
            return FunctionsRepository.RefToNoRef<VMenuUserSelect, VMenuUserSelect_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(vMenuUserSelect);

                return vMenuUserSelect;
            }), false);
        }

        // Marks the VMenuUserSelect instance as modified and converts it for the reply.
        public TResult<VMenuUserSelect_NoRef> Update_VMenuUserSelect(VMenuUserSelect vMenuUserSelect)
        {
            return FunctionsRepository.RefToNoRef<VMenuUserSelect, VMenuUserSelect_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(vMenuUserSelect);

                return vMenuUserSelect;
            }), false);
        }

        #endregion

        #region MenuPorUsuario

        // Same body and types as Add_Menu: it takes a Menu and applies no per-user condition of
        // its own, so the two are interchangeable in effect.
        public TResult<Menu_NoRef> Add_MenuPorUsuario(Menu menu)
        {
            return FunctionsRepository.RefToNoRef<Menu, Menu_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(menu);

                return menu;
            }), false);
        }

        // Same body as Delete_Menu, flagging the given Menu as deleted.
        public TResult<Menu_NoRef> Delete_MenuPorUsuario(Menu menu)
        {
            return FunctionsRepository.RefToNoRef<Menu, Menu_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(menu);

                return menu;
            }), false);
        }

        // Same body as Update_Menu, marking the given Menu as modified.
        public TResult<Menu_NoRef> Update_MenuPorUsuario(Menu menu)
        {
            return FunctionsRepository.RefToNoRef<Menu, Menu_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(menu);

                return menu;
            }), false);
        }
        #endregion

        #endregion

        #region Nomina_TiposContratos

        // Flags a Nomina_TiposContratos entity as added and returns the _NoRef form.
        public TResult<Nomina_TiposContratos_NoRef> Add_Nomina_TiposContratos(Nomina_TiposContratos Nomina_TiposContrato)
        {
            return FunctionsRepository.RefToNoRef<Nomina_TiposContratos, Nomina_TiposContratos_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Nomina_TiposContrato);

                return Nomina_TiposContrato;
            }), false);
        }

        // Flags the Nomina_TiposContratos instance as deleted.
        public TResult<Nomina_TiposContratos_NoRef> Delete_Nomina_TiposContratos(Nomina_TiposContratos Nomina_TiposContrato)
        {
            return FunctionsRepository.RefToNoRef<Nomina_TiposContratos, Nomina_TiposContratos_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(Nomina_TiposContrato);

                return Nomina_TiposContrato;
            }), false);
        }

        // Marks the Nomina_TiposContratos instance as modified.
        public TResult<Nomina_TiposContratos_NoRef> Update_Nomina_TiposContratos(Nomina_TiposContratos Nomina_TiposContrato)
        {
            return FunctionsRepository.RefToNoRef<Nomina_TiposContratos, Nomina_TiposContratos_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(Nomina_TiposContrato);

                return Nomina_TiposContrato;
            }), false);
        }

        #endregion

        #region Nomina_BasesItems

        // Void add for Nomina_BasesItems, even though this group also has a TResult read method.
        public void Add_Nomina_BasesItems(Nomina_BasesItems Nomina_BasesItem)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Nomina_BasesItem);

                return Nomina_BasesItem;
            }, false);
        }

        // Flags the Nomina_BasesItems instance as deleted; nothing is returned.
        public void Delete_Nomina_BasesItems(Nomina_BasesItems Nomina_BasesItem)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(Nomina_BasesItem);

                return Nomina_BasesItem;
            }, false);

        }

        // Marks the Nomina_BasesItems instance as modified.
        public void Update_Nomina_BasesItems(Nomina_BasesItems Nomina_BasesItem)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(Nomina_BasesItem);

                return Nomina_BasesItem;
            }, false);
        }

        // Reads all Nomina_BasesItems unfiltered; ToArray runs inside the delegate before
        // conversion.
        public TResult<Nomina_BasesItems_NoRef[]> Get_Nomina_BasesItems()
        {
            return FunctionsRepository.RefToNoRef_IEnum<Nomina_BasesItems, Nomina_BasesItems_NoRef>(BaseRest((o, i) => o.Nomina_BasesItems.ToArray()));
        }

        #endregion

        #region Nomina_Contratos

        // Flags a Nomina_Contratos entity as added; this group is void and declares update before
        // delete.
        public void Add_Nomina_Contratos(Nomina_Contratos Nomina_Contrato)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Nomina_Contrato);

                return Nomina_Contrato;
            }, false);
        }

        // Marks the Nomina_Contratos instance as modified.
        public void Update_Nomina_Contratos(Nomina_Contratos Nomina_Contrato)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(Nomina_Contrato);

                return Nomina_Contrato;
            }, false);
        }

        // Flags the Nomina_Contratos instance as deleted.
        public void Delete_Nomina_Contratos(Nomina_Contratos Nomina_Contrato)
        {
            BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(Nomina_Contrato);

                return Nomina_Contrato;
            }, false);

        }

        #endregion

        #region Nomina_Sueldos

        // Flags a Nomina_Sueldos entity as added and returns Nomina_Sueldos_NoRef.
        public TResult<Nomina_Sueldos_NoRef> Add_Nomina_Sueldos(Nomina_Sueldos nomina_sueldos)
        {
            return FunctionsRepository.RefToNoRef<Nomina_Sueldos, Nomina_Sueldos_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(nomina_sueldos);

                return nomina_sueldos;
            }), false);
        }

        // Marks the Nomina_Sueldos instance as modified.
        public TResult<Nomina_Sueldos_NoRef> Update_Nomina_Sueldos(Nomina_Sueldos nomina_sueldos)
        {
            return FunctionsRepository.RefToNoRef<Nomina_Sueldos, Nomina_Sueldos_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(nomina_sueldos);

                return nomina_sueldos;
            }), false);
        }

        // Flags the Nomina_Sueldos instance as deleted.
        public TResult<Nomina_Sueldos_NoRef> Delete_Nomina_Sueldos(Nomina_Sueldos nomina_sueldos)
        {
            return FunctionsRepository.RefToNoRef<Nomina_Sueldos, Nomina_Sueldos_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(nomina_sueldos);

                return nomina_sueldos;
            }), false);
        }

        #endregion

        #region Nomina_Bases_PorContrato

        // The only operation for Nomina_Bases_PorContrato here: it flags the entity as added and
        // returns its conversion.
        public TResult<Nomina_Bases_PorContrato_NoRef> Add_Nomina_Bases_PorContrato(Nomina_Bases_PorContrato nomina_basesPorContrato)
        {
            return FunctionsRepository.RefToNoRef<Nomina_Bases_PorContrato, Nomina_Bases_PorContrato_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(nomina_basesPorContrato);

                return nomina_basesPorContrato;
            }), false);
        }

        #endregion

        #region Nomina_Cargos

        // Flags a Nomina_Cargos entity as added and returns the _NoRef form.
        public TResult<Nomina_Cargos_NoRef> Add_Nomina_Cargos(Nomina_Cargos Nomina_Cargo)
        {
            return FunctionsRepository.RefToNoRef<Nomina_Cargos, Nomina_Cargos_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Nomina_Cargo);

                return Nomina_Cargo;
            }), false);
        }

        // Marks the Nomina_Cargos instance as modified.
        public TResult<Nomina_Cargos_NoRef> Update_Nomina_Cargos(Nomina_Cargos Nomina_Cargo)
        {
            return FunctionsRepository.RefToNoRef<Nomina_Cargos, Nomina_Cargos_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(Nomina_Cargo);

                return Nomina_Cargo;
            }), false);

        }

        // Flags the Nomina_Cargos instance as deleted.
        public TResult<Nomina_Cargos_NoRef> Delete_Nomina_Cargos(Nomina_Cargos Nomina_Cargo)
        {
            return FunctionsRepository.RefToNoRef<Nomina_Cargos, Nomina_Cargos_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(Nomina_Cargo);

                return Nomina_Cargo;
            }), false);

        }

        // Returns every Nomina_Cargos row, materialized by ToArray before conversion.
        public TResult<Nomina_Cargos_NoRef[]> Get_Nomina_Cargos()
        {
            return FunctionsRepository.RefToNoRef_IEnum<Nomina_Cargos, Nomina_Cargos_NoRef>(BaseRest((o, i) => o.Nomina_Cargos.ToArray()));
        }

        #endregion

        #region Nomina_Items

        // Flags a Nomina_Items entity as added and returns the _NoRef form.
        public TResult<Nomina_Items_NoRef> Add_Nomina_Items(Nomina_Items Nomina_Item)
        {
            return FunctionsRepository.RefToNoRef<Nomina_Items, Nomina_Items_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Nomina_Item);

                return Nomina_Item;
            }), false);
        }

        // Marks the Nomina_Items instance as modified.
        public TResult<Nomina_Items_NoRef> Update_Nomina_Items(Nomina_Items Nomina_Item)
        {
            return FunctionsRepository.RefToNoRef<Nomina_Items, Nomina_Items_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsModified(Nomina_Item);

                return Nomina_Item;
            }), false);

        }

        // Flags the Nomina_Items instance as deleted.
        public TResult<Nomina_Items_NoRef> Delete_Nomina_Items(Nomina_Items Nomina_Item)
        {
            return FunctionsRepository.RefToNoRef<Nomina_Items, Nomina_Items_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsDeleted(Nomina_Item);

                return Nomina_Item;
            }), false);

        }

        // Returns every Nomina_Items row unfiltered; an empty set gives an empty array.
        public TResult<Nomina_Items_NoRef[]> Get_Nomina_Items()
        {
            return FunctionsRepository.RefToNoRef_IEnum<Nomina_Items, Nomina_Items_NoRef>(BaseRest((o, i) => o.Nomina_Items.ToArray()));
        }

        #endregion

        #endregion
    }
}
