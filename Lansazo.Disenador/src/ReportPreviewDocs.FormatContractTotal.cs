/*
 * Returns the Aplica 2 detail values as a whole-number percentage of the Aplica 1 values. The
 * footer only gates this: fewer than four pipe-separated fields, or no Aplica 1 rows, yields an
 * empty string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinListView;
using Lansazo.DataAccess;
using Lansazo.WcfService;
using Lansazo.Utilidades;
using Lansazo.BusinessEntity;
using Infragistics.Win.UltraWinPrintPreviewDialog;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {

        private string FormatContractTotal(string Footer, List<VEncabezadosCont> Detalles)
        {
            var Campos = Footer.Replace("Cliente.", "").Replace("\r", "").Replace("\n", "").Split('|');

            if (Campos.Count() < 4)
            {
                return "";
            }

            if (Detalles.Where(x => x.Aplica == 1).Count() > 0)
            {
                var Total = Detalles.Where(x => x.Aplica == 1).Sum(x => (decimal)x.Valor);
                // Example: Aplica 1 values 200, Aplica 2 values 50 gives 50*100/200 = 25, returned
                // as "25". Decimal Math.Round rounds midpoints to even, so 12.5 becomes 12.
                var Porcentaje = Math.Round(Detalles.Where(x => x.Aplica == 2).Sum(x => (decimal)x.Valor * 100) / Total);
                return Porcentaje.ToString();
            }
            else
            {
                return "";
            }
        }
    }
}
