using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinPrintPreviewDialog;

namespace Lansazo.Disenador
{
    /// <summary>The members that showing the preview (OnPreviewLoad2, OnPreviewReset) and printing it (ExportarPdfAvanzado, DrawLabelOnPage) call.</summary>
    public partial class ReportPreviewDocs
    {
        /// <summary>A preview can be built when there is a document (a header record) to fill the template with.</summary>
        private bool PuedeCargarVista
        {
            get { return bsReporteEncabezado.Count > 0; }
        }

        /// <summary>Builds the document's preview (and its PDF) and shows it.</summary>
        private void CargarVistaPrevia()
        {
            ExportarPdfAvanzado();
        }

        /// <summary>An open preview draws its pages again.</summary>
        private void ActualizarVistaPrevia()
        {
            if (printPreviewDialog != null)
                printPreviewDialog.PrintPreviewControl.InvalidatePreview();
        }

        /// <summary>Brings the form to the front (Form.Activate).</summary>
        private void Activar()
        {
            Activate();
        }

        /// <summary>The printed document's page: paper, orientation and margins, in the page setup dialog.</summary>
        private void ConfigurarPagina()
        {
            using (PageSetupDialog dialogo = new PageSetupDialog { Document = ultraPrintDocument1 })
                dialogo.ShowDialog(this);
        }

        /// <summary>Printing from the preview sends the pages to the printer.</summary>
        private void OnPrinting(object sender, PrintingEventArgs e)
        {
            isPrintInPrinter = true;
        }

        /// <summary>How a label's text is placed in its rectangle on the page: its horizontal and vertical alignment.</summary>
        private StringFormat ObtenerStringFormat(UltraLabel lbl)
        {
            StringFormat formato = new StringFormat();
            switch (lbl.Appearance.TextHAlign)
            {
                case HAlign.Center: formato.Alignment = StringAlignment.Center; break;
                case HAlign.Right: formato.Alignment = StringAlignment.Far; break;
                default: formato.Alignment = StringAlignment.Near; break;
            }
            switch (lbl.Appearance.TextVAlign)
            {
                case VAlign.Middle: formato.LineAlignment = StringAlignment.Center; break;
                case VAlign.Bottom: formato.LineAlignment = StringAlignment.Far; break;
                default: formato.LineAlignment = StringAlignment.Near; break;
            }
            return formato;
        }
    }
}
