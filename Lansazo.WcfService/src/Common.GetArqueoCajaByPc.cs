/*
 * For each PC, counts the distinct cash-count headers it has. GetArqueoCaja builds the rows, and
 * this method reduces them to one row per PC.
 */
using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Agrupa el arqueo de caja por encabezado y luego por responsable.
        /// </summary>
        public List<GetArqueoCajaParent_Result> GetArqueoCajaByPc(string idDocumentos, string idEmpresas, string fechaIni,
            string fechaFin, string Idsucursales, string Idbodega)
        {
            using (var context = ServerContext.GetContext())
            {
                // Each (PC, idEncabezadoParent) pair is first made distinct, so a header that
                // spans several rows is counted once. The pairs are then grouped by PC. For
                // example, rows for PC "A" with headers 10, 10 and 11 give cantidad_Documentos =
                // 2.
                var listado = this.GetArqueoCaja(idDocumentos, idEmpresas, fechaIni, fechaFin, Idsucursales, Idbodega);
                // idEncabezadoParent
                var listadoParent = listado.GroupBy(z => new { z.PC, z.idEncabezadoParent })
                    .Select(y => new
                    {
                        responsable = y.Key.PC,
                        y.Key.idEncabezadoParent,
                    }).GroupBy(z => z.responsable)
                    .Select(y => new GetArqueoCajaParent_Result
                    {
                        usuario_responsable = y.Key,
                        cantidad_Documentos = y.Count(),
                    }).ToList();
                // Only usuario_responsable and cantidad_Documentos are set on each row, so every
                // other field keeps its default.
                return listadoParent;
            }
        }

    }
}
