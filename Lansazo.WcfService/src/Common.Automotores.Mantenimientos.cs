/*
 * Gives save, search and lookup operations for maintenance types and vehicle groups, reads and
 * saves a vehicle's maintenances and their records, and turns document readings into maintenance
 * records and user tasks. Every public method works in its own MainEntities context, and query
 * results are materialized with ToList before that context is disposed. Saves go through
 * AutomotoresGuardar, which applies the entity's tracked state and maps the outcome to a
 * ModificacionUI_V2 code. The records GenerarTiempoMaquina writes feed the last reading that
 * GenerarAlertaMantenimientos compares a new reading against.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The vehicle maintenance back end (IZS_Automotores; LansazoServiceRest.Automotores.Mantenimientos.cs and
    /// .GestionBaseDeDatos.VersionesLicencias.cs reach it as MantenimientosTiposLogic, AutomotoresAgrupLogic,
    /// MantenimientosLogic, MantenimientosRegLogic and ReparacionesAutoDataAccess): maintenance types, vehicle groups,
    /// the maintenances of a vehicle and their records, in the pattern of Common.Reparaciones.cs and
    /// Common.Automotores.Consultas.cs.
    /// </summary>
    public partial class Common
    {
        #region Reparacion_Automotores_Mant_Tipos
        /// <summary>
        /// Returns ErrorCode 0 on success, -110 when nothing was saved, and -10 with a message on
        /// an exception.
        /// </summary>
        public ModificacionUI_V2 MantenimientosTiposSaveChanges(Reparacion_Automotores_Mant_Tipos TipoMant)
        {
            return AutomotoresGuardar(TipoMant, "MantenimientosTiposSaveChanges");
        }

        /// <summary>
        /// Only the IdTipoMant key is checked, not NomTipoMant.
        /// </summary>
        public bool MantenimientosTiposDuplicada(int TipoMant)
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Reparacion_Automotores_Mant_Tipos.Any(t => t.IdTipoMant == TipoMant);
            }
        }

        public IEnumerable<Reparacion_Automotores_Mant_Tipos> MantenimientosTiposFind(bool todos, string codigo, string descripcion)
        {
            string sql = ""; List<ObjectParameter> listparams = new List<ObjectParameter>();
            if (todos == false)
            {
                if (codigo.Length > 0)
                {
                    sql += " and (it.IdTipoMant = @xcodigo)";
                    listparams.Add(new ObjectParameter("xcodigo", int.Parse(codigo)));
                }
                if (descripcion.Length > 0)
                {
                    // The description is passed to LIKE as given, so unless the caller adds % or _
                    // wildcards it matches only the exact text.
                    sql += " and (it.NomTipoMant like @xdescripcion)";
                    listparams.Add(new ObjectParameter("xdescripcion", descripcion));
                }
            }
            using (MainEntities ctx = new MainEntities())
            {
                // With no filter, the context's plain set is queried directly instead of taking
                // the Entity SQL path.
                if (sql.Length == 0)
                    return ctx.Reparacion_Automotores_Mant_Tipos.OrderBy(p => p.IdTipoMant).ToList();
                ObjectSet<Reparacion_Automotores_Mant_Tipos> objset = CreateNoTrackingSet<Reparacion_Automotores_Mant_Tipos>(ctx);
                // AppendOnly, set right after CreateNoTrackingSet returns the set, attaches
                // fetched types to the context without overwriting ones it already holds.
                objset.MergeOption = MergeOption.AppendOnly;
                return objset.Where(sql, listparams.ToArray()).OrderBy(p => p.IdTipoMant).ToList();
            }
        }

        public int MantenimientosTiposMaxima()
        {
            using (MainEntities ctx = new MainEntities())
            {
                // Gives the next free code. DefaultIfEmpty yields 0 on an empty table, giving 1;
                // codes 1, 4 and 7 give 8, so gaps are not reused.
                return ctx.Reparacion_Automotores_Mant_Tipos.Select(t => t.IdTipoMant).DefaultIfEmpty().Max() + 1;
            }
        }

        public IEnumerable<EntidadBaseUI> MantenimientosTiposFillsCombos()
        {
            using (MainEntities ctx = new MainEntities())
            {
                // The list is unordered; the combo receives IdTipoMant as Codigo and NomTipoMant
                // as Descripcion.
                return ctx.Reparacion_Automotores_Mant_Tipos.Select(p => new EntidadBaseUI() { Codigo = p.IdTipoMant, Descripcion = p.NomTipoMant }).ToList();
            }
        }
        #endregion

        #region Reparacion_Automotores_Agrup
        public IEnumerable<Reparacion_Automotores_Agrup> AutomotoresAgrupGet(int[] ids)
        {
            using (MainEntities ctx = new MainEntities())
            {
                // Contains becomes an IN list in SQL, and an empty array returns an empty list.
                return ctx.Reparacion_Automotores_Agrup.Where(a => ids.Contains(a.IdAgrup)).ToList();
            }
        }

        public ModificacionUI_V2 AutomotoresAgrupSaveChanges(Reparacion_Automotores_Agrup Agrup)
        {
            return AutomotoresGuardar(Agrup, "AutomotoresAgrupSaveChanges");
        }

        /// <summary>
        /// Only the IdAgrup key is checked.
        /// </summary>
        public bool AutomotoresAgrupDuplicada(int Agrup)
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Reparacion_Automotores_Agrup.Any(a => a.IdAgrup == Agrup);
            }
        }

        /// <summary>
        /// Follows the same pattern as MantenimientosTiposFind with a third filter. id must parse
        /// as an integer, and codigo and descripcion are matched with LIKE exactly as passed.
        /// </summary>
        public IEnumerable<Reparacion_Automotores_Agrup> AutomotoresAgrupFind(bool todos, string id, string codigo, string descripcion)
        {
            string sql = ""; List<ObjectParameter> listparams = new List<ObjectParameter>();
            if (todos == false)
            {
                if (id.Length > 0)
                {
                    sql += " and (it.IdAgrup = @xid)";
                    listparams.Add(new ObjectParameter("xid", int.Parse(id)));
                }
                if (codigo.Length > 0)
                {
                    sql += " and (it.CodigoAgrup like @xcodigo)";
                    listparams.Add(new ObjectParameter("xcodigo", codigo));
                }
                if (descripcion.Length > 0)
                {
                    sql += " and (it.NomAgrup like @xdescripcion)";
                    listparams.Add(new ObjectParameter("xdescripcion", descripcion));
                }
            }
            using (MainEntities ctx = new MainEntities())
            {
                if (sql.Length == 0)
                    return ctx.Reparacion_Automotores_Agrup.OrderBy(p => p.IdAgrup).ToList();
                ObjectSet<Reparacion_Automotores_Agrup> objset = CreateNoTrackingSet<Reparacion_Automotores_Agrup>(ctx);
                objset.MergeOption = MergeOption.AppendOnly;
                return objset.Where(sql, listparams.ToArray()).OrderBy(p => p.IdAgrup).ToList();
            }
        }

        public int AutomotoresAgrupMaxima()
        {
            using (MainEntities ctx = new MainEntities())
            {
                // Gives the next free IdAgrup, 1 for an empty table; gaps are not reused.
                return ctx.Reparacion_Automotores_Agrup.Select(a => a.IdAgrup).DefaultIfEmpty().Max() + 1;
            }
        }
        #endregion

        #region Reparacion_Automotores_Mantenimientos
        /// <summary>The maintenances set up for one vehicle.</summary>
        public IEnumerable<Reparacion_Automotores_Mantenimientos> MantenimientosGet(string idAuto)
        {
            using (MainEntities ctx = new MainEntities())
            {
                // IdAutomotor is a string key, and no match gives an empty list.
                return ctx.Reparacion_Automotores_Mantenimientos.Where(m => m.IdAutomotor == idAuto).OrderBy(m => m.IdMant).ToList();
            }
        }

        /// <summary>The maintenances of one maintenance type (the contract names its argument IdTipoMant).</summary>
        public IEnumerable<Reparacion_Automotores_Mantenimientos> MantenimientosGetById(int IdTipoMant)
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Reparacion_Automotores_Mantenimientos.Where(m => m.IdTipoMant == IdTipoMant).OrderBy(m => m.IdMant).ToList();
            }
        }

        public EntidadBaseUI MantenimientosSaveChanges(Reparacion_Automotores_Mantenimientos mant)
        {
            ModificacionUI_V2 mod = AutomotoresGuardar(mant, "MantenimientosSaveChanges");
            // Codigo carries the entity's IdMant as it stands after the save call. Error is true
            // for any nonzero ErrorCode, and Descripcion holds the error message, which is empty
            // on success.
            return new EntidadBaseUI() { Codigo = mant.IdMant, Error = mod.ErrorCode != 0, Descripcion = mod.ErrorMessage };
        }

        /// <summary>
        /// Records the machine time a document gives its vehicle: for each maintenance set up for the
        /// header's vehicle, one record dated as the header, whose reading (ValorMant) is the highest
        /// final reading of the document's lines and whose quantity is the time they add up
        /// (CantidadFin - CantidadIni). False when the header names no vehicle, the vehicle has no
        /// maintenance or no record is written.
        /// </summary>
        public bool GenerarTiempoMaquina(Encabezados enc)
        {
            // A null header, or one without a vehicle, returns before any context is opened.
            if (enc == null || string.IsNullOrEmpty(enc.IdAutomotor)) return false;
            using (MainEntities ctx = new MainEntities())
            {
                var movs = ctx.Encabezados_Mov.Where(m => m.IdEncab == enc.IdEncab).ToList();
                // Lines without CantidadFin count as 0, and with no lines at all DefaultIfEmpty
                // makes the reading 0.
                decimal lectura = movs.Select(m => m.CantidadFin ?? 0).DefaultIfEmpty().Max();
                // Lines (100,120) and (120,150) give lectura 150 and tiempo 20 + 30 = 50. A line
                // with a null CantidadIni and CantidadFin 80 would add 80, and a sum over no lines
                // is 0.
                decimal tiempo = movs.Sum(m => (m.CantidadFin ?? 0) - (m.CantidadIni ?? 0));
                var mants = ctx.Reparacion_Automotores_Mantenimientos.Where(m => m.IdAutomotor == enc.IdAutomotor).ToList();
                // Each maintenance of the vehicle gets its own record with the same reading and
                // time. These records are only queued in the context until SaveChanges.
                foreach (var mant in mants)
                {
                    ctx.Reparacion_Automotores_Mantenimientos_Registros.Add(new Reparacion_Automotores_Mantenimientos_Registros()
                    {
                        IdTipoMant = mant.IdTipoMant,
                        IdAutomotor = enc.IdAutomotor,
                        Fecha = enc.Fecha ?? DateTime.Now,
                        ValorMant = lectura,
                        Cantidad = tiempo,
                        Nota = "Documento " + enc.IdEncab
                    });
                }
                // && short-circuits, so with no maintenances SaveChanges is not called and false
                // comes back.
                return mants.Count > 0 && ctx.SaveChanges() > 0;
            }
        }
        #endregion

        #region Reparacion_Automotores_Mantenimientos_Registros
        public IEnumerable<Reparacion_Automotores_Mantenimientos_Registros> MantenimientosRegFind(bool todos, string IdAutomotor, string IdTipoMant)
        {
            using (MainEntities ctx = new MainEntities())
            {
                IQueryable<Reparacion_Automotores_Mantenimientos_Registros> query = ctx.Reparacion_Automotores_Mantenimientos_Registros;
                if (todos == false)
                {
                    if (!string.IsNullOrEmpty(IdAutomotor))
                        query = query.Where(r => r.IdAutomotor == IdAutomotor);
                    if (!string.IsNullOrEmpty(IdTipoMant))
                    {
                        // The value is parsed outside the lambda because LINQ to Entities cannot
                        // translate int.Parse.
                        int idTipo = int.Parse(IdTipoMant);
                        query = query.Where(r => r.IdTipoMant == idTipo);
                    }
                }
                // Records are sorted by date, with IdMantReg breaking ties between records of the
                // same date.
                return query.OrderBy(r => r.Fecha).ThenBy(r => r.IdMantReg).ToList();
            }
        }

        public ModificacionUI_V2 MantenimientosRegSaveChanges(Reparacion_Automotores_Mantenimientos_Registros mantReg)
        {
            return AutomotoresGuardar(mantReg, "MantenimientosRegSaveChanges");
        }

        /// <summary>
        /// Gives the user a task for each maintenance of the vehicle that the reading ValorMant has
        /// reached: due when the reading is at least the last recorded reading of its type plus the
        /// maintenance's interval (ValorMant) less its warning margin (ValorAlerta). Returns how many
        /// tasks were written.
        /// </summary>
        public int GenerarAlertaMantenimientos(int ValorMant, int usuario, string IdAutomotor)
        {
            using (MainEntities ctx = new MainEntities())
            {
                int alertas = 0;
                // Only maintenances with an interval (ValorMant not null) are taken, which makes
                // the .Value read below safe.
                var mants = ctx.Reparacion_Automotores_Mantenimientos.Where(m => m.IdAutomotor == IdAutomotor && m.ValorMant != null).ToList();
                foreach (var mant in mants)
                {
                    // The last reading of this type is the highest ValorMant among the vehicle's
                    // records of it; it is 0 when none exist, and null readings count as 0. This
                    // runs one query per maintenance.
                    decimal ultimo = ctx.Reparacion_Automotores_Mantenimientos_Registros
                        .Where(r => r.IdAutomotor == IdAutomotor && r.IdTipoMant == mant.IdTipoMant)
                        .Select(r => r.ValorMant ?? 0).DefaultIfEmpty().Max();
                    // Last reading 1000, interval 250 and margin 50 give a threshold of 1200. A
                    // reading of 1190 is skipped, while 1200 or more creates a task; a null
                    // ValorAlerta means no margin.
                    if (ValorMant < ultimo + mant.ValorMant.Value - (mant.ValorAlerta ?? 0)) continue;
                    // If the type has no row, the name is null and the task is titled just
                    // "Mantenimiento ".
                    string tipo = ctx.Reparacion_Automotores_Mant_Tipos.Where(t => t.IdTipoMant == mant.IdTipoMant).Select(t => t.NomTipoMant).FirstOrDefault();
                    ctx.Usuarios_Tareas.Add(new Usuarios_Tareas()
                    {
                        NomTarea = "Mantenimiento " + tipo,
                        NomDescripcion = "Automotor " + IdAutomotor + ": lectura " + ValorMant + ", último registro " + ultimo + ", cada " + mant.ValorMant,
                        IdUsuario = usuario,
                        FechaInicio = DateTime.Now,
                        AvisoActivo = true,
                        AvisoFecha = DateTime.Now,
                        IdGenerico = IdAutomotor
                    });
                    alertas++;
                }
                // Tasks are saved in one SaveChanges, and only when at least one was added. The
                // return value is the number of tasks added, not the number of rows saved.
                if (alertas > 0) ctx.SaveChanges();
                return alertas;
            }
        }

        /// <summary>The highest final reading (CantidadFin) of the document lines of the vehicle's headers; 0 when none.</summary>
        public decimal EncabezadosMov_CantidadFinMaxima(string IdAuto)
        {
            using (MainEntities ctx = new MainEntities())
            {
                // The join to Encabezados filters by vehicle. Rows with a null CantidadFin are
                // excluded, and an empty result gives 0 through DefaultIfEmpty.
                return (from m in ctx.Encabezados_Mov
                        join e in ctx.Encabezados on m.IdEncab equals e.IdEncab
                        where e.IdAutomotor == IdAuto && m.CantidadFin != null
                        select m.CantidadFin.Value).DefaultIfEmpty().Max();
            }
        }

        /// <summary>
        /// How many headers of the same vehicle came after this one (0: it is the vehicle's last
        /// record, whose readings may still change).
        /// </summary>
        public int ValidateLastRegMaquinaria(int IdEncab)
        {
            using (MainEntities ctx = new MainEntities())
            {
                string idAuto = ctx.Encabezados.Where(e => e.IdEncab == IdEncab).Select(e => e.IdAutomotor).FirstOrDefault();
                // An unknown IdEncab, or a header without a vehicle, returns 0, the same as a last
                // record.
                if (string.IsNullOrEmpty(idAuto)) return 0;
                // Order is taken from IdEncab, so any header of the same vehicle with a larger id
                // counts as later.
                return ctx.Encabezados.Count(e => e.IdAutomotor == idAuto && e.IdEncab > IdEncab);
            }
        }

        /// <summary>
        /// True when no other record of the vehicle's maintenance type is dated after fecha, i.e. the
        /// record Idreg (0 for a new one) is or would be the last of its type.
        /// </summary>
        public bool ValidateLastRegMantenimiento(string IdAuto, int TipoMant, DateTime fecha, int Idreg)
        {
            using (MainEntities ctx = new MainEntities())
            {
                // Idreg is excluded so a record being edited does not block itself. Only strictly
                // later dates count, so another record on the same fecha still passes.
                return !ctx.Reparacion_Automotores_Mantenimientos_Registros.Any(r => r.IdAutomotor == IdAuto && r.IdTipoMant == TipoMant && r.IdMantReg != Idreg && r.Fecha > fecha);
            }
        }
        #endregion

        /// <summary>The save of Common.Reparaciones.cs (ReparacionMarcasSaveChanges) for the maintenance tables.</summary>
        private ModificacionUI_V2 AutomotoresGuardar<T>(T entidad, string metodo) where T : class, IObjectWithEstate
        {
            try
            {
                using (MainEntities ctx = new MainEntities())
                {
                    // ApplyChanges attaches the entity according to the change state it carries,
                    // so the caller must set that state before sending it.
                    ctx.ApplyChanges<T>(entidad);
                    // Zero affected rows is reported as -110 rather than as success.
                    if (ctx.SaveChanges() <= 0) return new ModificacionUI_V2(-110, "No se registraron cambios");
                }
                return new ModificacionUI_V2() { ErrorCode = 0, ErrorMessage = "" };
            }
            catch (Exception e)
            {
                // The log line names the failing public method through metodo, so each caller
                // passes its own name.
                EscribirEnLogError($"Lansazo.WcfService.Common.{metodo} - Exception: {MostrarExceptionCompleta(e)} - InnerException: {ObtenerExceptionMasInterna(e)}");
                string mensaje = GenerarMensajeException(e);
                // The client receives -10 with the GenerarMensajeException text, or with the
                // innermost exception's text when that is blank.
                return new ModificacionUI_V2(-10, string.IsNullOrWhiteSpace(mensaje) ? ObtenerExceptionMasInterna(e) : mensaje);
            }
        }
    }
}
