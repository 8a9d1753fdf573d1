/*
 * Serves ticket lookups and saves for first-level ticket groupings, opening a new MainEntities
 * context inside each call and materializing results with ToList before that context is disposed.
 * TicketsFind turns optional text filters into an Entity SQL predicate with named parameters, or
 * returns every ticket when no filter applies. TicketsAgrup1SaveChanges validates a grouping
 * through ValidateAgrup1Changes, which calls TicketsAgrup1Duplicada for new records, then applies
 * the entity's tracked changes to a fresh context and saves. Any exception in that save path is
 * logged and returned as result code 106 instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Diagnostics;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Tickets_Seguim
        /// <summary>
        /// Contains over the id array is translated into a set-membership test in the query, so an
        /// empty array yields an empty list.
        /// </summary>
        public IEnumerable<Tickets_Seguim> TicketsSeguimGet(int[] ids)
        {
            using (var db = new MainEntities())
            {
                var Tickets_Seguims = db.Tickets_Seguim
                    .Where(p => ids.Contains(p.IdTicket));

                return Tickets_Seguims.ToList();
            }
        }
        #endregion

        #region Tickets
        /// <summary>
        /// Reports true when at least one ticket already has this code; the count runs in the
        /// database.
        /// </summary>
        public bool TicketCodigoDuplicado(int CodTick)
        {
            bool CodDup = false;
            using (var context = new MainEntities())
            {

                var ctx = context.Tickets.Where(m => m.CodTicket == CodTick);

                if (ctx.Count() > 0)
                    CodDup = true;
            }

            return CodDup;
        }

        public IEnumerable<Tickets> TicketsFind(bool todos, string codigo, string cliente, string idEstado, string responsable, string FechaIniTick, string FechaFinTick)
        {
            var strMascara = "";
            var pars = new List<ObjectParameter>();
            // Each parameter name added to pars must match its @name in the clause, because Where
            // binds them by name.
            if (!todos)
            {
                if (codigo.Length > 0)
                {
                    var Cod = CommonFunctions.ConvertToInt(codigo);
                    // Every clause is added with AndWhere, which puts " and " only between
                    // clauses, so any combination of filters gives one well-formed predicate.
                    strMascara = strMascara.AndWhere("it.CodTicket = @Cod");
                    pars.Add(new ObjectParameter("Cod", Cod));
                }
                if (cliente.Length > 0)
                {
                    var idCliente = CommonFunctions.ConvertToInt(cliente);
                    strMascara = strMascara.AndWhere("it.idCliente = @idCliente");
                    pars.Add(new ObjectParameter("idCliente", idCliente));
                }
                if (idEstado.Length > 0)
                {
                    var Est = CommonFunctions.ConvertToInt(idEstado);
                    strMascara = strMascara.AndWhere("it.idEstado = @Est");
                    pars.Add(new ObjectParameter("Est", Est));
                }
                if (responsable.Length > 0)
                {
                    var Resp = CommonFunctions.ConvertToInt(responsable);
                    strMascara = strMascara.AndWhere("it.idResponsable = @Resp");
                    pars.Add(new ObjectParameter("Resp", Resp));
                }
                if (FechaIniTick.Length > 0)
                {
                    DateTime Fec = Convert.ToDateTime(FechaIniTick);
                    strMascara = strMascara.AndWhere("it.FechaApert >= @Fec");
                    pars.Add(new ObjectParameter("Fec", Fec));
                }
                // The end date is pushed to 23:59:59 of its day so that tickets opened at any time
                // on that day still match the inclusive bound.
                if (FechaFinTick.Length > 0)
                {
                    DateTime Fec = Convert.ToDateTime(FechaFinTick);
                    DateTime Fec2;
                    Fec2 = Fec.AddHours(23).AddMinutes(59).AddSeconds(59);
                    strMascara = strMascara.AndWhere("it.FechaApert <= @Fec2");
                    pars.Add(new ObjectParameter("Fec2", Fec2));
                }
            }
            using (var context = new MainEntities())
            {
                // The unfiltered path reads from context.Tickets without ordering, while the
                // filtered path below uses a no-tracking set ordered by CodTicket.
                if (todos || strMascara.Length == 0)
                     return context.Tickets.ToList();

                var Tickets = this.CreateNoTrackingSet<Tickets>(context)
                    .Where(strMascara, pars.ToArray())
                    .OrderBy(p => p.CodTicket);

                return Tickets.ToList();
            }
        }
        #endregion

        #region Tickets_Agrup1
        public IEnumerable<Tickets_Agrup1> TicketsAgrup1Get(int[] ids)
        {
            using (var db = new MainEntities())
            {
                var Tickets_Agrups1 = db.Tickets_Agrup1
                    .Where(p => ids.Contains(p.IdAgrup1));

                return Tickets_Agrups1.ToList();
            }
        }

        /// <summary>
        /// Returns code 0 when the record may be saved, 102 for a zero id, 103 for a missing code
        /// or description, and 104 for a new record whose id already exists; checks stop at the
        /// first failure.
        /// </summary>
        private ModificacionUI_V2 ValidateAgrup1Changes(Tickets_Agrup1 ticketsAgr1)
        {
            var resultado = new ModificacionUI_V2 { Resultado = 0, Mensaje = "" };
            var registro = ticketsAgr1;

            // Deleted records skip every check, so a removal is never blocked by empty fields.
            if (registro.ChangeTracker.State == EntityStateLocal.Deleted)
                return resultado;

            if (registro.IdAgrup1 == 0)
            {
                resultado.Resultado = 102;
                resultado.Mensaje = "El identificador no es válido.";
                return resultado;
            }

            if (string.IsNullOrEmpty(registro.Codigo))
            {
                resultado.Resultado = 103;
                resultado.Mensaje = Lansazo.Services.Resources.VistaValidacionesErrorRegistroNO;
                return resultado;
            }

            if (string.IsNullOrEmpty(registro.Descripcion))
            {
                resultado.Resultado = 103;
                resultado.Mensaje = "La descripción es obligatoria.";
                return resultado;
            }

            // The duplicate lookup only runs for Added records, since a modified record is
            // expected to find itself in the table.
            if (registro.ChangeTracker.State == EntityStateLocal.Added)
            {
                if (TicketsAgrup1Duplicada(registro.IdAgrup1))
                {
                    resultado.Resultado = 104;
                    resultado.Mensaje = Lansazo.Services.Resources.VistaValidacionesErrorTablaDependiente;
                    return resultado;
                }
            }

            return resultado;
        }
        public ModificacionUI_V2 TicketsAgrup1SaveChanges(Tickets_Agrup1 ticketsAgr1)
        {
            try
            {
                ModificacionUI_V2 resultado = new ModificacionUI_V2 { Resultado = 0, Mensaje = "" };

                // Validation runs only when ConexionActiva returns true; otherwise the changes are
                // applied without any of these checks.
                if (this.ConexionActiva())
                {
                    resultado = ValidateAgrup1Changes(ticketsAgr1);

                    if (resultado.Resultado != 0)
                    {
                        return resultado;
                    }
                }

                using (var contexto = new MainEntities())
                {
                    // ApplyChanges attaches the entity to this new context with the state carried
                    // in its ChangeTracker, which decides whether SaveChanges inserts, updates or
                    // deletes.
                    contexto.ApplyChanges(ticketsAgr1);

                    // A save that affects no rows returns the predefined ResultadoManager result
                    // rather than the success value.
                    if (contexto.SaveChanges() <= 0)
                    {
                        return ResultadoManager.RecordContextSaveChangesNo_0;
                    }
                }

                return resultado;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(string.Concat("Error: ", ex.GetType().FullName, " - ", ex.Message));
                string mensage = this.ObtenerMensajeError(ex);

                // The text from ObtenerMensajeError is preferred, and the raw exception message is
                // used when it comes back null or empty.
                return new ModificacionUI_V2 { Resultado = 106, Mensaje = (string.IsNullOrEmpty(mensage) ? ex.Message : mensage) };
            }
        }

        /// <summary>
        /// Returns true when any Tickets_Agrup1 row already has this IdAgrup1;
        /// ValidateAgrup1Changes uses it to reject new records with a taken id.
        /// </summary>
        public bool TicketsAgrup1Duplicada(int TicketsAgr1)
        {
            int idTicketsAgrup1Par = TicketsAgr1;
            bool registroDuplicado = false;

            using (var contexto = new MainEntities())
            {
                var _query = contexto.Tickets_Agrup1.Where(x => x.IdAgrup1 == idTicketsAgrup1Par).Count();

                if (_query > 0)
                {
                    registroDuplicado = true;
                }
            }
            
            return registroDuplicado;

        }

        #endregion


    }
}
