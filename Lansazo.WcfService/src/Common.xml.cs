/*
 * Provides appointment-related service operations: it lists appointment states, looks up a task by
 * id, checks whether a time slot can be booked, lists holidays, saves appointment states and
 * proposes the next state id. Each method opens its own context through Vista.GetContextoPublico
 * inside a using block and materializes its results before the context is disposed, so calls share
 * no state and need no particular order. The slot check returns an empty string to accept and a
 * message text to reject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using Wcf = System.ServiceModel.Dispatcher;

using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common 
    {
        /// <summary>
        /// Maps every appointment state row to a CombosUI item, copying its id, name and active
        /// flag, including inactive ones.
        /// </summary>
        public List<CombosUI> CitasEstadoFillCombos()
        {
            using (MainEntities context = Vista.GetContextoPublico())
            {
                // ToList runs the query while the context is still open, since the returned list
                // must not depend on the disposed context.
                return context.Citas_Estados
                    .Select(a => new CombosUI
                    {
                        Codigo = a.IdEstado,
                        Descripcion = a.NomEstado,
                        VActiva = a.EsActivo
                    }).ToList();
            }
        }

        /// <summary>
        /// Returns null when no task has this id.
        /// </summary>
        public Usuarios_Tareas CitasConsultarCita(int IdCita)
        {
            using (MainEntities context = Vista.GetContextoPublico())
            {
                return context.Usuarios_Tareas.Where(c => c.IdTarea == IdCita).FirstOrDefault();
            }
        }

        /// <summary>
        /// An empty string means the slot is accepted. Any other value is the rejection message.
        /// </summary>
        public string CalendariosValidarHorario(DateTime fechaini, DateTime fechafin, int idejecutor, int dia, int IdCita)
        {
            string res = "";
            bool encontrado = false;
            List<Calendarios_Turnos> lstCal = new List<Calendarios_Turnos>();
            using (MainEntities context = Vista.GetContextoPublico())
            {
                // All holiday rows are loaded and then filtered in memory by calendar date. Only
                // the start date is compared, so a holiday on a later day of the slot does not
                // reject it here.
                List<Calendarios_Festivos> lstfestivo = context.Calendarios_Festivos.Select(f => f).ToList().Where(t => t.Dia.Date == fechaini.Date).ToList();
                if (lstfestivo.Count > 0)
                {
                    return "Día Festivo, no se permite ese rango de fechas";
                }
                // Only the shifts belonging to this staff member are loaded.
                List<Calendarios_Turnos> lstTurnos = context.Calendarios_Turnos.Where(cc => cc.IdCliente1 == idejecutor).ToList();
                TimeSpan NoDisponible;
                string caso = "";
                if (fechaini.Date == fechafin.Date)
                {
                    caso = "SAME_DAY";
                }
                else
                {
                    caso = "PROT_DAY";
                }

                // Keeps shifts whose Del–AlD dates span the slot's dates and whose Dow equals dia.
                // Clock times are ignored at this stage.
                for (int i = 0; i < lstTurnos.Count; i++)
                {
                    if (fechaini.Date >= lstTurnos[i].Del.Value.Date)
                    {
                        if (fechafin.Date <= lstTurnos[i].AlD.Value.Date)
                        {
                            if (lstTurnos[i].Dow == dia)
                            {
                                lstCal.Add(lstTurnos[i]);
                            }
                        }
                    }
                }
                TimeSpan FaltaMinimo = new TimeSpan(0, 0, 0);
                TimeSpan SobraMaximo = new TimeSpan(0, 0, 0);
                // This loop goes over the shifts on the requested weekday only. If any shift's
                // full Del–AlD range contains the whole slot,
                // the method returns an empty string at once, and the task check below never runs.
                for (int i = 0; i < lstCal.Count; i++)
                {
                    if (caso == "SAME_DAY")
                    {
                        // Unlike the date filter above, this comparison uses full date-times. For
                        // example, with a shift from 08:00 to 17:00 and a slot from 16:30 to 17:30
                        // on the same day, the shift passes the date filter but fails here because
                        // the slot ends after AlD.
                        if (fechaini >= lstCal[i].Del)
                        {
                            if (fechafin <= lstCal[i].AlD)
                            {
                                encontrado = true;
                            }
                        }
                    }
                    else
                    {
                        if (caso == "PROT_DAY")
                        {
                            if (fechaini >= lstCal[i].Del)
                            {
                                if (fechafin <= lstCal[i].AlD)
                                {
                                    encontrado = true;
                                }
                            }
                        }
                    }
                }

                if (encontrado)
                {
                    return res;
                }
                // This only runs when no shift contains the slot exactly. If lstCal is empty, res
                // is set to the message. Otherwise every shift in lstCal covers the dates, so the
                // loop below clears res on its first pass and stops.
                if (lstCal.Count == 0)
                {
                    res = "No puede realizar Cita, Ej.Horario no disponible";
                }
                for (int j = 0; j < lstCal.Count; j++)
                {
                    // Both differences use dates only, so the clock times that made the
                    // containment test fail do not count here. In the 16:30 to 17:30 example, both
                    // values are zero and res is cleared.
                    NoDisponible = fechaini.Date - lstCal[j].Del.Value.Date;
                    TimeSpan Noventi = lstCal[j].AlD.Value.Date - fechafin.Date;
                    if (caso == "SAME_DAY")
                    {
                        if (NoDisponible >= FaltaMinimo)
                        {
                            if (Noventi >= SobraMaximo)
                            {
                                res = "";
                                break;
                            }
                        }
                        res = "No puede realizar Cita, Ej.Horario no disponible";
                    }
                    else
                    {
                        if (caso == "PROT_DAY")
                        {
                            if (NoDisponible >= FaltaMinimo)
                            {
                                if (Noventi >= SobraMaximo)
                                {
                                    res = "";
                                    break;
                                }
                            }
                            res = "No puede realizar Cita, Ej.Horario no disponible";
                        }
                    }
                }

                // A task of this staff member whose time overlaps the slot rejects the request; the
                // appointment being checked (IdCita) is not counted against itself. This step is
                // reached only when the earlier loop found no containing shift.
                List<Usuarios_Tareas> lstTareasUsuario = context.Usuarios_Tareas.Where(cc => cc.IdCliente1 == idejecutor && cc.IdTarea != IdCita && cc.FechaInicio < fechafin && cc.FechaVence > fechaini).ToList();
                if (lstTareasUsuario.Count > 0)
                {
                    return "No puede realizar Cita, Ej.Horario no disponible";
                }

            }
            // At this point res is empty when at least one weekday shift covered the dates and no
            // task overlapped. If no shift covered them, res holds the rejection message.
            return res;
        }

        public List<Calendarios_Festivos> CitasFechasFestivas()
        {
            using (MainEntities context = Vista.GetContextoPublico())
            {
                // Distinct is applied in the query before materializing, so repeated holiday rows
                // appear once.
                return context.Calendarios_Festivos.Select(f => f).Distinct().ToList();
            }
        }

        /// <summary>
        /// Result starts false and becomes true only when at least one row is written. Updated is
        /// never changed from 0.
        /// </summary>
        public EntidadBaseUI CitasEstadosSaveChanges(Citas_Estados estado)
        {
            EntidadBaseUI res = new EntidadBaseUI();
            res.Updated = 0;
            res.Result = false;
            using (MainEntities context = Vista.GetContextoPublico())
            {
                // ApplyChanges sits outside the try block, so any exception it throws reaches the
                // caller instead of being reported through res.
                context.ApplyChanges(estado);
                try
                {
                    if (context.SaveChanges() > 0)
                        res.Result = true;
                }
                catch (Exception ex)
                {
                    // A failed save is reported through ResultadoEsError with the text from
                    // GetErrorMessage, and Result remains false.
                    res.ResultadoEsError(GetErrorMessage(ex));
                }
            }

            return res;
        }

        /// <summary>
        /// Returns true when any state with this id already exists. The count is computed by the
        /// query.
        /// </summary>
        public bool CitasEstadoDuplicado(Int32 IdEst)
        {
            bool existe = false;
            using (MainEntities context = Vista.GetContextoPublico())
            {
                var f = context.Citas_Estados.Where(t => t.IdEstado == IdEst).Count();
                if (f > 0)
                {
                    existe = true;
                }
            }
            return existe;
        }

        public int CitasEstadosMaxima()
        {
            using (MainEntities context = Vista.GetContextoPublico())
            {
                // DefaultIfEmpty makes Max return 0 on an empty table, so the first id proposed is
                // 1. With existing ids 1, 2 and 5, the method returns 6.
                Int32? maxima = context.Citas_Estados.Select(i => i.IdEstado).DefaultIfEmpty().Max() + 1;
                return Convert.ToInt32(maxima);
            }
        }
    }
}
