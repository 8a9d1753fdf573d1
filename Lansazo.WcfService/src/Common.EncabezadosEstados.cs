/*
 * Searches, lists and maintains header states (Encabezados_Estados) through Entity Framework. Each
 * method opens and disposes its own MainEntities context, so calls share no state and can run in
 * any order. Reads skip change tracking. EstadosFind builds an Entity SQL filter from optional
 * code and name criteria. Other methods list the states linked to a document, fetch states by id,
 * propose the next id or check whether an id exists, and a stored procedure's output flag decides
 * whether a document's states were updated.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {       
        #region Estados
        public IEnumerable<Encabezados_Estados> EstadosFind(bool todos, string codigo, string descripcion)
        {
            var codigoInt = 0;
            var sql = "";
            var parametros = new List<ObjectParameter>();

            if (!todos)
            {
                // A non-empty codigo must be an integer, because Int32.Parse throws
                // FormatException otherwise; for example, "12" adds the filter IdEstado = 12.
                if (codigo.Length > 0)
                {
                    sql += " it.IdEstado = @IdEstado ";
                    codigoInt = Int32.Parse(codigo);
                    parametros.Add(new ObjectParameter("IdEstado", codigoInt));
                }

                if (descripcion.Length > 0)
                {
                    // The name match is a substring search, so "ana" matches any NomEstado that
                    // contains it. The text goes in as a parameter and is not spliced into the
                    // query string.
                    sql = sql.AndWhere("it.NomEstado LIKE '%' + @NomEstado + '%' ");
                    parametros.Add(new ObjectParameter("NomEstado", descripcion));
                }
            }

            using (var ctx = new Lansazo.DataAccess.MainEntities())
            {
                if (todos || sql.Length == 0)
                {
                    var entidad = from s in ctx.Encabezados_Estados.AsNoTracking()
                                  select s;

                    return entidad.OrderBy(e => e.NomEstado).ToList();
                }
                else
                {
                    var conjunto = CreateNoTrackingSet<Encabezados_Estados>(ctx);
                    conjunto.MergeOption = MergeOption.NoTracking;

                    // The predicate uses "it" as the row alias, and parametros supplies @IdEstado
                    // and @NomEstado by name.
                    var entidad = conjunto.Where(sql, parametros.ToArray());

                    return entidad.OrderBy(e => e.NomEstado).ToList();
                }
            }
        }

        public bool EstadosDocsUpdate(int iddocumento, string estados)
        {
            var Resultado = false;

            using (var ctx = new MainEntities())
            {
                System.Data.Entity.Core.Objects.ObjectParameter objOpt =
                    new System.Data.Entity.Core.Objects.ObjectParameter("exito", typeof(System.Int32));
                //estado
                ctx.EstadosDocsUpdate(iddocumento, estados, objOpt);

                // The procedure reports its outcome through the integer output parameter "exito".
                // A nonzero value gives true and zero gives false.
                if (Convert.ToBoolean(objOpt.Value))
                    Resultado = true;                
            }

            return Resultado;
        }


        public IEnumerable<EntidadBaseUI> EncabezadosEstadosSelect(int idDocumento)
        {
            using (var ctx = new Lansazo.DataAccess.MainEntities())
            {
                var query = from p in ctx.Documentos.AsNoTracking()
                            where p.IdDocumento == idDocumento
                            select p.Encabezados_Estados;

                var lst = new List<EntidadBaseUI>();

                // Each matching document yields its collection of states, and the nested loop
                // flattens them into one list, with flagB set on every item.
                foreach (var item in query)
                    foreach (var itemd in item)
                        lst.Add(new EntidadBaseUI
                        {
                            Codigo = itemd.IdEstado,
                            Descripcion = itemd.NomEstado,
                            flagB = true
                        });

                return lst.ToList();
            }
        }

        public string EncabezadosEstadosSelectString(int idDocumento)
        {
            using (var ctx = new Lansazo.DataAccess.MainEntities())
            {
                var datos = "";
                var query = from p in ctx.Documentos.AsNoTracking()
                            where p.IdDocumento == idDocumento
                            select p.Encabezados_Estados;

                foreach (var item in query)
                    foreach (var itemd in item)
                    {
                        datos += itemd.NomEstado;
                        // The separator goes only between names, so states A, B and C give
                        // "A<br>B<br>C". The check compares each state with the last element of
                        // its own document's collection.
                        if (itemd == item.Last())
                            datos += "";
                        else
                            datos += "<br>";
                    }

                return datos;
            }
        }

        public IEnumerable<Encabezados_Estados> EstadosGet(int[] ids)
        {
            using (var ctx = new Lansazo.DataAccess.MainEntities())
            {
                // The ids array becomes an IN-style filter, so an empty array returns an empty
                // list.
                return ctx.Encabezados_Estados.AsNoTracking().Where(d => ids.Contains(d.IdEstado)).ToList();
            }
        }

        public int EstadosMaxima()
        {
            using (var ctx = new Lansazo.DataAccess.MainEntities())
            {
                // DefaultIfEmpty makes an empty table produce 0, so the first id proposed is 1;
                // existing ids 3 and 9 give 10.
                return ctx.Encabezados_Estados.AsNoTracking().Select(r => r.IdEstado).DefaultIfEmpty().Max() + 1;
            }
        }

        public bool EstadoDuplicado(int IdEst)
        {
            var Resultado = false;

            using (var ctx = new Lansazo.DataAccess.MainEntities())
            {
                if (ctx.Encabezados_Estados.AsNoTracking().Where(r => r.IdEstado == IdEst).Count() > 0)
                    Resultado = true;
            }

            return Resultado;
        }
        #endregion
    }
}
