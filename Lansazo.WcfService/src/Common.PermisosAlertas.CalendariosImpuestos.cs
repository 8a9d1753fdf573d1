/*
 * Manages tax-calendar alerts for the Common service. PermisosAlertasCalendarios walks each
 * requested alert permission, each active requested company and each user holding that permission,
 * and creates one user task per matching calendar deadline, saving each task through
 * UsuariosTareasSaveChanges. The remaining methods only read: alert permissions as combo items,
 * calendars filtered by an Entity SQL predicate built from optional criteria, and calendars picked
 * by id. Each method opens its own MainEntities context and disposes it in a finally block, so
 * calls share no context.
 */
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;

namespace Lansazo.WcfService
{
	public partial class Common 
    {
        #region Permisos_Alertas_Calendario_Impuestos_Alertas

        /// <summary>
        /// Tasks per user and company equal the calendar rows for that permission and company; e.g.
        /// 4 users and 5 matching rows for one company yield 20 saved tasks for that company.
        /// </summary>
        public void PermisosAlertasCalendarios(int[] Permiso, int[] Empresa)
        {
            #region Declarar variables 
            Permisos_Alertas Permiso_Alerta;
            List<Calendario_Impuestos> Calendarios;
            List<Calendario_Impuestos> CalendariosAlerta;
            #endregion

            MainEntities db = new MainEntities();
            try
            {
                // All calendars are loaded once and filtered in memory for each permission and
                // company pair, instead of querying inside the loops.
                Calendarios = db.Calendario_Impuestos.Select(ctx => ctx).ToList();//CALENDARIOS DE LAS EMPRESAS
                List<Empresas> Empr = db.Empresas.Where(d => Empresa.Contains(d.IdEmpresa)).ToList();
                // Only requested companies that exist and have EmpresaActiva true get tasks;
                // unknown ids are dropped silently. Empr still holds the inactive ones, which the
                // name lookup below does not need.
                int[] IdEmpresas = Empr.Where(h => h.EmpresaActiva == true).Select(x => x.IdEmpresa).ToArray();

                //SE RECORRAN LOS PERMISOS RECIBIDOS
                for (int a = 0; a < Permiso.Length; a++)
                {
                    //USUARIOS QUE TIENEN ACCESO A ESTA ALERTA
                    List<GetPermisosAlertas_Result> Usuarios = db.GetPermisosAlertas(Permiso[a], 0).Select(x => x).ToList();
                    // If no requested company is active, no tasks are created for any permission.
                    for (int b = 0; b < IdEmpresas.Length; b++)
                    {
                        for (int c = 0; c < Usuarios.Count; c++)
                        {
                            #region Instancias e inicialización de variables
                            int IdPermAlerta = Permiso[a];
                            int IdEmpresa = IdEmpresas[b];
                            // Single throws when the permission id has no row or more than one,
                            // which aborts the whole run, including tasks not yet saved. It is
                            // queried again for every user.
                            Permiso_Alerta = db.Permisos_Alertas.Where(ctx => ctx.IdPermAlerta == IdPermAlerta).Single();

                            int d = 0;
                            Usuarios_Tareas ut;
                            #endregion

                            //ESTRUCTURA DE CADA TAREA
                            CalendariosAlerta = Calendarios.Where(ctx => ctx.IdPermAlerta == IdPermAlerta && ctx.IdEmpresa == IdEmpresa).ToList();
                            for (; d < CalendariosAlerta.Count; d++)
                            {
                                // All three date fields take the calendar's
                                // FechaLimitePresentacion. The description joins the permission
                                // name and the company name. A null user id becomes 0 through
                                // GetValueOrDefault.
                                ut = new Usuarios_Tareas
                                {
                                    IdPermAlerta = Permiso_Alerta.IdPermAlerta,
                                    Descripcion = string.Concat(Permiso_Alerta.NomPermAlerta, " - ", Empr.First(x => x.IdEmpresa == IdEmpresa).NomEmpresa),
                                    AlertaTipo = 2,
                                    Habilitado = true,
                                    IdUs = Usuarios[c].IdUs.GetValueOrDefault(),
                                    Fecha = CalendariosAlerta[d].FechaLimitePresentacion,
                                    FechaPorFacturacion = CalendariosAlerta[d].FechaLimitePresentacion,
                                    FechaCopy = CalendariosAlerta[d].FechaLimitePresentacion,
                                    TipAsig = 0,
                                    Estado = 1
                                };
                                // The task is marked as added before saving so UsuariosTareasSaveChanges
                                // inserts it instead of treating it as existing.
                                MarkObjectTracker.MarkAsAdded<Usuarios_Tareas>(ut);
                                UsuariosTareasSaveChanges(ut); //SE AGREGA USUARIO - TAREA
                            }
                        }
                    }
                }
            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }
        }

