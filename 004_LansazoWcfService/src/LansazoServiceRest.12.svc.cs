using System.Collections.Generic;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region VCierresDocs

        // Read-only conversion of a closing-documents view record into its _NoRef transfer form.
        // No state is marked.
        public Lansazo.DataAccess.VCierresDocs_NoRef MostrarVCierresDocs_NoRef(Lansazo.DataAccess.VCierresDocs Ent)
        {

            return Lansazo.DataAccess.VCierresDocs_NoRef.Mostrar(Ent);
        }

        #endregion

        #region VCierresDocsCont

        public Lansazo.DataAccess.VCierresDocsCont_NoRef MostrarVCierresDocsCont_NoRef(Lansazo.DataAccess.VCierresDocsCont Ent)
        {

            return Lansazo.DataAccess.VCierresDocsCont_NoRef.Mostrar(Ent);
        }

        #endregion

        #region Inventarios_Colores_Tallas

        public Lansazo.DataAccess.Inventarios_Colores_Tallas_NoRef MostrarInventarios_Colores_Tallas_NoRef(Lansazo.DataAccess.Inventarios_Colores_Tallas Ent)
        {

            return Lansazo.DataAccess.Inventarios_Colores_Tallas_NoRef.Mostrar(Ent);
        }

        // Colour-and-size records are marked one at a time; there is no list overload in this
        // region.
        public void AgregarInventarios_Colores_Tallas(Lansazo.DataAccess.Inventarios_Colores_Tallas Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarInventarios_Colores_Tallas(Lansazo.DataAccess.Inventarios_Colores_Tallas Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarInventarios_Colores_Tallas(Lansazo.DataAccess.Inventarios_Colores_Tallas Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        #endregion

        #region Synchronization Service

        // The Sync_ methods take and return _NoRef objects and hand them straight to
        // DBConsultasCatalogos. Any validation or error reporting comes from there.
        public Lansazo.DataAccess.SyncServidor_NoRef Sync_AgregarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_AgregarSyncServidor(Ent);
        }

        public Lansazo.DataAccess.SyncServidor_NoRef Sync_ModificarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_ModificarSyncServidor(Ent);
        }

        // Delete returns nothing, so a caller of this method gets no error fields back.
        public void Sync_EliminarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent)
        {
            Lansazo.DataAccess.DBConsultasCatalogos.Sync_EliminarSyncServidor(Ent);
        }

        public Lansazo.DataAccess.SyncServidor_NoRef Sync_MostrarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_MostrarSyncServidor(Ent);
        }

        // The ById variants go through SyncServidor_NoRef.Mostrar instead of DBConsultasCatalogos,
        // so the two lookups follow different code paths.
        public Lansazo.DataAccess.SyncServidor_NoRef Sync_MostrarSyncServidorById(Lansazo.DataAccess.SyncServidor_NoRef Ent)
        {
            return Lansazo.DataAccess.SyncServidor_NoRef.Mostrar(Ent);
        }

        // The non-Sync Agregar, Modificar and Eliminar methods set only the tracking state of the
        // entity passed in. The call itself never returns a result or error fields to the caller.
        public void AgregarSyncServidor(Lansazo.DataAccess.SyncServidor Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarSyncServidor(Lansazo.DataAccess.SyncServidor Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarSyncServidor(Lansazo.DataAccess.SyncServidor Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        public Lansazo.DataAccess.SyncServidor_NoRef MostrarSyncServidor_NoRef(Lansazo.DataAccess.SyncServidor Ent)
        {

            return Lansazo.DataAccess.SyncServidor_NoRef.Mostrar(Ent);
        }

        // Sync SyncEstado
        public Lansazo.DataAccess.SyncEstado_NoRef Sync_AgregarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_AgregarSyncEstado(Ent);
        }

        public Lansazo.DataAccess.SyncEstado_NoRef Sync_ModificarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_ModificarSyncEstado(Ent);
        }

        public void Sync_EliminarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent)
        {
            Lansazo.DataAccess.DBConsultasCatalogos.Sync_EliminarSyncEstado(Ent);
        }

        public Lansazo.DataAccess.SyncEstado_NoRef Sync_MostrarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_MostrarSyncEstado(Ent);
        }

        public Lansazo.DataAccess.SyncEstado_NoRef Sync_MostrarSyncEstadoById(Lansazo.DataAccess.SyncEstado_NoRef Ent)
        {
            return Lansazo.DataAccess.SyncEstado_NoRef.Mostrar(Ent);
        }

        public void AgregarSyncEstado(Lansazo.DataAccess.SyncEstado Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarSyncEstado(Lansazo.DataAccess.SyncEstado Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarSyncEstado(Lansazo.DataAccess.SyncEstado Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        public Lansazo.DataAccess.SyncEstado_NoRef MostrarSyncEstado_NoRef(Lansazo.DataAccess.SyncEstado Ent)
        {

            return Lansazo.DataAccess.SyncEstado_NoRef.Mostrar(Ent);
        }

        // Sync SyncTablas
        public Lansazo.DataAccess.SyncTablas_NoRef Sync_AgregarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_AgregarSyncTablas(Ent);
        }

        public Lansazo.DataAccess.SyncTablas_NoRef Sync_ModificarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_ModificarSyncTablas(Ent);
        }

        public void Sync_EliminarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent)
        {
            Lansazo.DataAccess.DBConsultasCatalogos.Sync_EliminarSyncTablas(Ent);
        }

        public Lansazo.DataAccess.SyncTablas_NoRef Sync_MostrarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_MostrarSyncTablas(Ent);
        }

        public Lansazo.DataAccess.SyncTablas_NoRef Sync_MostrarSyncTablasById(Lansazo.DataAccess.SyncTablas_NoRef Ent)
        {
            return Lansazo.DataAccess.SyncTablas_NoRef.Mostrar(Ent);
        }

        public void AgregarSyncTablas(Lansazo.DataAccess.SyncTablas Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarSyncTablas(Lansazo.DataAccess.SyncTablas Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarSyncTablas(Lansazo.DataAccess.SyncTablas Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        public Lansazo.DataAccess.SyncTablas_NoRef MostrarSyncTablas_NoRef(Lansazo.DataAccess.SyncTablas Ent)
        {

            return Lansazo.DataAccess.SyncTablas_NoRef.Mostrar(Ent);
        }

        // Sync SyncParametros
        public Lansazo.DataAccess.SyncParametros_NoRef Sync_AgregarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_AgregarSyncParametros(Ent);
        }

        public Lansazo.DataAccess.SyncParametros_NoRef Sync_ModificarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_ModificarSyncParametros(Ent);
        }

        public void Sync_EliminarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent)
        {
            Lansazo.DataAccess.DBConsultasCatalogos.Sync_EliminarSyncParametros(Ent);
        }

        public Lansazo.DataAccess.SyncParametros_NoRef Sync_MostrarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_MostrarSyncParametros(Ent);
        }

        public Lansazo.DataAccess.SyncParametros_NoRef Sync_MostrarSyncParametrosById(Lansazo.DataAccess.SyncParametros_NoRef Ent)
        {
            return Lansazo.DataAccess.SyncParametros_NoRef.Mostrar(Ent);
        }

        // Items are marked Added in list order. An empty list marks nothing, and a null list
        // throws NullReferenceException from ForEach before any item is touched.
        public void AgregarSyncParametros(List<Lansazo.DataAccess.SyncParametros> Ent)
        {
            Ent.ForEach((Ents) => { Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ents); });
        }

        // Every item is marked Modified in list order. A null entry reaches MarkAsModified as
        // null.
        public void ModificarSyncParametros(List<Lansazo.DataAccess.SyncParametros> Ent)
        {
            Ent.ForEach((Ents) => { Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ents); });
        }

        // Marking stops at the first exception, leaving earlier items already marked Deleted and
        // later ones untouched.
        public void EliminarSyncParametros(List<Lansazo.DataAccess.SyncParametros> Ent)
        {
            Ent.ForEach((Ents) => { Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ents); });
        }

        public Lansazo.DataAccess.SyncParametros_NoRef MostrarSyncParametros_NoRef(Lansazo.DataAccess.SyncParametros Ent)
        {

            return Lansazo.DataAccess.SyncParametros_NoRef.Mostrar(Ent);
        }

        // Sync SyncServidoresRangos
        public Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_AgregarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_AgregarSyncServidoresRangos(Ent);
        }

        public Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_ModificarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_ModificarSyncServidoresRangos(Ent);
        }

        public void Sync_EliminarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent)
        {
            Lansazo.DataAccess.DBConsultasCatalogos.Sync_EliminarSyncServidoresRangos(Ent);
        }

        public Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_MostrarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent)
        {
            return Lansazo.DataAccess.DBConsultasCatalogos.Sync_MostrarSyncServidoresRangos(Ent);
        }
        public Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_MostrarSyncServidoresRangosById(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent)
        {
            return Lansazo.DataAccess.SyncServidoresRangos_NoRef.Mostrar(Ent);
        }


        public Lansazo.DataAccess.SyncServidoresRangos_NoRef MostrarSyncServidoresRangos_NoRef(Lansazo.DataAccess.SyncServidoresRangos Ent)
        {

            return Lansazo.DataAccess.SyncServidoresRangos_NoRef.Mostrar(Ent);
        }
        // Range marking handles only the range object passed in; its permissions are not marked by
        // this call.
        public void AgregarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }
        public void ModificarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }
        public void EliminarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        // Segun el esquema que el cliente pida, se le asigna un rango (siempre y cuando exista)
        public Lansazo.DataAccess.SyncServidoresRangos MostrarSyncServidoresRangosAuto(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent)
        {
            Lansazo.DataAccess.SyncServidoresRangos rta;
            // Ent is replaced by the looked-up range, so every field read below comes from the
            // lookup result and not from the caller's request.
            Ent = Lansazo.DataAccess.DBConsultasCatalogos.Sync_MostrarSyncServidoresRangosAuto(Ent);
            // Error_Id 0 is the only success value. Any other value makes the method return a
            // blank SyncServidoresRangos with every field at its default, and the lookup's error
            // details are not passed on.
            if (Ent.Error_Id == 0)
            {
                rta = new Lansazo.DataAccess.SyncServidoresRangos();
                // Scalar and error fields are copied one by one, so a field added to
                // SyncServidoresRangos_NoRef must also be added here or it will not reach the
                // caller.
                rta.Id                                      =Ent.Id                                     ;
                rta.Rango1                                  =Ent.Rango1                                 ;
                rta.Rango2                                  =Ent.Rango2                                 ;
                rta.UltimoNumero                            =Ent.UltimoNumero                           ;
                rta.Estado                                  =Ent.Estado                                 ;
                rta.Error_Id                                =Ent.Error_Id                               ;
                rta.Error_Nombre                            =Ent.Error_Nombre                           ;
                rta.Error_Nombre2                           =Ent.Error_Nombre2                          ;
                rta.Error_Adicional                         =Ent.Error_Adicional                        ;
                // A null permission collection skips the child saves entirely, and the parent save
                // below still runs.
                if (Ent.SyncServidoresRangosPermisos != null)
                {
                    List<Lansazo.DataAccess.SyncServidoresRangosPermisos> Ec = new List<Lansazo.DataAccess.SyncServidoresRangosPermisos>();
                    // Each permission is saved as Added, in collection order. The first one that
                    // reports an error ends the loop, and any permissions after it are not
                    // attempted.
                    foreach (var Det in Ent.SyncServidoresRangosPermisos)
                    {
                        // The insert state is fixed at Added for every permission, whatever state
                        // the item held on arrival.
                        Det.Save(Model.DataBaseObjects.EntityState.Added);
                        // Only Error_Id values above zero count as failures. Zero and negative
                        // values let the loop continue.
                        if (Det.Error_Id > 0)
                        {
                            // The first failing permission's error replaces the range's error
                            // fields. Error_Nombre2 is cleared, not copied, so callers see only
                            // the child's main message and extra detail.
                            rta.Error_Id        = Det.Error_Id;
                            rta.Error_Nombre    = Det.Error_Nombre;
                            rta.Error_Nombre2   = string.Empty;
                            rta.Error_Adicional = Det.Error_Adicional;
                            break;
                        }
                        Ec.Add(Det);
                    }
                    // The returned range never carries a permission list, even when permissions
                    // were saved.
                    rta.SyncServidoresRangosPermisos = null;
                }
                // The range itself is saved, with state None, only when no permission failed. The
                // Error_Id copied from a successful lookup is 0, so this test fails only after a
                // child error.
                if (rta.Error_Id ==0)
                   Ent.Save(Model.DataBaseObjects.EntityState.None);

            }
            else
                return new Lansazo.DataAccess.SyncServidoresRangos();
            // On success the result holds the lookup's range values plus any child error; its
            // permissions are always null.
            return rta;
        }

        // This builds a SyncServidor from a SyncServidor_NoRef. Only the scalar and error fields
        // reach the result. SyncEmpresa, SyncTablasPermisos_SyncServidor and SyncServidoresRangos
        // are always null on the returned object, whatever Ent holds.
        public Lansazo.DataAccess.SyncServidor MostrarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent)
        {
            // A new instance is created and Ent is never modified here.
            Lansazo.DataAccess.SyncServidor rta = new Lansazo.DataAccess.SyncServidor();
            rta.Id                                      = Ent.Id                                     ;
            rta.Rango1                                  = Ent.Rango1                                 ;
            rta.Rango2                                  = Ent.Rango2                                 ;
            rta.LlaveUnica                              = Ent.LlaveUnica                             ;
            rta.Error_Id                                = Ent.Error_Id                               ;
            rta.Error_Nombre                            = Ent.Error_Nombre                           ;
            rta.Error_Nombre2                           = Ent.Error_Nombre2                          ;
            rta.Error_Adicional                         = Ent.Error_Adicional                        ;
            // Each child collection is checked for null before it is walked, so a server loaded
            // without its children is accepted.
            if (Ent.SyncEmpresa != null)
            {
                List<Lansazo.DataAccess.SyncEmpresa> Ec = new List<Lansazo.DataAccess.SyncEmpresa>();
                foreach (var Det in Ent.SyncEmpresa)
                {
                    Lansazo.DataAccess.SyncEmpresa Item = new Lansazo.DataAccess.SyncEmpresa();
                    Item.Id                    = Det.Id                   ; 
                    Item.IdEmpresa             = Det.IdEmpresa            ; 
                    Item.IdNit                 = Det.IdNit                ; 
                    Item.Nombre                = Det.Nombre               ; 
                    Item.Fecha                 = Det.Fecha                ; 
                    Item.IdSyncServidor        = Det.IdSyncServidor       ; 
                    // The company copy keeps the same SyncServidor reference as the source item,
                    // not a new one.
                    Item.SyncServidor          = Det.SyncServidor         ;
                    Ec.Add(Item);
                }
                rta.SyncEmpresa = null;
            }
            if (Ent.SyncTablasPermisos_SyncServidor != null)
            {
                List<Lansazo.DataAccess.SyncTablasPermisos_SyncServidor> Ec = new List<Lansazo.DataAccess.SyncTablasPermisos_SyncServidor>();
                foreach (var Det in Ent.SyncTablasPermisos_SyncServidor)
                {
                    Lansazo.DataAccess.SyncTablasPermisos_SyncServidor Item = new Lansazo.DataAccess.SyncTablasPermisos_SyncServidor();
                    Item.Id                    = Det.Id                   ;
                    Item.IdSyncTabla           = Det.IdSyncTabla          ;
                    Item.IdSyncServidor        = Det.IdSyncServidor       ;
                    Item.SyncServidor          = Det.SyncServidor         ;
                    Ec.Add(Item);
                }
                rta.SyncTablasPermisos_SyncServidor = null;
            }
            // Range copies below set SyncServidoresRangosPermisos to null explicitly, so no
            // permissions are reachable through a range built here.
            if (Ent.SyncServidoresRangos != null)
            {
                List<Lansazo.DataAccess.SyncServidoresRangos> Ec = new List<Lansazo.DataAccess.SyncServidoresRangos>();
                foreach (var Det in Ent.SyncServidoresRangos)
                {
                    Lansazo.DataAccess.SyncServidoresRangos Item = new Lansazo.DataAccess.SyncServidoresRangos();
                    Item.Id                                        = Det.Id                                   ;
                    Item.Rango1                                    = Det.Rango1                               ;
                    Item.Rango2                                    = Det.Rango2                               ;
                    Item.UltimoNumero                              = Det.UltimoNumero                         ;
                    Item.Estado                                    = Det.Estado                               ;
                    // Permissions are dropped at this level even when the source range has them.
                    Item.SyncServidoresRangosPermisos              = null                                     ;
                    Ec.Add(Item);
                }
                rta.SyncServidoresRangos = null;
            }
            // Callers needing companies, table permissions or ranges must load them through their
            // own Mostrar calls; this result carries none.
            return rta;
        }

        // This builds a SyncTablas from a SyncTablas_NoRef. The scalar and error fields are
        // copied, and SyncTablas_ColumnasGuid is always null on the returned object.
        public Lansazo.DataAccess.SyncTablas MostrarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent)
        {
            Lansazo.DataAccess.SyncTablas rta = new Lansazo.DataAccess.SyncTablas();
            rta.Id                  =Ent.Id                 ;
            rta.Nombre              =Ent.Nombre             ;
            rta.Orden               =Ent.Orden              ;
            rta.CampoOrden          =Ent.CampoOrden         ;
            rta.CampoFecha          =Ent.CampoFecha         ;
            rta.Activo              =Ent.Activo             ;
            rta.Verificador         =Ent.Verificador        ;
            // Id_Terceros is copied alongside the other scalars; a new scalar on SyncTablas_NoRef
            // needs its own line in this block.
            rta.Id_Terceros         = Ent.Id_Terceros;
            rta.Error_Id            =Ent.Error_Id           ;
            rta.Error_Nombre        =Ent.Error_Nombre       ;
            rta.Error_Nombre2       =Ent.Error_Nombre2      ;
            rta.Error_Adicional     =Ent.Error_Adicional    ;
            // A null GUID-column collection is skipped without error.
            if (Ent.SyncTablas_ColumnasGuid != null)
            {
                List<Lansazo.DataAccess.SyncTablas_ColumnasGuid> Ec = new List<Lansazo.DataAccess.SyncTablas_ColumnasGuid>();
                foreach (var Det in Ent.SyncTablas_ColumnasGuid)
                {
                    Lansazo.DataAccess.SyncTablas_ColumnasGuid Item = new Lansazo.DataAccess.SyncTablas_ColumnasGuid();
                    Item.Id                                        = Det.Id                                  ;
                    Item.IdTabla                                   = Det.IdTabla                             ;
                    Item.NombreColumna                             = Det.NombreColumna                       ;
                    Item.Txto_001                                  = Det.Txto_001                            ;
                    Item.Val_Nro_001                               = Det.Val_Nro_001                         ;
                    Item.Val_Nro_002                               = Det.Val_Nro_002                         ;
                    Item.Val_Nro_003                               = Det.Val_Nro_003                         ;
                    Item.Val_Nro_004                               = Det.Val_Nro_004                         ;
                    Item.Val_Nro_005                               = Det.Val_Nro_005                         ;
                    Item.Val_Nro_006                               = Det.Val_Nro_006                         ;
                    Item.Val_Nro_007                               = Det.Val_Nro_007                         ;
                    Item.Val_Nro_008                               = Det.Val_Nro_008                         ;
                    Item.Val_Nro_009                               = Det.Val_Nro_009                         ;
                    Item.Val_Nro_010                               = Det.Val_Nro_010                         ;
                    // AddNew, Modify and Delete are copied per column exactly as received, with no
                    // default applied here.
                    Item.AddNew                                    = Det.AddNew                              ;
                    Item.Modify                                    = Det.Modify                              ;
                    Item.Delete                                    = Det.Delete                              ;
                    Item.Txto_002                                  = Det.Txto_002                            ;
                    Item.Txto_003                                  = Det.Txto_003                            ;
                    Item.Txto_004                                  = Det.Txto_004                            ;
                    Item.Txto_005                                  = Det.Txto_005                            ;
                    Item.Txto_006                                  = Det.Txto_006                            ;
                    Item.Txto_007                                  = Det.Txto_007                            ;
                    Item.Txto_008                                  = Det.Txto_008                            ;
                    Item.Txto_009                                  = Det.Txto_009                            ;
                    Item.Txto_010                                  = Det.Txto_010                            ;
                    Item.Val_Fecha_001                             = Det.Val_Fecha_001                       ;
                    Item.Val_Fecha_002                             = Det.Val_Fecha_002                       ;
                    Item.Val_Fecha_003                             = Det.Val_Fecha_003                       ;
                    // The column copy points at the same SyncTablas instance as the source column.
                    Item.SyncTablas                                = Det.SyncTablas                          ;
                    Ec.Add(Item);
                }
                rta.SyncTablas_ColumnasGuid = null;
            }
            return rta;
        }

        // This builds SyncParametros from a SyncParametros_NoRef. Password and the other scalars
        // are copied unchanged.
        public Lansazo.DataAccess.SyncParametros MostrarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent)
        {
            Lansazo.DataAccess.SyncParametros rta = new Lansazo.DataAccess.SyncParametros();
            rta.Id                                      =Ent.Id                                 ;
            rta.EsServidor                              =Ent.EsServidor                         ;
            rta.ClienteEnviaPrimero                     =Ent.ClienteEnviaPrimero                ;
            rta.Password                                =Ent.Password                           ;
            // TiempoEsperaMilisg is passed through as stored, so its unit stays whatever the name
            // gives; nothing here converts it.
            rta.TiempoEsperaMilisg                      =Ent.TiempoEsperaMilisg                 ;
            rta.WhereTablasYColumns                     =Ent.WhereTablasYColumns                ;
            rta.IdSyncServidor                          =Ent.IdSyncServidor                     ;
            rta.Error_Id                                =Ent.Error_Id                           ;
            rta.Error_Nombre                            =Ent.Error_Nombre                       ;
            rta.Error_Nombre2                           =Ent.Error_Nombre2                      ;
            rta.Error_Adicional                         =Ent.Error_Adicional                    ;
            // When Ent has no SyncServidor, the result's SyncServidor is left at the default of a
            // new SyncParametros.
            if (Ent.SyncServidor != null)
            {
                // Only Id is taken from Ent.SyncServidor. The server is reloaded through
                // ConsultasCatalogos, so any other values the caller set on it are ignored.
                rta.SyncServidor = Lansazo.DataAccess.ConsultasCatalogos.MostrarSyncServidor(new Lansazo.DataAccess.SyncServidor
                {
                    Id =Ent.SyncServidor.Id
                });
                // The reloaded server's three child collections are cleared, so the returned graph
                // stops at the server. This line assumes the reload returns a non-null object; a
                // null result would throw a NullReferenceException here.
                rta.SyncServidor.SyncEmpresa = null;
                rta.SyncServidor.SyncTablasPermisos_SyncServidor = null;
                rta.SyncServidor.SyncServidoresRangos = null;
            }
            
            return rta;
        }
        #endregion
        #region Ordenes de compra

        #endregion

        #region Caracteristicas De Calidad

        #endregion

        #region Caracteristicas Niveles

        #endregion

        #region Tareas

        #endregion

        #region TareasTipos

        #endregion

        #region NominaElectronica
        
        // Payroll header marking does not mark its detail lines. Details need their own
        // Nomina_NE_Detalles calls.
        public void AgregarNomina_NE_Encabezados(Lansazo.DataAccess.Nomina_NE_Encabezados Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarNomina_NE_Encabezados(Lansazo.DataAccess.Nomina_NE_Encabezados Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarNomina_NE_Encabezados(Lansazo.DataAccess.Nomina_NE_Encabezados Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }


        public Lansazo.DataAccess.Nomina_NE_Encabezados_NoRef MostrarNomina_NE_Encabezados_NoRef(Lansazo.DataAccess.Nomina_NE_Encabezados Ent)
        {

            return Lansazo.DataAccess.Nomina_NE_Encabezados_NoRef.Mostrar(Ent);
        }

        public Lansazo.DataAccess.Nomina_NE_Detalles_NoRef MostrarNomina_NE_Detalles_NoRef(Lansazo.DataAccess.Nomina_NE_Detalles Ent)
        {

            return Lansazo.DataAccess.Nomina_NE_Detalles_NoRef.Mostrar(Ent);
        }

        // The V-prefixed detail reads from a separate view type from the one at the line above, so
        // the two methods take different entity types.
        public Lansazo.DataAccess.VNomina_NE_Detalles_NoRef MostrarVNomina_NE_Detalles_NoRef(Lansazo.DataAccess.VNomina_NE_Detalles Ent)
        {

            return Lansazo.DataAccess.VNomina_NE_Detalles_NoRef.Mostrar(Ent);
        }

        public void AgregarNomina_NE_Detalles(Lansazo.DataAccess.Nomina_NE_Detalles Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarNomina_NE_Detalles(Lansazo.DataAccess.Nomina_NE_Detalles Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarNomina_NE_Detalles(Lansazo.DataAccess.Nomina_NE_Detalles Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        #endregion

        #region Radian

        // Event headers are marked here, while Radian_Eventos has only a read method in this
        // region.
        public void AgregarRadian_Encabezados(Lansazo.DataAccess.Radian_Encabezados Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarRadian_Encabezados(Lansazo.DataAccess.Radian_Encabezados Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarRadian_Encabezados(Lansazo.DataAccess.Radian_Encabezados Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        public Lansazo.DataAccess.Radian_Encabezados_NoRef MostrarRadian_Encabezados_NoRef(Lansazo.DataAccess.Radian_Encabezados Ent)
        {

            return Lansazo.DataAccess.Radian_Encabezados_NoRef.Mostrar(Ent);
        }

        public Lansazo.DataAccess.Radian_Eventos_NoRef MostrarRadian_Eventos_NoRef(Lansazo.DataAccess.Radian_Eventos Ent)
        {

            return Lansazo.DataAccess.Radian_Eventos_NoRef.Mostrar(Ent);
        }

        // Provider states and operation types are read-only here; no marking method for them
        // appears in this region.
        public Lansazo.DataAccess.FacturacionElectronica_Proveedores_Estados_NoRef MostrarFacturacionElectronica_Proveedores_Estados_NoRef(Lansazo.DataAccess.FacturacionElectronica_Proveedores_Estados Ent)
        {

            return Lansazo.DataAccess.FacturacionElectronica_Proveedores_Estados_NoRef.Mostrar(Ent);
        }

        public Lansazo.DataAccess.FacturacionElectronica_TipoOperacion_NoRef MostrarFacturacionElectronica_TipoOperacion_NoRef(Lansazo.DataAccess.FacturacionElectronica_TipoOperacion Ent)
        {

            return Lansazo.DataAccess.FacturacionElectronica_TipoOperacion_NoRef.Mostrar(Ent);
        }

        #endregion

        #region FacturasElectronicas

        #endregion

        #region CodigoDeBarras

        public void AgregarPlantillasImpresionesCodigosDeBarras(Lansazo.DataAccess.PlantillasImpresionesCodigosDeBarras Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarPlantillasImpresionesCodigosDeBarras(Lansazo.DataAccess.PlantillasImpresionesCodigosDeBarras Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarPlantillasImpresionesCodigosDeBarras(Lansazo.DataAccess.PlantillasImpresionesCodigosDeBarras Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        // Template detail rows are marked separately from their template. Deleting a template does
        // not mark its details here.
        public void AgregarPlantillasImpresionesCodigosDeBarras_Det(Lansazo.DataAccess.PlantillasImpresionesCodigosDeBarras_Det Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarPlantillasImpresionesCodigosDeBarras_Det(Lansazo.DataAccess.PlantillasImpresionesCodigosDeBarras_Det Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarPlantillasImpresionesCodigosDeBarras_Det(Lansazo.DataAccess.PlantillasImpresionesCodigosDeBarras_Det Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }
        #endregion

        #region MaximosYMinimos
        // The view and the table variant take different entity types, and only the table variant
        // can be marked for changes.
        public Lansazo.DataAccess.VMaximosYMinimos_NoRef MostrarVMaximosYMinimos_NoRef(Lansazo.DataAccess.VMaximosYMinimos Ent)
        {

            return Lansazo.DataAccess.VMaximosYMinimos_NoRef.Mostrar(Ent);
        }

        public Lansazo.DataAccess.Inventarios_MaximosYMinimos_NoRef MostrarInventarios_MaximosYMinimos_NoRef(Lansazo.DataAccess.Inventarios_MaximosYMinimos Ent)
        {

            return Lansazo.DataAccess.Inventarios_MaximosYMinimos_NoRef.Mostrar(Ent);
        }

        public void AgregarInventarios_MaximosYMinimos(Lansazo.DataAccess.Inventarios_MaximosYMinimos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarInventarios_MaximosYMinimos(Lansazo.DataAccess.Inventarios_MaximosYMinimos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarInventarios_MaximosYMinimos(Lansazo.DataAccess.Inventarios_MaximosYMinimos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }
        #endregion

        #region PreciosPersonalizados
        // Custom prices are read-only through this class; there is no marking method for them
        // here.
        public Lansazo.DataAccess.Inventarios_Precios_Personalizados_NoRef MostrarInventarios_Precios_Personalizados_NoRef(Lansazo.DataAccess.Inventarios_Precios_Personalizados Ent)
        {

            return Lansazo.DataAccess.Inventarios_Precios_Personalizados_NoRef.Mostrar(Ent);
        }

        #endregion  PreciosPersonalizados


        #region VItemsPos

        public Lansazo.DataAccess.VItemsPos_NoRef MostrarVItemsPos_NoRef(Lansazo.DataAccess.VItemsPos Ent)
        {

            return Lansazo.DataAccess.VItemsPos_NoRef.Mostrar(Ent);
        }

        // The point-of-sale item is marked through the same tracker as the table types, even
        // though its type name carries the V prefix.
        public void AgregarVItemsPos(Lansazo.DataAccess.VItemsPos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarVItemsPos(Lansazo.DataAccess.VItemsPos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarVItemsPos(Lansazo.DataAccess.VItemsPos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        #endregion

        #region VItemsPosImagen

        // The image variant is read-only; changes to point-of-sale items go through the VItemsPos
        // methods above.
        public Lansazo.DataAccess.VItemsPosImagen_NoRef MostrarVItemsPosImagen_NoRef(Lansazo.DataAccess.VItemsPosImagen Ent)
        {

            return Lansazo.DataAccess.VItemsPosImagen_NoRef.Mostrar(Ent);
        }

        #endregion
        #region Rips

        #endregion

        #region Chat



        #endregion 

        #region Email

        #endregion

        #region Contabilizacion

        #endregion

        #region Financiacion

        #endregion

        #region ListaCorreos

        #endregion

        #region ClasificacionImpuestosAdmin

        #endregion

        #region PlanillasBalances

       

        #endregion

        #region DetallesAdicionalesND_NC

        #endregion 

        #region DetallesAdicionalesND_NC

        #endregion 

        #region PropiedadHorizontal

        #endregion

        #region ImpuestosAdicDesc

        #endregion

        #region ConciliacionBancaria


        #endregion

        #region Mesero

        #endregion

        #region Tareas

        #endregion

        #region Treeview

        #endregion

        #region InterfacesLlaves

        #endregion

        #region AlertasPermisosUsuarios

        #endregion

        #region CalendariosImpuestos

        #endregion

        #region CalendariosFestivos

        #endregion

        #region Departamentos

        #endregion

        #region ResolucionesNumeraciones

        #endregion

        #region Mesas

        #endregion

        #region CircuitoVenta
        #endregion
        #region HistoriaClinica
        #endregion

        #region CostoPromedio

        #endregion

        #region CodigosImpresora

        #endregion

        #region Ticket

        #endregion

        #region IFRS

        #endregion

        #region ActivosFijos

        #endregion

        #region Produccion

        #endregion

        #region ProduccionAgrup1

        #endregion

        #region ProduccionAgrup2

        #endregion

        #region CierreYAperturaArqueoCaja

        #endregion
    }
}
