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
        public DataTable GetEstadoResultadosComparative(string fechaIni, string fechaFin, bool detallar,
            string empresas, string docsExc, int? IdCentroCosto, Int16 porMes, string rango, bool? esNotGAAP,
            bool? esIFRS, bool? esAgrupIFRS, int? idCliente)
        {
            bool necXMes = false;
            string rangoEVAL = rango;

            String[] key = { "", "CATEGORIA", "Cuenta_Padre", "Numero_cuenta", "Nombre_Cuenta", "NIVEL", "NATURALEZA_SALDO", "MES_EN_LETRAS", "MES", "Id_Cat_Producto", "CATEGORIA_PRODUCTO", "Id_Producto", "NOMBRE_PROD", "MONTO" };

            DataTable tblData = new DataTable();

            // The `using` block and the `finally` both dispose the context. A second `Dispose` on
            // a DbContext is harmless, so deleting either one changes nothing.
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

                        // Rows are summed per account and product under the single `rango` column.
                        // For example, three rows for account 4100 and product 7 with totals 10,
                        // 20 and 5 become one cell holding 35.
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

                        // Both branches build the same list, so `porMes` only affects `necXMes`
                        // here. Because every row maps to `rangoEVAL`, the pivot ends up with a
                        // single column whose header is the `rango` text.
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

                        // Month detail is requested from `ToPivotTable` only when `porMes` is 0.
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

            // Runs even when the procedure returned no rows, so it has to cope with an empty,
            // column-less table.
            tblData.us_RemoveZeros();


            return tblData;
        }

        public decimal SaldoVentasClientesPorProducto(DateTime fechaIni, DateTime fechaFin, string idInv, Int32 idCli, Int32 idMov)
        {
            decimal saldo = decimal.Zero;

            // Both dates are sent to the procedure as year-month text such as "202403", so the day
            // of the month is ignored.
            string fI = fechaIni.ToString("yyyyMM");
            string fF = fechaFin.ToString("yyyyMM");
            using (MainEntities ctx = new MainEntities())
            {
                var output = new System.Data.Entity.Core.Objects.ObjectParameter("resultado", typeof(decimal));
                ctx.SaldoVentasClientesPorProducto(fI, fF, idInv, idCli, idMov, output);

                // A database NULL means no sales for the product, and it is reported as a balance
                // of 0.
                if (output.Value != System.DBNull.Value)
                {
                    decimal? resultado = (decimal)output.Value;
                    saldo = ((decimal)resultado);
                }
                else
                    saldo = 0;
            }

            return saldo;
        }

        public DataTable GetBalanceGeneralComparative(List<String> ListfechaFin, bool detallar, string empresas,
            string docsExc, int? IdCentroCosto, bool esRango, bool? esNotGAAP,
            bool? esIFRS, bool? esAgrupIFRS)
        {
            List<GetBalanceGeneral_Result> datos = new List<GetBalanceGeneral_Result>();
            String[] key = { "", "CATEGORIA", "Cuenta_Padre", "Numero_cuenta", "Nombre_Cuenta", "NIVEL", "NATURALEZA_SALDO", "MES_EN_LETRAS", "MES", "Id_Cat_Producto", "CATEGORIA_PRODUCTO", "Id_Producto", "NOMBRE_PROD" };

            DataTable tblData = new DataTable();

            using (MainEntities ctx = new MainEntities())
            {
                // Each cut-off date costs one procedure call on the same context, and all results
                // are gathered before pivoting. An empty date list returns null.
                foreach (var f in ListfechaFin)
                {
                    var result = ctx.GetBalanceGeneral(f, detallar, empresas, docsExc, IdCentroCosto, esNotGAAP, esIFRS, esAgrupIFRS);
                    datos.AddRange(result.OrderBy(p => p.Numero_cuenta).ToList());
                }

                if (datos.Count > 0)
                {
                    List<string> idsIngCli = null;

                    // One pivot column is made per distinct `Fecha_Fin`. Rows for the same account
                    // and date are summed into a single cell.
                    var pr = datos.GroupBy(g => new
                    {
                        g.Numero_cuenta,
                        g.Fecha_Fin
                    }).Select(g =>
                                new PivotRow<GetBalanceGeneral_Result, string, decimal>()
                                {
                                    PivoteField1 = g.Key.Fecha_Fin,
                                    PivoteField2 = g.Sum(s => s.Total),
                                    ValueField1 = g.Key.Numero_cuenta,
                                    ValueField2 = g.Key.Fecha_Fin
                                }
                    ).ToList();

                    // In range mode the columns are ordered by parent, record and start period.
                    // Otherwise they follow first appearance in the gathered rows, which is the
                    // order of the date list.
                    if (esRango)
                    {
                        idsIngCli = datos.OrderBy(p => p.id_padre).ThenBy(p => p.Id_Registro).ThenBy(p => p.Fecha_Ini_Num).
                                    Select(s => s.Fecha_Fin).Distinct().ToList();
                    }
                    else
                    {
                        idsIngCli = datos.Select(s => s.Fecha_Fin).Distinct().ToList();
                    }

                    List<string> keyInc = new List<string>();
                    keyInc.Add("ID_PADRE");
                    keyInc.Add("Fecha_Ini_Num");
                    keyInc.Add("Fecha_Fin");
                    keyInc.Add("MONTO");

                    tblData = ToPivotTable(idsIngCli, pr, keyInc, esRango);
                }
                else
                    return null;
            }

            tblData.us_RemoveZeros("Fecha_Ini");


            return tblData;
        }

        public int TrasladarInventarios(string idDocs, string fechaIni, string fechaFin, int InventarioAnterior, int InventarioNuevo)
        {
            int procesados = 0;

            using (MainEntities ctx = new MainEntities())
            {
                var output = new System.Data.Entity.Core.Objects.ObjectParameter("resultado", typeof(int));

                // The company name goes to the procedure along with the documents and the
                // inventory ids, and the procedure reports back how many records it processed.
                ctx.TrasladarInventarios(idDocs, fechaIni, fechaFin, InventarioAnterior, InventarioNuevo, GetCompanyName(), output);

                procesados = Convert.ToInt32(output.Value);
            }

            return procesados;
        }

        public decimal[] ComisionesPorDoc(int idEncab, int? IdIventario)
        {
            decimal com = 0, comIndirecta = 0;

            using (MainEntities ctx = new MainEntities())
            {
                var output = new System.Data.Entity.Core.Objects.ObjectParameter("resultado", typeof(decimal));
                var output2 = new System.Data.Entity.Core.Objects.ObjectParameter("valorTotal", typeof(decimal));

                // With an inventory id, weekly-payment commissions are computed and an indirect
                // amount is returned as well. Without one, only the direct sales commission is
                // read, and the indirect amount stays 0.
                if (IdIventario.HasValue)
                {
                    ctx.ComisionesPorDoc(idEncab, IdIventario.Value, output, GetCompanyName(), output2);

                    comIndirecta = Convert.ToDecimal(output2.Value);
                }
                else
                    ctx.ObtieneComisionesVentas(idEncab, output);

                com = Convert.ToDecimal(output.Value);

                if (com == 0)
                    return new decimal[] { 0, comIndirecta };

                // The result always has two elements: index 0 holds the direct commission and
                // index 1 the indirect commission.
                return new decimal[] { com, comIndirecta };
            }
        }
    }
}
