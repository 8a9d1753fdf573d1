/*
 * Serves read and write operations for Monedas and Monedas_TRM records, and each public method
 * opens and disposes its own MainEntities context. Reads either match exact id lists or build a
 * parameterized Entity SQL filter from optional criteria. Saving can pass through ValidateMoneda,
 * which calls MonedasDuplicada to test whether the id already exists, before the entity's tracked
 * state is applied and saved. MonedasMaxima proposes the next id.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Diagnostics;
using LansazoErrorServices;
using Lansazo.DataAccess;
using ObjectState = Lansazo.DataAccess.EntityStateLocal;
using System.Linq;
using System.ServiceModel.Activation;
using static Lansazo.DataAccess.Comunes;
using static System.Array;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Each entry must look like "idMoneda,fecha"; an entry without a comma makes id[1] throw.
        /// Every entry runs its own query, so n entries cost n round trips. Results are appended in
        /// input order and repeats are not removed.
        /// </summary>
        public IEnumerable<Monedas_TRM> MonedasTRMGet(string[] ids)
        {
            var lst = new List<Monedas_TRM>();
            using (var db = new MainEntities())
            {
                IQueryable<Monedas_TRM> ds=null;

                for(int i = 0; i < ids.Length; i++)
                {
                    var id = ids[i].Split(',');
                    int idMoneda = Comunes.ToInt(id[0]);
                    DateTime fecha = Comunes.ToDateTime(id[1]);

                    ds = db.Monedas_TRM.Where(x => x.IdMoneda== idMoneda && x.Fecha == fecha);
                    lst.AddRange(ds.ToList());
                }
            }

            return lst;
        }

        public IEnumerable<Monedas_TRM> MonedasTRMFind(bool todos, string idmoneda, DateTime fecha)
        {
            var values = new List<ObjectParameter>();

            string where = "";
            if (!todos)
            {
                if (idmoneda.Length > 0)
                {
                    int idMon = Comunes.ToInt(idmoneda);
                    where += "(it.IdMoneda = @idmoneda)";
                    values.Add(new ObjectParameter("idmoneda", idMon));
                }

                // A year of 101 or less, including default(DateTime) with year 1, is treated as
                // "no date given".
                if (fecha.Year > 101)
                {
                    if (where.Length > 0)
                        where += " and ";
                    where += "(it.Fecha = @fecha)";
                    values.Add(new ObjectParameter("fecha", fecha));
                }
            }

            using (var db = new MainEntities())
            {
                if (todos || where.Length == 0)
                {
                    return db.Monedas_TRM.OrderBy(x => x.Fecha).ToList();
                }
                else
                {
                    var os = CreateNoTrackingSet<Monedas_TRM>(db);
                    os.MergeOption = MergeOption.NoTracking;
                    // The "it" alias and the @ names in the where text must match the
                    // ObjectParameter names added above.
                    return os.Where(where, values.ToArray()).OrderBy(x => x.IdMoneda).ToList();
                }
            }
        }

        public IEnumerable<Monedas> MonedasGet(int[] ids)
        {
            using (var db = new MainEntities())
            {
                // An empty ids array gives an empty list. Repeated ids still return each row once.
                return db.Monedas.Where(x => ids.Contains(x.IdMoneda)).ToList();
            }
        }


        /// <summary>
        /// Checks run in a fixed order: the system-record check first, then success for deletions,
        /// then code 102 for a zero id, 103 for a missing CruceCodigo, and 104 when an added
        /// record's id already exists. Estado 0 with an empty Mensaje means valid.
        /// </summary>
        ModificacionUI_V2 ValidateMoneda(Monedas moneda) 
        {
            ModificacionUI_V2 error = new ModificacionUI_V2() { Estado = 0, Mensaje = "" };

            ModificacionUI_V2 resultado = General.ValidateSystemRecord(moneda, m => !MonedasDuplicada(m.IdMoneda), m => m.IdMoneda == moneda.IdMoneda, moneda.ChangeTracker.State);
            
            if (resultado.Estado != 0)
                return resultado;

            if (moneda.ChangeTracker.State == ObjectState.Deleted)
                return error;

            if (moneda.IdMoneda == 0)
            {
                error.Estado = 102;
                error.Mensaje = "Debe Ingresar el codigo de la Moneda!";
                return error;
            }

            if (string.IsNullOrEmpty(moneda.CruceCodigo))
            {
                error.Estado = 103;
                error.Mensaje = "Debe Ingresar el codigo de Cruce de la Moneda!";
                return error;
            }

            if (moneda.ChangeTracker.State == ObjectState.Added)
                if (MonedasDuplicada(moneda.IdMoneda))
                {
                    error.Estado = 104;
                    error.Mensaje = "Solo puede cambiar los datos de la ultima moneda agregada!";
                }
            return error;
        }


        public ModificacionUI_V2 MonedasSaveChanges(Monedas moneda)
        {
            ModificacionUI_V2 merror;
            try
            {
                merror = new ModificacionUI_V2() { Estado = 0, Mensaje = "" };
                // When ShouldValidate() is false, the entity is saved without any of the checks in
                // ValidateMoneda.
                if (ShouldValidate())
                {
                    merror = ValidateMoneda(moneda);
                    if (merror.Estado != 0)
                        return merror;
                }

                using (var db = new MainEntities())
                {
                    db.ApplyChanges(moneda);
                    // Zero affected rows is reported as failure 105. Any exception is traced and
                    // returned as 106, and the stack trace stands in when ProcesaExcepcion gives
                    // no message.
                    if (db.SaveChanges() <= 0)
                        return new ModificacionUI_V2(105, "No se guardaron se guardaron cambios");
                }
            }
            catch (Exception f)
            {
                Trace.WriteLine("Error monedas.svc.cs=" + f.GetBaseException().Message + ":;: " + f.StackTrace);
                string errorMessage = CommonService.ProcesaExcepcion(this, f);
                return new ModificacionUI_V2(106, (!string.IsNullOrEmpty(errorMessage) ? errorMessage : f.StackTrace));
            }

            return merror;
        }


        public int MonedasMaxima()
        {
            using (var cn = new MainEntities())
            {
                // The value is the highest IdMoneda plus one, so a highest id of 7 returns 8.
                return Comunes.ToInt((int?)cn.Monedas.Select(x => x.IdMoneda).DefaultIfEmpty().Max()) + 1;
            }
        }


        public bool MonedasDuplicada(int idMon)
        {
            bool valor = false;

            using (var db = new MainEntities())
            {
                // The count runs in the database, and any count above zero marks the id as taken.
                var ds = db.Monedas.Where(x => x.IdMoneda == idMon).Count();

                if (ds > 0)
                    valor = true;

            }
            return valor;

        }

    }
}
