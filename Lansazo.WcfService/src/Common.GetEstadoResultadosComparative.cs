using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Builds a results-statement table from a single run of the procedure. It sums Total per
        /// account and product into pivot rows that all share one column key, the rango text.
        /// ToPivotTable then shapes these rows using the fixed column-name list. The result is an
        /// empty table, not null, when the procedure returns no rows.
        /// </summary>
        public DataTable GetEstadoResultadosComparative(string fechaIni, string fechaFin, bool detallar,
            string empresas, string docsExc, int? IdCentroCosto, Int16 porMes, string rango, bool? esNotGAAP,
            bool? esIFRS, bool? esAgrupIFRS, int? idCliente)
        {
            bool necXMes = false;
            string rangoEVAL = rango;

            String[] key = { "", "CATEGORIA", "Cuenta_Padre", "Numero_cuenta", "Nombre_Cuenta", "NIVEL", "NATURALEZA_SALDO", "MES_EN_LETRAS", "MES", "Id_Cat_Producto", "CATEGORIA_PRODUCTO", "Id_Producto", "NOMBRE_PROD", "MONTO" };

            DataTable tblData = new DataTable();

            using (MainEntities ctx = new MainEntities())
            {
                ((IObjectContextAdapter)ctx).ObjectContext.CommandTimeout = 300;

                try
                {
                    var result = ctx.GetEstadoResultados(fechaIni, fechaFin, detallar, empresas, docsExc, IdCentroCosto, porMes, esNotGAAP, esIFRS, esAgrupIFRS, idCliente);

                    List<GetEstadoResultados_Result> datos = result.OrderBy(p => p.Numero_cuenta).ToList();

                    if (datos.Count > 0)
                    {
                        List<string> idsIngCli = null;

                        // For example, two rows for account 4135 and product 7 with Totals 40 and
                        // 60 give one pivot row of 100 under column rango.
                        var pr = datos.GroupBy(g => new
                        {
                                g.Numero_cuenta,
                                g.Id_Producto
                            }).Select(g =>
                            new PivotRow<GetEstadoResultados_Result, string, decimal>()
                            {
                                PivoteField1 = rangoEVAL,
                                PivoteField2 = g.Sum(s => s.Total),
                                ValueField1 = g.Key.Numero_cuenta,
                                ValueField2 = g.Key.Id_Producto
                            }
                        ).ToList();

                        // Both orderings select only rangoEVAL, so after Distinct the column list
                        // always holds that one value whenever rows exist.
                        if (porMes < 5)
                        {
                            idsIngCli = datos.OrderBy(p => p.Total).ThenBy(p => p.Id_Producto).
                                        Select(s => rangoEVAL).Distinct().ToList();
                        }
                        else
                        {
                            idsIngCli = datos.OrderBy(p => p.Total).ThenBy(p => p.Id_Producto).
                                        Select(s => rangoEVAL).Distinct().ToList();
                        }

                        // The flag passed to ToPivotTable is true only when porMes is 0.
                        if (porMes == 0)
                            necXMes = true;

                        tblData = ToPivotTable(idsIngCli, pr, key.ToList(), necXMes);
                    }
                }
                finally
                {
                    if (ctx != null)
                        ctx.Dispose();
                }
            }

            // This runs even when the procedure returned nothing, in which case it works on a new,
            // empty DataTable.
            tblData.us_RemoveZeros();


            return tblData;
        }

    }
}
