/*
 * Turns a filter text into header rows for the caller's list. The text is split into conditions at
 * each "&&" or line break, and whatever lies between the conditions is kept, in order, as the
 * joining operators. Both are passed to ConsultaEncabezadosMov or ConsultaEncabezadosCont. A null
 * result leaves the list as it was; otherwise the list is emptied and refilled.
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
    // Out of the build: ConsultaEncabezadosMov and ConsultaEncabezadosCont are
    // FilterMovements and FilterContracts of ReportPreviewDocs.SumMovementAmounts (same conditions and operators, null for a
    // malformed filter), which stay out in ReportPreviewDocs.FilterMovementsContracts.cs.
    public partial class ReportPreviewDocs : Form
    {
        /// <summary>
        /// Movement rows with Cantidad 0 are dropped unless the text starts with "!", in which case
        /// every row is kept. The "!" stays at the front of the first condition.
        /// </summary>
        private void FillMovementHeaders(string texto, List<VEncabezadosMov> Listado)
        {
            var Campos = new string[] { };
            List<VEncabezadosMov> Datos = null;
            var Info = texto;

            var Campos2 = texto.Split(new string[] { "&&", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string campo in Campos2)
            {
                // Each condition becomes "|", so "Cantidad>0&&Codigo==5" leaves "|&&|" and the
                // split below yields the operators ["&&"]. A line break between two conditions is
                // kept as the operator "\r\n".
                Info = Info.Replace(campo, "|");
            }

            Campos = Info.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

            Datos = ConsultaEncabezadosMov(Campos2, Campos);

            if (Datos == null)
            {
                return;
            }

            // The list is cleared only after a non-null result, so a malformed filter keeps the
            // previous rows.
            Listado.Clear();

            if (texto.StartsWith("!"))
            {
                Listado.AddRange(Datos.ToList());
                return;
            }

            Listado.AddRange(Datos.ToList().Where(x => x.Cantidad != 0));
        }

        /// <summary>
        /// Uses the same split as FillMovementHeaders, with no "!" handling and no Cantidad filter,
        /// so every returned row is kept.
        /// </summary>
        private void FillContractHeaders(string texto, List<VEncabezadosCont> Listado)
        {
            var Campos = new string[] { };
            List<VEncabezadosCont> Datos = null;
            var Info = texto;

            var Campos2 = texto.Split(new string[] { "&&", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string campo in Campos2)
            {
                Info = Info.Replace(campo, "|");
            }

            Campos = Info.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

            Datos = ConsultaEncabezadosCont(Campos2, Campos);

            if (Datos == null)
            {
                return;
            }

            Listado.Clear();

            Listado.AddRange(Datos.ToList());
        }
    }
}
