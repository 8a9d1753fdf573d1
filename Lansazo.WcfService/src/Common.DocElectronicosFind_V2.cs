/*
 * Narrows the view's rows with one Where per given filter, so all filters combine with AND. The
 * query runs only at ToList, inside the using block, so the caller gets a list that is already
 * read after the context is gone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// The search of DocElectronicosFind (Common.DocElectronicosFind.cs), with the same filters, over the
        /// view VDocElectronicos, which adds to each received document the header it was entered as
        /// (its prefix, number and document code); estadoDoc filters by the document's RADIAN state (EstRadian).
        /// </summary>
        public IEnumerable<VDocElectronicos> DocElectronicosFind_V2(bool todos, DateTime? fechaIniRecep = null,
            DateTime? fechaFinRecep = null,
            DateTime? fechaIni = null,
            DateTime? fechaFin = null,
            string prefijo = null,
            string nroDoc = null,
            string tipoDoc = null,
            string nitEmisor = null,
            string tipoDocSincro = null,
            string nitReceptor = null,
            string estadoDoc = null)
        {
            using (MainEntitiesViews context = new MainEntitiesViews())
            {
                IQueryable<VDocElectronicos> docs = context.VDocElectronicos;
                if (!todos)
                {
                    // Both date bounds are inclusive: with from and to set to the same DateTime,
                    // only rows equal to that value remain.
                    if (fechaIniRecep.HasValue) docs = docs.Where(a => a.FechaRecep >= fechaIniRecep.Value);
                    if (fechaFinRecep.HasValue) docs = docs.Where(a => a.FechaRecep <= fechaFinRecep.Value);
                    if (fechaIni.HasValue) docs = docs.Where(a => a.Fecha >= fechaIni.Value);
                    if (fechaFin.HasValue) docs = docs.Where(a => a.Fecha <= fechaFin.Value);
                    if (!string.IsNullOrEmpty(prefijo)) docs = docs.Where(a => a.Prefijo == prefijo);
                    if (!string.IsNullOrEmpty(nroDoc)) docs = docs.Where(a => a.NroDoc == nroDoc);
                    if (!string.IsNullOrEmpty(tipoDoc)) docs = docs.Where(a => a.TipoDoc == tipoDoc);
                    if (!string.IsNullOrEmpty(nitEmisor)) docs = docs.Where(a => a.NitEmisor == nitEmisor);
                    if (!string.IsNullOrEmpty(nitReceptor)) docs = docs.Where(a => a.NitReceptor == nitReceptor);
                    // The state must match exactly; an empty string filters nothing, like the
                    // other text filters.
                    if (!string.IsNullOrEmpty(estadoDoc)) docs = docs.Where(a => a.EstRadian == estadoDoc);
                    if (!string.IsNullOrEmpty(tipoDocSincro))
                    {
                        // This is parsed once outside the lambda, so the query compares against an
                        // int; text such as "x" throws FormatException, which is not caught here.
                        int tipo = int.Parse(tipoDocSincro);
                        docs = docs.Where(a => a.TipoDocSincro == tipo);
                    }
                }
                return docs.OrderBy(a => a.FechaRecep).ToList();
            }
        }
    }
}
