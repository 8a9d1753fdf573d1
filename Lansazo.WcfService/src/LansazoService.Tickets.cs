/*
 * Exposes ticket operations by forwarding each call to a fresh Common instance. They cover reads,
 * finds, saves, duplicate checks and maximum queries for tickets, ticket follow-ups, two grouping
 * tables and ticket states, plus combo-filling lookups. Save operations come in two forms. The
 * plain ones convert Common's ModificacionUI_V2 result, either into an int array or into
 * EntidadBaseUI through General.ConvertFromNewV2ToEntidadBaseUI, while the _V2 variants return it
 * unchanged. Every method catches any exception and passes its full type name, message, the label
 * "LansazoService" and stack trace to ZGeneral.AddLog. It then returns null, false or 0 depending
 * on the return type.
 */
using System;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        //Metodo para obtener los datos de las tabla tickets

        public IEnumerable<Tickets> TicketsGet(Int32[] ids)
        {
            try
            {
                var btickets = new Common();
                // ids is forwarded unchanged. A null return from this method can come from a
                // caught exception.
                return btickets.TicketsGet(ids);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        //Metodo para guardar los cambios de la tabla tickets

        public int[] TicketsSaveChanges(Tickets ticket)
        {
            try
            {
                var btickets = new Common();
                // Only the resultado, id and idListaMater fields of Common's ModificacionUI_V2 are
                // read here; everything else in it is dropped.
                ModificacionUI_V2 modifUi = btickets.TicketsSaveChanges(ticket);

                // Values are copied out only when resultado is 0. For example, resultado 0, id 42
                // and idListaMater 7 give [42, 7, 0, 0, 0].
                if (modifUi.resultado == 0)
                {
                    // The array always has five slots; slots 2 to 4 are never written here and
                    // stay 0.
                    int[] resultado = new int[5];
                    resultado[0] = modifUi.id;
                    resultado[1] = modifUi.idListaMater;
                    return resultado;
                }
                // Any non-zero resultado yields five zeros, so the caller sees an id of 0 and does
                // not receive the result code itself. TicketsSaveChanges_V2 returns the full
                // ModificacionUI_V2 instead.
                return new int[5];
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                // A caught exception yields null, which callers can tell apart from the all-zero
                // array of a non-zero resultado.
                return null;
            }
        }

        public ModificacionUI_V2 TicketsSaveChanges_V2(Tickets ticket)
        {
            try
            {
                var btickets = new Common();
                // Calls the same Common.TicketsSaveChanges as the int-array version, so both save
                // paths do the same work in Common and differ only in what they return.
                return btickets.TicketsSaveChanges(ticket);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }


        //Metodo para Obtener los datos de las tabla de los combos

        public IEnumerable<EntidadBaseUI> TicketsAgrup1FillsCombos()
        {
            try
            {
                var btickets = new Common();
                // Combo data comes back as generic EntidadBaseUI items rather than Tickets_Agrup1
                // entities.
                return btickets.TicketsAgrup1FillsCombos();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> TicketsAgrup2FillsCombos()
        {
            try
            {
                var btickets = new Common();
                // Same as the first combo lookup, but for the second grouping table.
                return btickets.TicketsAgrup2FillsCombos();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        //Metodo para guardar los cambios de la tabla tickets_Seguim

        public int Tickets_SeguimSaveChanges(Tickets_Seguim SegTick)
        {
            try
            {
                var btickets_Seguim = new Common();
                // The int from Common is returned as is; 0 is also what a caught exception
                // produces.
                return btickets_Seguim.Tickets_SeguimSaveChanges(SegTick);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return 0;
            }
        }

        //Metodo para Obtener los datos de las tabla tickets_Seguim

        public IEnumerable<Tickets_Seguim> TicketsSeguimGet(Int32[] ids)
        {
            try
            {
                var btickets_Seguim = new Common();
                // Follow-ups are read by an id array, in the same way as tickets.
                return btickets_Seguim.TicketsSeguimGet(ids);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public bool TicketCodigoDuplicado(int CodTick)
        {
            try
            {
                var btickets = new Common();
                // A caught exception returns false, which reads the same as "not a duplicate" for
                // the given code.
                return btickets.TicketCodigoDuplicado(CodTick);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return false;
            }
        }

        //Metodo para buscar los tickets para llenar la Grilla de maestros
        public IEnumerable<Tickets> TicketsFind(bool todos, string codigo, string cliente, string idEstado, string responsable, string FechaIniTick, string FechaFinTick)
        {
            try
            {
                var btickets = new Common();
                return btickets.TicketsFind(todos, codigo, cliente, idEstado, responsable, FechaIniTick, FechaFinTick);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        //Metodo para obtener los datos de la Tabla Tickets_Agrup1.

        public IEnumerable<Tickets_Agrup1> TicketsAgrup1Get(Int32[] ids)
        {
            try
            {
                var btickets = new Common();
                // Reads grouping-table rows by id array; null on failure.
                return btickets.TicketsAgrup1Get(ids);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        //Metodo para guardar los cambios de la tabla Tickets_Agrup1.

        public EntidadBaseUI TicketsAgrup1SaveChanges(Tickets_Agrup1 TicketsAgr1)
        {
            try
            {
                var btickets = new Common();
                // Common's ModificacionUI_V2 is converted to EntidadBaseUI before returning.
                // TicketsAgrup1SaveChanges_V2 skips the conversion and shares the same Common
                // call.
                return General.ConvertFromNewV2ToEntidadBaseUI(btickets.TicketsAgrup1SaveChanges(TicketsAgr1));
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public ModificacionUI_V2 TicketsAgrup1SaveChanges_V2(Tickets_Agrup1 TicketsAgr1)
        {
            try
            {
                var btickets = new Common();
                // Returns Common's result without conversion, so the caller gets every field that
                // ModificacionUI_V2 carries.
                return btickets.TicketsAgrup1SaveChanges(TicketsAgr1);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        //Método para verificar si el registro de la Tabla Tickets_Agrup1 está repetido

        public bool TicketsAgrup1Duplicada(int TicketsAgr1)
        {
            try
            {
                var btickets = new Common();
                // The int argument is the value checked for repetition; false also results from a
                // caught exception.
                return btickets.TicketsAgrup1Duplicada(TicketsAgr1);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return false;
            }
        }

        //Método para buscar los Tickets_Agrup1 para llenar la Grilla de maestros

        public IEnumerable<Tickets_Agrup1> TicketsAgrup1Find(bool todos, string id, string codigo, string descripcion)
        {
            try
            {
                var btickets = new Common();
                return btickets.TicketsAgrup1Find(todos, id, codigo, descripcion);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public int TicketsAgrup1Maxima()
        {
            try
            {
                var btickets = new Common();
                // 0 is returned both when Common reports 0 and when the call threw.
                return btickets.TicketsAgrup1Maxima();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return 0;
            }
        }

        //Metodo para obtener los datos de la Tabla Tickets_Agrup2.

        public IEnumerable<Tickets_Agrup2> TicketsAgrup2Get(Int32[] ids)
        {
            try
            {
                var btickets = new Common();
                return btickets.TicketsAgrup2Get(ids);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        //Metodo para guardar los cambios de la tabla Tickets_Agrup2.

        public EntidadBaseUI TicketsAgrup2SaveChanges(Tickets_Agrup2 TicketsAgr2)
        {
            try
            {
                var btickets = new Common();
                // Uses the same conversion pattern as TicketsAgrup1SaveChanges, applied to the
                // second grouping table.
                return General.ConvertFromNewV2ToEntidadBaseUI(btickets.TicketsAgrup2SaveChanges(TicketsAgr2));
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public ModificacionUI_V2 TicketsAgrup2SaveChanges_V2(Tickets_Agrup2 TicketsAgr2)
        {
            try
            {
                var btickets = new Common();
                // Returns Common's ModificacionUI_V2 unconverted, mirroring
                // TicketsAgrup1SaveChanges_V2.
                return btickets.TicketsAgrup2SaveChanges(TicketsAgr2);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }


        //Método para verificar si el registro de la Tabla Tickets_Agrup2 está repetido

        public bool TicketsAgrup2Duplicada(int TicketsAgr2)
        {
            try
            {
                var btickets = new Common();
                // false also results from a caught exception, as in the other duplicate checks.
                return btickets.TicketsAgrup2Duplicada(TicketsAgr2);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return false;
            }
        }

        //Método para buscar los Tickets_Agrup2 para llenar la Grilla de maestros

        public IEnumerable<Tickets_Agrup2> TicketsAgrup2Find(bool todos, string id, string codigo, string descripcion)
        {
            try
            {
                var btickets = new Common();
                // All four filters reach Common unchanged, with id and codigo still as strings.
                return btickets.TicketsAgrup2Find(todos, id, codigo, descripcion);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public int TicketsAgrup2Maxima()
        {
            try
            {
                var btickets = new Common();
                // 0 on failure, as in TicketsAgrup1Maxima.
                return btickets.TicketsAgrup2Maxima();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return 0;
            }
        }

        //Método para llenar los combos en la interfaz de Estados Tickets

        public IEnumerable<EntidadBaseUI> TicketsEstadosFillCombos()
        {
            try
            {
                var btickets = new Common();
                // The state combo is returned as generic EntidadBaseUI items, like the
                // grouping-table combos.
                return btickets.TicketsEstadosFillCombos();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        //Metodo para obtener los datos de la Tabla Tickets_Estados.

        public IEnumerable<Tickets_Estados> EstadosTicektsGet(Int32[] ids)
        {
            try
            {
                // Ticket states come from Common.EstadosTicketsGet, not from the tickets.
                var btickets = new Common();
                return btickets.EstadosTicketsGet(ids);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public int EstadosTicektsMaxima()
        {
            try
            {
                var btickets = new Common();
                // Forwards to Common.EstadosTicketsMaxima; a caught exception gives 0.
                return btickets.EstadosTicketsMaxima();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return 0;
            }
        }

        public bool EstadosTicektsDuplicado(Int32 IdEst)
        {
            try
            {
                var btickets = new Common();
                // Forwards to Common.EstadosTicketsDuplicado; false on failure, so a failed check
                // reads as "not duplicated".
                return btickets.EstadosTicketsDuplicado(IdEst);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return false;
            }
        }
    }
}
