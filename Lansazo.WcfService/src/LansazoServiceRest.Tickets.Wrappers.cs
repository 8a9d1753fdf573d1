/*
 * Exposes service operations for ticket states, two levels of ticket groupings (Agrup1 and Agrup2)
 * and a per-client ticket view, and each operation hands its work to a fresh Common instance, so
 * no state is shared between calls. Read operations turn the returned entities into _NoRef objects
 * and materialize them with ToList. Save operations for each entity go through one private helper.
 * The helper converts the _NoRef to an entity, lets a Mark* action set the change state, and calls
 * the matching SaveChanges. Exceptions do not reach the caller: each method reports through
 * Errors.MsgBox and returns a fallback, which is null for lists and save results, 0 for Maxima and
 * false for duplicate checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    // IZSR_Tickets operations, written in the pattern of their neighbours
    // (TicketsGet and TicketsSaveChanges_* in LansazoServiceRest.Tickets.CodigosImpresoras.cs, the Common wrappers in
    // LansazoServiceRest.Nomina.CentrosCostos.cs): each one calls the Common method of the same name.
    public partial class LansazoServiceRest
    {
        #region Tickets_Estados

        /// <summary>
        /// Loads ticket states by id. ids is a list of integers joined by the character 't', and a
        /// null or empty string passes a null array to Common. Any piece that int.Parse rejects
        /// raises a FormatException, which the catch below turns into a null result.
        /// </summary>
        public IEnumerable<Tickets_Estados_NoRef> EstadosTicketsGet(string ids)
        {
            try
            {
                var db = new Common();
                // Example: "4t9t15" splits into "4", "9" and "15" and becomes {4, 9, 15}. "4tt9"
                // yields an empty piece and fails to parse.
                int[] arrayIds = string.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray();
                // ToList runs the query and every Tickets_Estados_NoRef constructor inside the
                // try, so a failure during conversion is reported here rather than when the result
                // is later enumerated.
                return db.EstadosTicketsGet(arrayIds).Select(x => new Tickets_Estados_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "EstadosTicketsGet", ""));
                // ToList never yields null, so a null from this method means the call failed,
                // which is different from an empty list of states.
                return null;
            }
        }

        public IEnumerable<Tickets_Estados_NoRef> EstadosTicketsFind(Boolean todos, String codigo, String descripcion)
        {
            try
            {
                var db = new Common();
                return db.EstadosTicketsFind(todos, codigo, descripcion).Select(x => new Tickets_Estados_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "EstadosTicketsFind", ""));
                return null;
            }
        }

        /// <summary>
        /// Passes Common's value straight through.
        /// </summary>
        public int EstadosTicketsMaxima()
        {
            try
            {
                var db = new Common();
                return db.EstadosTicketsMaxima();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "EstadosTicketsMaxima", ""));
                // 0 is also what the caller gets after a failure, so a real 0 and an error look
                // the same.
                return 0;
            }
        }

        /// <summary>
        /// Passes through Common's answer for IdEst.
        /// </summary>
        public bool EstadosTicketsDuplicado(Int32 IdEst)
        {
            try
            {
                var db = new Common();
                return db.EstadosTicketsDuplicado(IdEst);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "EstadosTicketsDuplicado", ""));
                // A failed check reads as false, the same as "not a duplicate".
                return false;
            }
        }

        // Convert, let the action mark the operation, then save through Common. A failure is
        // logged here and the result is null.
        private ModificacionUI_V2 ApplyEstadoTicketChange(Tickets_Estados_NoRef est, Action<Tickets_Estados> accion)
        {
            try
            {
                // The entity is built first and marked second, so the state the action sets is on
                // the very object that EstadosTicketsSaveChanges receives.
                Tickets_Estados estado = est.ToEntity();
                accion(estado);
                return new Common().EstadosTicketsSaveChanges(estado);
            }
            catch (Exception e)
            {
                // The same error label is used for create, update and delete, so the message does
                // not show which of the three failed.
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "EstadosTicketsSaveChanges", ""));
                return null;
            }
        }

        /// <summary>
        /// The CREATE, UPDATE and DELETE wrappers differ only in the Mark* call they pass, which
        /// sets the entity to added, modified or deleted before the save.
        /// </summary>
        public ModificacionUI_V2 EstadosTicketsSaveChanges_CREATE(Tickets_Estados_NoRef estado)
        {
            return ApplyEstadoTicketChange(estado, e => e.MarkAsAdded());
        }

        public ModificacionUI_V2 EstadosTicketsSaveChanges_UPDATE(Tickets_Estados_NoRef estado)
        {
            return ApplyEstadoTicketChange(estado, e => e.MarkAsModified());
        }

        public ModificacionUI_V2 EstadosTicketsSaveChanges_DELETE(Tickets_Estados_NoRef estado)
        {
            return ApplyEstadoTicketChange(estado, e => e.MarkAsDeleted());
        }

        /// <summary>
        /// Returns Common's EntidadBaseUI list unconverted, or null after a failure.
        /// </summary>
        public IEnumerable<EntidadBaseUI> TicketsEstadosFillCombos()
        {
            try
            {
                var db = new Common();
                return db.TicketsEstadosFillCombos();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TicketsEstadosFillCombos", ""));
                return null;
            }
        }

        #endregion

        #region Tickets_Agrup1

        public IEnumerable<Tickets_Agrup1_NoRef> TicketsAgrup1Find(Boolean todos, String id, String codigo, String descripcion)
        {
            try
            {
                var db = new Common();
                return db.TicketsAgrup1Find(todos, id, codigo, descripcion).Select(x => new Tickets_Agrup1_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TicketsAgrup1Find", ""));
                return null;
            }
        }

        public int TicketsAgrup1Maxima()
        {
            try
            {
                var db = new Common();
                return db.TicketsAgrup1Maxima();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TicketsAgrup1Maxima", ""));
                return 0;
            }
        }

        /// <summary>
        /// Like the other duplicate checks, this returns false both for "not found" and after an
        /// error.
        /// </summary>
        public bool TicketsAgrup1Duplicada(Int32 TicketsAgr1)
        {
            try
            {
                var db = new Common();
                return db.TicketsAgrup1Duplicada(TicketsAgr1);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TicketsAgrup1Duplicada", ""));
                return false;
            }
        }

        private ModificacionUI_V2 ApplyTicketsAgrup1Change(Tickets_Agrup1_NoRef agr, Action<Tickets_Agrup1> accion)
        {
            try
            {
                // This has the same shape as ApplyEstadoTicketChange: convert, apply the Mark*
                // action, then save through TicketsAgrup1SaveChanges.
                Tickets_Agrup1 agrup = agr.ToEntity();
                accion(agrup);
                return new Common().TicketsAgrup1SaveChanges(agrup);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TicketsAgrup1SaveChanges", ""));
                return null;
            }
        }

        /// <summary>
        /// The three Agrup1 save wrappers choose added, modified or deleted and share one error
        /// path in the helper.
        /// </summary>
        public ModificacionUI_V2 TicketsAgrup1SaveChanges_CREATE(Tickets_Agrup1_NoRef TicketsAgr1)
        {
            return ApplyTicketsAgrup1Change(TicketsAgr1, a => a.MarkAsAdded());
        }

        public ModificacionUI_V2 TicketsAgrup1SaveChanges_UPDATE(Tickets_Agrup1_NoRef TicketsAgr1)
        {
            return ApplyTicketsAgrup1Change(TicketsAgr1, a => a.MarkAsModified());
        }

        public ModificacionUI_V2 TicketsAgrup1SaveChanges_DELETE(Tickets_Agrup1_NoRef TicketsAgr1)
        {
            return ApplyTicketsAgrup1Change(TicketsAgr1, a => a.MarkAsDeleted());
        }

        #endregion

        #region Tickets_Agrup2

        public IEnumerable<Tickets_Agrup2_NoRef> TicketsAgrup2Get(string ids)
        {
            try
            {
                var db = new Common();
                // The ids format matches EstadosTicketsGet: "2t6" becomes {2, 6}, and a null or
                // empty string becomes a null array.
                int[] arrayIds = string.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray();
                return db.TicketsAgrup2Get(arrayIds).Select(x => new Tickets_Agrup2_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TicketsAgrup2Get", ""));
                return null;
            }
        }

        /// <summary>
        /// Agrup2 search with the same four filters as TicketsAgrup1Find.
        /// </summary>
        public IEnumerable<Tickets_Agrup2_NoRef> TicketsAgrup2Find(Boolean todos, String id, String codigo, String descripcion)
        {
            try
            {
                var db = new Common();
                return db.TicketsAgrup2Find(todos, id, codigo, descripcion).Select(x => new Tickets_Agrup2_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TicketsAgrup2Find", ""));
                return null;
            }
        }

        public int TicketsAgrup2Maxima()
        {
            try
            {
                var db = new Common();
                return db.TicketsAgrup2Maxima();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TicketsAgrup2Maxima", ""));
                return 0;
            }
        }

        public bool TicketsAgrup2Duplicada(Int32 TicketsAgr2)
        {
            try
            {
                var db = new Common();
                return db.TicketsAgrup2Duplicada(TicketsAgr2);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TicketsAgrup2Duplicada", ""));
                return false;
            }
        }

        private ModificacionUI_V2 ApplyTicketsAgrup2Change(Tickets_Agrup2_NoRef agr, Action<Tickets_Agrup2> accion)
        {
            try
            {
                // Convert, mark, then save through TicketsAgrup2SaveChanges. Errors are logged
                // under a single shared label.
                Tickets_Agrup2 agrup = agr.ToEntity();
                accion(agrup);
                return new Common().TicketsAgrup2SaveChanges(agrup);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TicketsAgrup2SaveChanges", ""));
                return null;
            }
        }

        public ModificacionUI_V2 TicketsAgrup2SaveChanges_CREATE(Tickets_Agrup2_NoRef TicketsAgr2)
        {
            return ApplyTicketsAgrup2Change(TicketsAgr2, a => a.MarkAsAdded());
        }

        public ModificacionUI_V2 TicketsAgrup2SaveChanges_UPDATE(Tickets_Agrup2_NoRef TicketsAgr2)
        {
            return ApplyTicketsAgrup2Change(TicketsAgr2, a => a.MarkAsModified());
        }

        public ModificacionUI_V2 TicketsAgrup2SaveChanges_DELETE(Tickets_Agrup2_NoRef TicketsAgr2)
        {
            return ApplyTicketsAgrup2Change(TicketsAgr2, a => a.MarkAsDeleted());
        }

        #endregion

        /// <summary>
        /// Lists the ticket view for one client id, converted to VTickets_NoRef and materialized
        /// inside the try.
        /// </summary>
        public IEnumerable<VTickets_NoRef> VTicketsGet(Int32 idcliente)
        {
            try
            {
                var db = new Common();
                return db.VTicketsGet(idcliente).Select(x => new VTickets_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "VTicketsGet", ""));
                return null;
            }
        }
    }
}
