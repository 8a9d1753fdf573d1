/*
 * Reads lookup data through MainEntities: one method returns event rows, either all of them or
 * filtered by optional id and code, and the other reads one parameter value as a string. Each call
 * creates its own context and disposes it in finally, so results are materialized with ToList
 * before returning.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        //***CARGAR Eventos Radian
        public IEnumerable<Radian_Eventos> RadianEventos_Find(bool todos, string idEvento, string codigoDian)
        {
            int id = 0;
            string sb = "";

            List<ObjectParameter> objectParams = new List<ObjectParameter>();

            if (!todos)
            {
                if (idEvento.Length > 0)
                {
                    // A non-empty idEvento must be numeric, because int.Parse throws otherwise.
                    id = int.Parse(idEvento);
                    sb += " AND it.IdEvento=@IdEvento";
                    objectParams.Add(new ObjectParameter("IdEvento", id));
                }

                if (codigoDian.Length > 0)
                {
                    sb += " AND it.CodigoDian=@CodigoEventoDian";
                    objectParams.Add(new ObjectParameter("CodigoEventoDian", codigoDian));
                }
            }

            var db = new MainEntities();

            try
            {
                // With no filters the full set comes back ordered by IdEvento; the filtered branch
                // below adds no ordering.
                if (todos || sb.Length == 0)
                {
                    return db.Set<Radian_Eventos>().OrderBy(f => f.IdEvento).ToList();
                }

                // Substring drops the leading " AND " so the predicate starts with the first
                // condition.
                return CreateNoTrackingSet<Radian_Eventos>(db).Where(sb.Substring(" AND ".Length), objectParams.ToArray()).ToList();
            }
            finally
            {
                db?.Dispose();
            }
        }



        /// <summary>
        /// Consulta globales del sistema CodParametro = 148
        /// </summary>
        /// <returns></returns>
        public string FeHkaCantDecimal()
        {
            var db = new MainEntities();
            try
            {
                //Validar el Parametro Global de la cantidad decimales
                int cadena = 148;
                // FirstOrDefault returns null when no row has this code.
                var govars = db.Parametros.Where(f => f.CodParametro == cadena).Select(f => f.ValParametro).FirstOrDefault();
                return govars;
            }
            finally
            {
                db?.Dispose();
            }
        }

    }
}
