/*
 * Supplies period options for tax-calendar selection, and reads and saves holiday records. The
 * period method builds new in-memory lists without database access. Each holiday method opens its
 * own MainEntities context in a using block, so no context or state is shared between calls.
 * Saving reports its outcome through an EntidadBaseUI instead of throwing, except for failures
 * raised before the save attempt.
 */
namespace Lansazo.WcfService
{
    using Lansazo.DataAccess;
    using Lansazo.General;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Drawing.Printing;
    using System.IO.Compression;
    using System.Linq;
    using System.Security.Cryptography;
    using System.ServiceModel;
    using System.Transactions;
    using System.Web;
    using System.Net.Mail;
    using Newtonsoft.Json;
    using System.ServiceProcess;
    using Lansazo.Utilidades;
    using System.Net.Http;

    public partial class Common
    {
        /// <summary>
        /// Returns ten options when tipo is 1 and six for any other value, including 0 and
        /// negatives. The ids are fixed codes, not positions. Entries are added in display order,
        /// so Quincenal has Id 4 but sits third, and Único has Id 0 at the end.
        /// </summary>
        public List<CombosUI> CalendariosImpuestosIdPeriodoDigitonitGet(int tipo)
        {
            List<CombosUI> calendarios;
            switch (tipo)
            {
                case 1:
                    List<CombosUI> combos = new List<CombosUI>();
                    CombosUI combo = new CombosUI();
                    combo.Id = 1;
                    combo.Name = "Diario";

                    combos.Add(combo);

                    combo = new CombosUI();
                    combo.Id = 5;
                    combo.Name = "Semanal";

                    combos.Add(combo);

                    combo = new CombosUI();
                    combo.Id = 4;
                    combo.Name = "Quincenal";
                    combos.Add(combo);

                    combo = new CombosUI();
                    combo.Id = 9;
                    combo.Name = "Anual";

                    combos.Add(combo);

                    combo = new CombosUI();
                    combo.Id = 10;
                    combo.Name = "Bimestral";
                   
                    combos.Add(combo);

                    combo = new CombosUI();
                    combo.Id = 11;
                    combo.Name = "Cuatrimestral";

                    combos.Add(combo);

                    combo = new CombosUI();
                    combo.Id = 12;
                    combo.Name = "Mensual";

                    combos.Add(combo);

                    combo = new CombosUI();
                    combo.Id = 13;
                    combo.Name = "Periódico";
                    combos.Add(combo);

                    combo = new CombosUI();
                    combo.Id = 14;
                    combo.Name = "Semestral";
                    combos.Add(combo);

                    combo = new CombosUI();
                    combo.Id = 0;
                    combo.Name = "Único";
                    combos.Add(combo);

                    calendarios = combos;
                    break;
                default:
                    // This list repeats the first six entries of case 1 with the same ids and
                    // order, and leaves out Mensual, Periódico, Semestral and Único.
                    List<CombosUI> combosnonquincenales = new List<CombosUI>();
                 

                    CombosUI combonoquincenal = new CombosUI();
                    combonoquincenal.Id = 1;
                    combonoquincenal.Name = "Diario";
                    combosnonquincenales.Add(combonoquincenal);

                    combonoquincenal = new CombosUI();
                    combonoquincenal.Id = 5;
                    combonoquincenal.Name = "Semanal";
                    combosnonquincenales.Add(combonoquincenal);

                    combonoquincenal = new CombosUI();
                    combonoquincenal.Id = 4;
                    combonoquincenal.Name = "Quincenal";
                    combosnonquincenales.Add(combonoquincenal);

                    combonoquincenal = new CombosUI();
                    combonoquincenal.Id = 9;
                    combonoquincenal.Name = "Anual";
                    combosnonquincenales.Add(combonoquincenal);


                    combonoquincenal = new CombosUI();
                    combonoquincenal.Id = 10;
                    combonoquincenal.Name = "Bimestral";
                    combosnonquincenales.Add(combonoquincenal);

                    combonoquincenal = new CombosUI();
                    combonoquincenal.Id = 11;
                    combonoquincenal.Name = "Cuatrimestral";
                    combosnonquincenales.Add(combonoquincenal);

                    calendarios = combosnonquincenales;
                    break;
            }

            return calendarios;
        }

        public List<Calendarios_Festivos> CalendariosFestivosGet(int[] ids)
        {
            using (var Context = new MainEntities())
            {
                // ToList runs the query while the context is still open, because a deferred query
                // would fail once the using block disposes the context. An empty ids array gives
                // an empty list, and ids with no match are simply absent.
                return Context.Calendarios_Festivos.Where(w => ids.Contains(w.IdFestivo)).ToList();
            }
        }

        public EntidadBaseUI CalendariosFestivosSaveChanges(Calendarios_Festivos CalFest)
        {
            EntidadBaseUI resulset = new EntidadBaseUI();
            // With these defaults, a save that writes nothing or throws returns Id 0.
            resulset.Id = 0;
            resulset.Exito = false;

            using (var Context = new MainEntities())
            {
                // This call is outside the try, so an exception while applying changes reaches the
                // caller instead of being reported in Mensaje.
                Context.ApplyChanges(CalFest);
                try
                {   
                    // Id is copied only when at least one row was written; zero affected rows
                    // leaves Id at 0 with no message.
                    if (Context.SaveChanges() > 0)
                    {
                        resulset.Id = CalFest.IdFestivo;
                    }
                }
                catch (Exception ex)
                {
                    // An exception from SaveChanges becomes a message tagged with the class and
                    // method names, and the result is still returned normally.
                    resulset.Mensaje = CatchClass.ExMessage(ex, "Common", "CalendariosFestivosSaveChanges");
                }
            }
            return resulset;
        

        }

    }
}
