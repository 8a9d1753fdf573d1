/*
 * Builds the lock windows for one document from the Parametros settings with codes 120 to 124, all
 * read without tracking in one context. Two bound entries are always added first. A range entry is
 * built when codes 123 and 124 both parse. Code 122 decides whether that range is added directly
 * or only when DocumentosBloqueosGet returns no stored locks for the document.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Always returns at least the two bound entries, in a list filled before the context is
        /// disposed.
        /// </summary>
        public IEnumerable<Documentos_Bloqueos> DocumentosBloqueosGet2(int idDocumento)
        {
            using (MainEntities context = new MainEntities())
            {
                List<Documentos_Bloqueos> list = new List<Documentos_Bloqueos>();
                DateTime value;
                // A missing row yields an empty string, so TryParse fails and the fallback below
                // applies; parsing uses the invariant culture.
                bool lowerParsed = DateTime.TryParse(context.Parametros.AsNoTracking()
                    .Where<Parametros>(par => par.CodParametro == 120)
                    .Select(per => per.ValParametro)
                    .DefaultIfEmpty<string>("")
                    .FirstOrDefault<string>(), CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
                // Keeps only the date part; on a failed parse this value is overwritten next
                // anyway.
                value = value.Date;
                if (!lowerParsed)
                {
                    value = new DateTime(1900, 1, 1);
                }
                // Lower bound: spans from the minimum DateTime up to the cutoff date in Fecha.
                list.Add(new Documentos_Bloqueos()
                {
                    CodNetBloqueo = -1,
                    IdDocumento = idDocumento,
                    FHoraEstado = DateTime.MinValue,
                    Fecha = value,
                    Procesar = true
                });
                DateTime value2;
                bool upperParsed = DateTime.TryParse(context.Parametros.AsNoTracking()
                    .Where<Parametros>(par => par.CodParametro == 121)
                    .Select(per => per.ValParametro)
                    .DefaultIfEmpty<string>("")
                    .FirstOrDefault<string>(), CultureInfo.InvariantCulture, DateTimeStyles.None, out value2);
                // Adds a day but keeps any time of day, unlike the range end below, which is cut
                // to midnight.
                value2 = value2.AddDays(1.0);
                if (!upperParsed)
                {
                    value2 = new DateTime(2050, 1, 1);
                }
                // Upper bound: spans from the computed start to the maximum DateTime.
                list.Add(new Documentos_Bloqueos()
                {
                    CodNetBloqueo = 119,
                    IdDocumento = idDocumento,
                    FHoraEstado = value2,
                    Fecha = DateTime.MaxValue,
                    Procesar = true
                });
                // Only the exact string "true" sets the flag; "True" or a missing row leave it
                // off.
                bool flag = context.Parametros.AsNoTracking()
                    .Where<Parametros>(par => par.CodParametro == 122)
                    .Select(per => per.ValParametro)
                    .DefaultIfEmpty<string>("")
                    .FirstOrDefault<string>() == "true";
                string value3 = context.Parametros.AsNoTracking()
                    .Where<Parametros>(par => par.CodParametro == 123)
                    .Select(per => per.ValParametro)
                    .DefaultIfEmpty<string>("")
                    .FirstOrDefault<string>();
                string value4 = context.Parametros.AsNoTracking()
                    .Where<Parametros>(par => par.CodParametro == 124)
                    .Select(per => per.ValParametro)
                    .DefaultIfEmpty<string>("")
                    .FirstOrDefault<string>();
                Documentos_Bloqueos bloqueo = null;
                DateTime value5 = default(DateTime);
                DateTime value6 = default(DateTime);
                // Both values must be present and parse, or bloqueo stays null and no range entry
                // is made.
                bool valid = !string.IsNullOrEmpty(value3) && !string.IsNullOrEmpty(value4);
                if (valid)
                {
                    valid = DateTime.TryParse(value3, CultureInfo.InvariantCulture, DateTimeStyles.None, out value5);
                }
                if (valid)
                {
                    valid = DateTime.TryParse(value4, CultureInfo.InvariantCulture, DateTimeStyles.None, out value6);
                }
                if (valid)
                {
                    // Moves the end to midnight of the next day so the last day is fully covered,
                    // e.g. an end at 15:00 becomes 00:00 the following day.
                    DateTime date = value6.AddDays(1.0);
                    date = date.Date;
                    bloqueo = new Documentos_Bloqueos()
                    {
                        CodNetBloqueo = 125,
                        IdDocumento = idDocumento,
                        FHoraEstado = value5,
                        Fecha = date,
                        Procesar = true
                    };
                }
                if (flag)
                {
                    if (bloqueo != null)
                    {
                        list.Add(bloqueo);
                    }
                }
                else
                {
                    // Stored locks get Procesar false, while the computed entries all carry true.
                    List<Documentos_Bloqueos> storedLocks = this.DocumentosBloqueosGet(false, idDocumento).ToList<Documentos_Bloqueos>();
                    storedLocks.ForEach(delegate (Documentos_Bloqueos par)
                    {
                        par.Procesar = false;
                    });
                    // The configured range is added only when the document has no stored locks.
                    if (storedLocks.Count > 0)
                    {
                        list.AddRange(storedLocks);
                    }
                    else if (bloqueo != null)
                    {
                        list.Add(bloqueo);
                    }
                }
                return list;
            }
        }
    }
}
