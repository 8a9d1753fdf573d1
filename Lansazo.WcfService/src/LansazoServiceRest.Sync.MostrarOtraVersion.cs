/*
 * Turns the NoRef synchronization objects received by the service (server ranges, servers, tables
 * and parameters) into DataAccess entities by copying their scalar and error fields one by one.
 * MostrarSyncServidoresRangosAuto also talks to the database: it asks DBConsultasCatalogos for a
 * range, saves each permission detail as added until the first detail error, and saves the range
 * only when no error was recorded. The other methods only copy, except MostrarSyncParametros,
 * which reloads its server through ConsultasCatalogos.MostrarSyncServidor. In every method, each
 * child collection on the returned entity ends up null, so callers receive only top-level fields.
 */
using System.Collections.Generic;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // Segun el esquema que el cliente pida, se le asigna un rango (siempre y cuando exista)
        public Lansazo.DataAccess.SyncServidoresRangos MostrarSyncServidoresRangosAuto(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent)
        {
            // Assigned only in the success branch; the error branch returns its own object
            // directly, so every path that reaches the final return has set rta.
            Lansazo.DataAccess.SyncServidoresRangos rta;
            // Ent is replaced by the lookup's result, so from here on Id, Rango1, Rango2,
            // UltimoNumero, Estado and the error fields come from DBConsultasCatalogos, not from
            // the caller's input.
            Ent = Lansazo.DataAccess.DBConsultasCatalogos.Sync_MostrarSyncServidoresRangosAuto(Ent);
            // Error_Id 0 is the only success value. Any other value makes the method return a
            // blank SyncServidoresRangos that carries the lookup's error fields, so the caller
            // sees the failure and its message.
            if (Ent.Error_Id == 0)
            {
                rta = new Lansazo.DataAccess.SyncServidoresRangos();
                rta.Id                                      =Ent.Id                                     ;
                rta.Rango1                                  =Ent.Rango1                                 ;
                rta.Rango2                                  =Ent.Rango2                                 ;
                rta.UltimoNumero                            =Ent.UltimoNumero                           ;
                rta.Estado                                  =Ent.Estado                                 ;
                rta.Error_Id                                =Ent.Error_Id                               ;
                rta.Error_Nombre                            =Ent.Error_Nombre                           ;
                rta.Error_Nombre2                           =Ent.Error_Nombre2                          ;
                rta.Error_Adicional                         =Ent.Error_Adicional                        ;
                // With a null permissions collection no detail is saved and rta.Error_Id keeps the
                // copied 0, so the range itself is still saved below.
                if (Ent.SyncServidoresRangosPermisos != null)
                {
                    List<Lansazo.DataAccess.SyncServidoresRangosPermisos> Ec = new List<Lansazo.DataAccess.SyncServidoresRangosPermisos>();
                    foreach (var Det in Ent.SyncServidoresRangosPermisos)
                    {
                        // Save is called before the detail's error is checked. With three details
                        // where the second reports Error_Id 5, the first and second are saved, the
                        // second's error is copied into rta, and the third is never saved.
                        Det.Save(Model.DataBaseObjects.EntityState.Added);
                        // Only a positive Error_Id stops the loop; zero or negative values let the
                        // detail continue as a success.
                        if (Det.Error_Id > 0)
                        {
                            rta.Error_Id        = Det.Error_Id;
                            rta.Error_Nombre    = Det.Error_Nombre;
                            // Error_Nombre2 is cleared rather than taken from the detail, so a
                            // detail failure never carries the range's earlier Error_Nombre2.
                            rta.Error_Nombre2   = string.Empty;
                            rta.Error_Adicional = Det.Error_Adicional;
                            break;
                        }
                        Ec.Add(Det);
                    }
                    // The returned range never carries permission details, whether or not they
                    // were saved.
                    rta.SyncServidoresRangosPermisos = null;
                }
                // This check sees the error copied from a failing detail, so one failed permission
                // keeps the range from being saved with EntityState.None.
                if (rta.Error_Id ==0)
                   Ent.Save(Model.DataBaseObjects.EntityState.None);

            }
            else
                return new Lansazo.DataAccess.SyncServidoresRangos { Error_Id = Ent.Error_Id, Error_Nombre = Ent.Error_Nombre, Error_Nombre2 = Ent.Error_Nombre2, Error_Adicional = Ent.Error_Adicional };
            // On the success path rta is returned even when a detail error was copied into it, so
            // callers must read Error_Id rather than assume success.
            return rta;
        }

        /// <summary>
        /// Copies the server's own fields without any database call; SyncEmpresa,
        /// SyncTablasPermisos_SyncServidor and SyncServidoresRangos are read but left null on the
        /// result.
        /// </summary>
        public Lansazo.DataAccess.SyncServidor MostrarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent)
        {
            Lansazo.DataAccess.SyncServidor rta = new Lansazo.DataAccess.SyncServidor();
            rta.Id                                      = Ent.Id                                     ;
            rta.Rango1                                  = Ent.Rango1                                 ;
            rta.Rango2                                  = Ent.Rango2                                 ;
            rta.LlaveUnica                              = Ent.LlaveUnica                             ;
            rta.Error_Id                                = Ent.Error_Id                               ;
            rta.Error_Nombre                            = Ent.Error_Nombre                           ;
            rta.Error_Nombre2                           = Ent.Error_Nombre2                          ;
            rta.Error_Adicional                         = Ent.Error_Adicional                        ;
            if (Ent.SyncEmpresa != null)
            {
                List<Lansazo.DataAccess.SyncEmpresa> Ec = new List<Lansazo.DataAccess.SyncEmpresa>();
                // Each company copy keeps IdSyncServidor and the SyncServidor navigation reference
                // from the incoming detail.
                foreach (var Det in Ent.SyncEmpresa)
                {
                    Lansazo.DataAccess.SyncEmpresa Item = new Lansazo.DataAccess.SyncEmpresa();
                    Item.Id                    = Det.Id                   ; 
                    Item.IdEmpresa             = Det.IdEmpresa            ; 
                    Item.IdNit                 = Det.IdNit                ; 
                    Item.Nombre                = Det.Nombre               ; 
                    Item.Fecha                 = Det.Fecha                ; 
                    Item.IdSyncServidor        = Det.IdSyncServidor       ; 
                    Item.SyncServidor          = Det.SyncServidor         ;
                    Ec.Add(Item);
                }
                // Set to null whether the incoming collection had items or not.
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
                    // Nested range permissions are cleared for every range copy, so no permission
                    // data passes through this method.
                    Item.SyncServidoresRangosPermisos              = null                                     ;
                    Ec.Add(Item);
                }
                rta.SyncServidoresRangos = null;
            }
            return rta;
        }

        /// <summary>
        /// Copies the table definition, including Orden, CampoOrden, CampoFecha and Id_Terceros,
        /// without a database call; SyncTablas_ColumnasGuid is left null on the result.
        /// </summary>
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
            rta.Id_Terceros         = Ent.Id_Terceros;
            rta.Error_Id            =Ent.Error_Id           ;
            rta.Error_Nombre        =Ent.Error_Nombre       ;
            rta.Error_Nombre2       =Ent.Error_Nombre2      ;
            rta.Error_Adicional     =Ent.Error_Adicional    ;
            if (Ent.SyncTablas_ColumnasGuid != null)
            {
                List<Lansazo.DataAccess.SyncTablas_ColumnasGuid> Ec = new List<Lansazo.DataAccess.SyncTablas_ColumnasGuid>();
                foreach (var Det in Ent.SyncTablas_ColumnasGuid)
                {
                    // Each column copy carries its ten text slots, ten numeric slots, three date
                    // slots and the AddNew, Modify and Delete flags.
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
                    Item.SyncTablas                                = Det.SyncTablas                          ;
                    Ec.Add(Item);
                }
                // The returned table carries no column entries, whatever the incoming collection
                // held.
                rta.SyncTablas_ColumnasGuid = null;
            }
            return rta;
        }

        /// <summary>
        /// Copies the parameters, Password included, field by field; only the related server is
        /// rebuilt from a database lookup.
        /// </summary>
        public Lansazo.DataAccess.SyncParametros MostrarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent)
        {
            Lansazo.DataAccess.SyncParametros rta = new Lansazo.DataAccess.SyncParametros();
            rta.Id                                      =Ent.Id                                 ;
            rta.EsServidor                              =Ent.EsServidor                         ;
            rta.ClienteEnviaPrimero                     =Ent.ClienteEnviaPrimero                ;
            rta.Password                                =Ent.Password                           ;
            rta.TiempoEsperaMilisg                      =Ent.TiempoEsperaMilisg                 ;
            rta.WhereTablasYColumns                     =Ent.WhereTablasYColumns                ;
            rta.IdSyncServidor                          =Ent.IdSyncServidor                     ;
            rta.Error_Id                                =Ent.Error_Id                           ;
            rta.Error_Nombre                            =Ent.Error_Nombre                       ;
            rta.Error_Nombre2                           =Ent.Error_Nombre2                      ;
            rta.Error_Adicional                         =Ent.Error_Adicional                    ;
            // When no server is attached, rta.SyncServidor is never assigned here.
            if (Ent.SyncServidor != null)
            {
                // Only Ent.SyncServidor.Id is sent to the lookup, so every other value in the
                // incoming server is ignored and replaced by what ConsultasCatalogos returns.
                rta.SyncServidor = Lansazo.DataAccess.ConsultasCatalogos.MostrarSyncServidor(new Lansazo.DataAccess.SyncServidor
                {
                    Id =Ent.SyncServidor.Id
                });
                // The three collections of the fetched server are cleared after the lookup, so the
                // parameters come back with only the server's top-level fields.
                rta.SyncServidor.SyncEmpresa = null;
                rta.SyncServidor.SyncTablasPermisos_SyncServidor = null;
                rta.SyncServidor.SyncServidoresRangos = null;
            }
            
            return rta;
        }
    }
}
