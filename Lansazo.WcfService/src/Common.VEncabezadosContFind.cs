/*
 * Searches the accounting detail view VEncabezadosCont with optional filters. Detail filters build
 * Entity SQL text in where with parameters in con, and header filters build whereHead with
 * conHead. TrimLeadingOperator removes the leading connector from each string. After a session
 * command runs on the view context, the two strings choose one of four queries: filtered details,
 * a header join, both together, or the whole view ordered by IdEncab.
 */
namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using Lansazo.DataAccess;
    using ObjectState = Lansazo.DataAccess.EntityStateLocal;
    using Lansazo.General;
    using System.Net.Http;
    using System.Web.Script.Serialization;
    using System.Web.SessionState;
    using System.Security.Authentication;
    using System.Net.Security;

    public partial class Common
    {
        public IEnumerable<VEncabezadosCont> VEncabezadosContFind(bool todos, string cuentas,
            string clientes, string ccostos, string documentos, bool deducible, int rangoini,
            int rangofin, DateTime fechaini, DateTime fechafin)
        {
            IEnumerable<VEncabezadosCont> list = default;

            // Each detail clause starts with " or ", so a row passes when any one detail filter
            // matches. Each placeholder name must match the ObjectParameter added beside it.
            string where = "";
            List<ObjectParameter> con = new List<ObjectParameter>();
            // Header clauses are kept apart from where and con because each pair is passed to its
            // own Where call on a different set.
            string whereHead = "";
            List<ObjectParameter> conHead = new List<ObjectParameter>();

            if (todos == false)
            {
                if (string.IsNullOrWhiteSpace(cuentas) != true)
                {
                    // int.Parse throws FormatException or OverflowException on text that is not a
                    // valid int. That exception is not caught here and reaches the caller.
                    int cuenta = int.Parse(cuentas);
                    where = where + " or it.Cuenta.Auxiliar like @cue ";
                    con.Add(new ObjectParameter("cue", cuenta));
                }

                if (string.IsNullOrWhiteSpace(clientes) != true)
                {
                    int cliente = int.Parse(clientes);
                    where = where + " or it.Cliente.CodigoCliente like @tpid ";
                    con.Add(new ObjectParameter("tpid", cliente));
                }

                if (string.IsNullOrWhiteSpace(ccostos) != true)
                {
                    where = where + " or it.NomCentroCostoCont like @c201 ";
                    con.Add(new ObjectParameter("c201", ccostos));
                }

                // A false deducible adds no condition at all; it does not filter for
                // non-deductible accounts.
                if (deducible)
                {
                    where = where + " or it.Cuenta.Tipo = @ded ";
                    con.Add(new ObjectParameter("ded", true));
                }

                // The amount filter is added only when rangofin is greater than rangoini. Both
                // bounds are exclusive, so 100 and 500 match only values strictly between them.
                if (rangofin > rangoini)
                {
                    where = where + " or (it.ValorServicio > @v008 and it.ValorServicio < @v009) ";
                    con.Add(new ObjectParameter("v008", rangoini));
                    con.Add(new ObjectParameter("v009", rangofin));
                }

                // Year greater than 100 treats default(DateTime), which is year 1, as "no date
                // given".
                if (fechaini.Year > 100)
                {
                    // Date bounds are exclusive too, so a row whose Fecha equals fechaini exactly
                    // is not matched.
                    whereHead = whereHead + " or it.Fecha > @xfi ";
                    conHead.Add(new ObjectParameter("xfi", fechaini));
                }

                if (fechafin.Year > 100)
                {
                    whereHead = whereHead + " or it.Fecha < @xff ";
                    conHead.Add(new ObjectParameter("xff", fechafin));
                }

                // Unlike the others, this clause is joined with " and ". On its own, it becomes
                // "it.IdEncab = @id01 " after trimming.
                if (string.IsNullOrWhiteSpace(documentos) != true)
                {
                    int ids = int.Parse(documentos);
                    whereHead = whereHead + " and it.IdEncab = @id01 ";
                    conHead.Add(new ObjectParameter("id01", ids));
                }
            }

            where = TrimLeadingOperator(where);
            // For example, " or it.Fecha > @xfi  or it.Fecha < @xff " becomes "it.Fecha > @xfi  or
            // it.Fecha < @xff ", a predicate with no leading operator.
            whereHead = TrimLeadingOperator(whereHead);

            using (MainEntitiesViews dbview = new MainEntitiesViews())
            {
                ((IObjectContextAdapter)dbview).ObjectContext.ExecuteStoreCommand(SessionSetupCommand);

                ObjectSet<VEncabezadosCont> Cont = CreateNoTrackingSet<VEncabezadosCont>(dbview);
                ObjectSet<VEncabezados> Head = CreateNoTrackingSet<VEncabezados>(dbview);
                Head.MergeOption = MergeOption.NoTracking;
                Cont.MergeOption = MergeOption.NoTracking;

                // Filters on the detail view go in where, and filters on the header view go in
                // whereHead. These four branches cover each mix of empty and non-empty filters.
                if (string.IsNullOrEmpty(whereHead) && !string.IsNullOrEmpty(where))
                {
                    // With only detail filters, the Entity SQL text filters Cont, where "it"
                    // stands for each row, and the results are ordered by IdEncab.
                    ObjectQuery<VEncabezadosCont> jcon = Cont.Where(where, con.ToArray());
                    list = jcon.OrderBy(con_t => con_t.IdEncab).ToList();
                }
                else if (string.IsNullOrEmpty(where) && !string.IsNullOrEmpty(whereHead))
                {
                    ObjectSet<VEncabezadosCont> jconvec = Cont;
                    // With only header filters, Cont itself is unfiltered and is narrowed only by
                    // the join; this branch applies no ordering.
                    ObjectQuery<VEncabezados> jencres = Head.Where(whereHead, conHead.ToArray());
                    // The headers that match whereHead are joined on IdEncab, and only the
                    // VEncabezadosCont rows are kept.
                    list = jconvec.Join(jencres, con_t => con_t.IdEncab, head_t => head_t.IdEncab, (con_t, head_t) => con_t).ToList();
                }
                else if (!string.IsNullOrEmpty(where) && !string.IsNullOrEmpty(whereHead))
                {
                    // With both filters, each set is filtered before the join on IdEncab. A detail
                    // row is kept only if it passes where and its header passes whereHead.
                    ObjectQuery<VEncabezadosCont> jconvec = Cont.Where(where, con.ToArray());
                    ObjectQuery<VEncabezados> jencres = Head.Where(whereHead, conHead.ToArray());
                    list = jconvec.Join(jencres, con_t => con_t.IdEncab, head_t => head_t.IdEncab, (con_t, head_t) => con_t).ToList();
                }
                else
                {
                    DbQuery<VEncabezadosCont> jvalores = dbview.VEncabezadosCont.AsNoTracking();
                    list = jvalores.OrderBy(con_t => con_t.IdEncab).ToList();
                }
            }

            return list;
        }

        /// <summary>
        /// Strips one leading "or " or "and " after any leading whitespace. The comparison is
        /// ordinal, so only lowercase connectors are removed.
        /// </summary>
        private static string TrimLeadingOperator(string clause)
        {
            string trimmed = clause.TrimStart();
            if (trimmed.StartsWith("or ", StringComparison.Ordinal))
            {
                return trimmed.Substring(3);
            }
            if (trimmed.StartsWith("and ", StringComparison.Ordinal))
            {
                return trimmed.Substring(4);
            }
            // Any other text, including an empty string, comes back untrimmed, so the emptiness
            // checks later still see "" when there is no filter.
            return clause;
        }
    }
}
