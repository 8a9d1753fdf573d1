/*
 * Reads accounting header rows and a documents view, and turns view rows into AbonaDocUI items for
 * selection lists. Each method opens its own short-lived context and calls ToList before that
 * context is disposed, so callers get in-memory results. Both view methods run the same stored
 * procedure on the context before querying VIdAbonaDoc_02.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using DataAccess;
    public partial class  Common
    {
        public IEnumerable<Encabezados_Cont> EncabezadosContGet(int[] ids)
        {
            using (var context = new MainEntities())
            {
                // ToList runs the query while the context is still open; an empty ids array gives
                // an empty list.
                return context.Encabezados_Cont
                    .Where(p => ids.Contains(p.IdEncab))
                    .ToList();
            }
        }

        public IEnumerable<AbonaDocUI> AbonaDocFillsCombos(int[] idAbonaDoc)
        {
            using (var context = new MainEntitiesViews())
            {
                // The procedure runs before the view is read, on the same context connection.
                context.Database.ExecuteSqlCommand("Exec MainEntities.aplicacion.SP_ABONA_DOC_Ui");
                // VActiva is always false here, unlike the by-client method below.
                return context.VIdAbonaDoc_02
                    .Where(p=> idAbonaDoc.Contains(p.IdEncabCont))
                    .Select(p => new AbonaDocUI()
                    {
                        Codigo = p.IdEncabCont,
                        Descripcion = p.Descripcion,
                        VActiva = false,
                        IdEncab = p.IdEncab,
                        IdDocumento = p.IdDocumento
                    })
                    .ToList();
            }
        }
        public IEnumerable<AbonaDocUI> AbonaDocFillsCombosById(int idCliente)
        {
            using (var context = new MainEntitiesViews())
            {
                context.Database.ExecuteSqlCommand("Exec MainEntities.aplicacion.SP_ABONA_DOC_Ui");
                // VActiva is true only for a nonzero Saldo: a Saldo of 0 gives false, and 150
                // gives true.
                return context.VIdAbonaDoc_02
                    .Where(p => p.IdCliente == idCliente)
                    .Select(p => new AbonaDocUI()
                    {
                        Codigo = p.IdEncabCont,
                        Descripcion = p.Descripcion,
                        VActiva = p.Saldo == 0 ? false : true,
                        IdEncab = p.IdEncab,
                        IdDocumento = p.IdDocumento
                    })
                    .ToList();
            }
        }
        public List<AbonaDocUI> AbonaDocGetPagos(int idencabcont)
        {
            using (var context = new MainEntities())
            {
                var abonaDocs = new List<AbonaDocUI>();
                // Takes the headers whose IdAbonaDoc points at idencabcont, leaving out the header
                // itself. The query is deferred until ToList below.
                var prAplicaCreditoSaldo = context.Encabezados_Cont
                    .Include("aplicaCreditoSaldo")
                    .Where(p => p.IdAbonaDoc == idencabcont && p.IdEncabCont != idencabcont);

                // Distinct lists an invoice reached through several headers only once. VPorPagar
                // is true when the due date is today or earlier; a null due date gives false.
                prAplicaCreditoSaldo.Select(p => p.Encabezados)
                    .Distinct().ToList().ForEach(p => abonaDocs.Add(new AbonaDocUI
                    {
                        Codigo = idencabcont,
                        Descripcion = $"Factura #{p.IdEncabezado}",
                        Monto = p.Total,
                        VPorPagar = p.FechaVence != null && p.FechaVence.Value.Date <= DateTime.Now.Date,
                        IdDocumento = p.IdDocumento,
                        IdEncab = p.IdEncabezado,
                        VAplicar = false,
                        VActiva = false
                    }));

                return abonaDocs.ToList();
            }
        }
    }
}
