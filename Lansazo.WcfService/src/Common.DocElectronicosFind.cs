using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        // The search of the received electronic documents that IZS_DocElectronicos.DocElectronicosFind and
        // LansazoServiceRest.DocElectronicos.SaveChanges.cs ask for, in the form of the other Find methods: todos brings every
        // document; otherwise each filter given narrows it (reception and issue dates from/to, prefix,
        // number, type, issuer's and receiver's tax ids, synchronization type), and a filter left empty
        // (null or "") does not.
        public IEnumerable<DocElectronicos> DocElectronicosFind(bool todos, DateTime? fechaIniRecep = null,
            DateTime? fechaFinRecep = null,
            DateTime? fechaIni = null,
            DateTime? fechaFin = null,
            string prefijo = null,
            string nroDoc = null,
            string tipoDoc = null,
            string nitEmisor = null,
            string tipoDocSincro = null,
            string nitReceptor = null)
        {
            using (MainEntities context = new MainEntities())
            {
                IQueryable<DocElectronicos> docs = context.DocElectronicos;
                if (!todos)
                {
                    if (fechaIniRecep.HasValue) docs = docs.Where(a => a.FechaRecep >= fechaIniRecep.Value);
                    if (fechaFinRecep.HasValue) docs = docs.Where(a => a.FechaRecep <= fechaFinRecep.Value);
                    if (fechaIni.HasValue) docs = docs.Where(a => a.Fecha >= fechaIni.Value);
                    if (fechaFin.HasValue) docs = docs.Where(a => a.Fecha <= fechaFin.Value);
                    if (!string.IsNullOrEmpty(prefijo)) docs = docs.Where(a => a.Prefijo == prefijo);
                    if (!string.IsNullOrEmpty(nroDoc)) docs = docs.Where(a => a.NroDoc == nroDoc);
                    if (!string.IsNullOrEmpty(tipoDoc)) docs = docs.Where(a => a.TipoDoc == tipoDoc);
                    if (!string.IsNullOrEmpty(nitEmisor)) docs = docs.Where(a => a.NitEmisor == nitEmisor);
                    if (!string.IsNullOrEmpty(nitReceptor)) docs = docs.Where(a => a.NitReceptor == nitReceptor);
                    if (!string.IsNullOrEmpty(tipoDocSincro))
                    {
                        // The synchronization type is a number; text that is no number throws, as the
                        // other Find methods' codes do.
                        int tipo = int.Parse(tipoDocSincro);
                        docs = docs.Where(a => a.TipoDocSincro == tipo);
                    }
                }
                return docs.OrderBy(a => a.FechaRecep).ToList();
            }
        }
    }
}
