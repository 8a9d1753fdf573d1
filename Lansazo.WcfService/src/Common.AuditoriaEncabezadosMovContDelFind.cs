/*
 * Lists header views for headers that have operation-4 audit rows in the movement or the
 * accounting audit tables. The ids are read in one context and used in a second, view context,
 * where Contains becomes an IN list. Optional criteria then narrow that query, which runs once,
 * sorted by date.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// The headers whose movements or accounting lines hold audit rows of operation 4, the rows that
        /// AuditoriaEncabezadosMovFind (Common.AuditoriaEncabezadosMov) and AuditoriaEncabezadosContFind (Common.AuditoriaEncabezadosCont) list for
        /// one header, filtered as AuditoriaEncabezadosFind (Common.AuditoriaEncabezadosFind) filters the header audit: document,
        /// company, number, client, dates (none before 1900) and branch, unless todos.
        /// </summary>
        public IEnumerable<VEncabezados> AuditoriaEncabezadosMovContDelFind(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal)
        {
            List<int> ids;
            using (MainEntities contexto = new MainEntities())
            {
                // Union drops duplicates, so a header with such rows in both tables is listed
                // once. ToList materializes the ids before the first context is disposed.
                ids = contexto.Audit_Encabezados_Mov.Where(s => s.Sist_TipoOperacion == 4).Select(s => s.IdEncab)
                    .Union(contexto.Audit_Encabezados_Cont.Where(s => s.Sist_TipoOperacion == 4).Select(s => s.IdEncab)).ToList();
            }
            using (MainEntitiesViews vistas = new MainEntitiesViews())
            {
                // An empty id list gives no rows, whatever the other criteria.
                IQueryable<VEncabezados> query = vistas.VEncabezados.AsNoTracking().Where(e => ids.Contains(e.IdEncab));
                if (!todos)
                {
                    if (Utils.FuncionesCadenas.Len(documentos) > 0)
                    {
                        // Each parsed value is held in its own local, which the following lambda
                        // captures.
                        int documento = Utils.FuncionesCadenas.VAL(documentos);
                        query = query.Where(e => e.IdDocumento == documento);
                    }
                    if (Utils.FuncionesCadenas.Len(empresa) > 0)
                    {
                        int idEmpresa = Utils.FuncionesCadenas.VAL(empresa);
                        query = query.Where(e => e.IdEmpresa == idEmpresa);
                    }
                    if (Utils.FuncionesCadenas.Len(numDocumento) > 0)
                    {
                        int numero = Utils.FuncionesCadenas.VAL(numDocumento);
                        query = query.Where(e => e.NumDocumento == numero);
                    }
                    if (Utils.FuncionesCadenas.Len(idCliente1) > 0)
                    {
                        int cliente1 = Utils.FuncionesCadenas.VAL(idCliente1);
                        query = query.Where(e => e.IdCliente1 == cliente1);
                    }
                    // Dates on or before 1 January 1900, such as DateTime.MinValue, skip the
                    // bound. If Fecha holds times, a fechafin at midnight leaves out later hours
                    // of that day.
                    if (fechaini > new DateTime(1900, 1, 1))
                        query = query.Where(e => e.Fecha >= fechaini);
                    if (fechafin > new DateTime(1900, 1, 1))
                        query = query.Where(e => e.Fecha <= fechafin);
                    if (Utils.FuncionesCadenas.Len(sucursal) > 0)
                    {
                        int idSucursal = Utils.FuncionesCadenas.VAL(sucursal);
                        query = query.Where(e => e.IdSucursal == idSucursal);
                    }
                }
                // All filters are composed into one query, which runs here on the view context
                // before it is disposed.
                return query.OrderBy(e => e.Fecha).ToList();
            }
        }
    }
}
