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
        /// Builds a comparative balance sheet with one column per end date. It runs the balance
        /// procedure once for each date in ListfechaFin and gathers all rows into one list. It then
        /// sums Total per account and date into pivot rows, which ToPivotTable spreads over the
        /// distinct dates. It returns null when no date yields any row.
        /// </summary>
        public DataTable GetBalanceGeneralComparative(List<String> ListfechaFin, bool detallar, string empresas,
            string docsExc, int? IdCentroCosto, bool esRango, bool? esNotGAAP,
            bool? esIFRS, bool? esAgrupIFRS)
        {
            List<GetBalanceGeneral_Result> datos = new List<GetBalanceGeneral_Result>();
            String[] key = { "", "CATEGORIA", "Cuenta_Padre", "Numero_cuenta", "Nombre_Cuenta", "NIVEL", "NATURALEZA_SALDO", "MES_EN_LETRAS", "MES", "Id_Cat_Producto", "CATEGORIA_PRODUCTO", "Id_Producto", "NOMBRE_PROD" };

            DataTable tblData = new DataTable();

            using (MainEntities ctx = new MainEntities())
            {
                foreach (var f in ListfechaFin)
                {
                    // Each date is queried separately, and its rows are sorted by Numero_cuenta
                    // before being appended. The list therefore holds the blocks date by date.
                    var result = ctx.GetBalanceGeneral(f, detallar, empresas, docsExc, IdCentroCosto, esNotGAAP, esIFRS, esAgrupIFRS);
                    datos.AddRange(result.OrderBy(p => p.Numero_cuenta).ToList());
                }

                if (datos.Count > 0)
                {
                    List<string> idsIngCli = null;

                    // Rows with the same account and end date collapse into one pivot cell. For
                    // example, two rows for account 1105 on date d with Totals 100 and 50 give one
                    // cell of 150 under column d.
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

                    // With esRango, the dates are ordered by id_padre, Id_Registro and
                    // Fecha_Ini_Num before Distinct. Distinct keeps the first position at which
                    // each date appears, so that order sets the column order. Otherwise the
                    // columns follow the order in which the rows arrived.
                    if (esRango)
                    {
                        idsIngCli = datos.OrderBy(p => p.id_padre).ThenBy(p => p.Id_Registro).ThenBy(p => p.Fecha_Ini_Num).
                                    Select(s => s.Fecha_Fin).Distinct().ToList();
                    }
                    else
                    {
                        idsIngCli = datos.Select(s => s.Fecha_Fin).Distinct().ToList();
                    }

                    // These names are the key list passed to ToPivotTable with the date columns.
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

            // Zero removal is keyed on "Fecha_Ini". It runs only when data existed, because the
            // empty case has already returned null.
            tblData.us_RemoveZeros("Fecha_Ini");


            return tblData;
        }

    }
}