        #endregion

        #region Calendarios

        /// <summary>
        /// Lists every alert permission as an id and name pair. No tracking is needed because
        /// nothing is written back.
        /// </summary>
        public List<CombosUI> PermisosAlertasCalendarioImpuestosAlertasFillCombo()
        {
            MainEntities db = new MainEntities();
            try
            {
                return db.Permisos_Alertas.AsNoTracking().Select(ctx => new CombosUI
                {
                    Codigo = ctx.IdPermAlerta,
                    Descripcion = ctx.NomPermAlerta
                }).ToList();
            }
            finally
            { if (db != null) db.Dispose(); }
        }

        #endregion

        #region Métodos SeguimientoImpuestos

        public List<Calendario_Impuestos> CalendariosImpuestosGet(bool Todos, int Codigo, int Periodo, int IdPermalerta, int DigitoNit)
        {
            #region Variables de ejecución

            // Every clause starts with " AND ", so the first one is cut off before the predicate
            // is used.
            string query = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> args = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            List<Calendario_Impuestos> lst = null;

            #endregion

            #region Construcción del query y parametros

            if (Todos == false)
            {
                if (Codigo > 0)
                {
                    query += " AND it.IdCalImpto = @IdCalImpto";
                    args.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IdCalImpto", Codigo));
                }

                if (Periodo > 0)
                {
                    query += " AND it.IdPeriodo = @Periodo";
                    args.Add(new System.Data.Entity.Core.Objects.ObjectParameter("Periodo", Periodo));
                }

                if (IdPermalerta > 0)
                {
                    query += " AND it.IdPermAlerta = @IdPermAlerta";
                    args.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IdPermAlerta", IdPermalerta));
                }

                if (DigitoNit > 0)
                {
                    query += " AND it.DigitoNit = @DigitoNit";
                    args.Add(new System.Data.Entity.Core.Objects.ObjectParameter("DigitoNit", DigitoNit));
                }
            }

            #endregion

            MainEntities db = new MainEntities();
            try
            {
                if (Todos == true || string.IsNullOrEmpty(query))
                    lst = db.Calendario_Impuestos.AsNoTracking().OrderBy(ctx => ctx.IdCalImpto).ToList();
                else
                {
                    // The predicate uses "it", the default Entity SQL alias for the set's rows,
                    // with parameter names matching the @ placeholders.
                    ObjectSet<Lansazo.DataAccess.Calendario_Impuestos> table = this.CreateNoTrackingSet<Lansazo.DataAccess.Calendario_Impuestos>(db);
                    table.MergeOption = MergeOption.NoTracking;
                    // Example: Periodo 3 with the other filters at 0 gives " AND it.IdPeriodo =
                    // @Periodo"; the Substring leaves "it.IdPeriodo = @Periodo". Both branches
                    // sort by IdCalImpto.
                    lst = table.Where(query.Substring(" AND ".Length), args.ToArray()).OrderBy(ctx => ctx.IdCalImpto).ToList();
                }
            }
            finally
            { if (db != null) db.Dispose(); }

            return lst;
        }

        /// <summary>
        /// Returns the calendars whose IdCalImpto is in ids, with no set order; ids that have no
        /// row are skipped.
        /// </summary>
        public List<Calendario_Impuestos> CalendariosImpuestosGetDatos(int[] ids)
        {
            MainEntities dbDatos = new MainEntities();
            try
            {
                return dbDatos.Calendario_Impuestos.AsNoTracking().Where(cod => ids.Contains(cod.IdCalImpto)).ToList();
            }
            finally
            { if (dbDatos != null) dbDatos.Dispose(); }
        }
        #endregion
    }
}
