/*
 * Draws report labels onto two surfaces at once, a GDI+ print page and a PdfSharp page, and
 * handles the PDF export around that drawing. ExportarPdfAvanzado builds a new PdfDocument, resets
 * the paging state and opens a preview dialog. HandlePrintRequest then asks where to save that
 * document and writes it out. CloseHandled and esWeb, set or read by both methods, decide whether
 * the save prompt appears.
 */
namespace Lansazo.Disenador
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.Printing;
    using Infragistics.Win.UltraWinPrintPreviewDialog;
    using PdfSharp.Drawing;
    using PdfSharp.Drawing.Layout;
    using PdfSharp.Pdf;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Linq;

    public partial class ReportPreviewDocs : Form
    {
        /// <summary>
        /// The label is drawn twice: with GDI+ into rect through e.Graphics, and into the PDF
        /// through gfx and rect_. The background is filled first so the text lands on top of it.
        /// One of three text paths follows.
        /// </summary>
        private void DrawLabelOnPage(UltraLabel lbl, string texto, Font fuente, RectangleF rect, RectangleF _rect, XRect rect_, XGraphics gfx, PrintPageEventArgs e)
        {
            // dibujar fondo
            Graphics g = e.Graphics;
            g.FillRectangle(new SolidBrush(lbl.Appearance.BackColor), rect);

            Color _ColorFondo = lbl.Appearance.BackColor;
            // ToArgb keeps the alpha channel, so a translucent back colour stays translucent in
            // the PDF.
            gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(_ColorFondo.ToArgb())), rect_);

            // Default alignment is left to FitLabelText, called once per surface; the two calls
            // differ only in the rectangle (rect, then _rect) and the last flag.
            if (lbl.Appearance.TextHAlign == HAlign.Default)
            {
                FitLabelText(g, gfx, lbl, rect, texto, 4, 4, 4, false);
                FitLabelText(g, gfx, lbl, _rect, texto, 4, 4, 4, true);
                return;
            }
            // This compares Font references. Any font other than the label's own instance goes to
            // DrawLabelText.
            if (fuente != lbl.Font)
            {
                DrawLabelText(texto, fuente, lbl.Appearance.ForeColor, lbl.Appearance.BackColor, rect, rect_, g, gfx);
                return;
            }
            g.DrawString(texto, fuente, new SolidBrush(lbl.Appearance.ForeColor), rect, ObtenerStringFormat(lbl));
            // The formatter copies the alignment of the GDI StringFormat. XTextFormatter only lays
            // text out from the top left, hence XStringFormats.TopLeft.
            XTextFormatter tf = CreateTextFormatter(gfx, lbl);

            Color _ColorTrans = lbl.Appearance.ForeColor;

            tf.DrawString(texto,
                CreatePdfFont(fuente),
                new XSolidBrush(XColor.FromArgb(_ColorTrans.ToArgb())),
                rect_, XStringFormats.TopLeft);

        }
        private void ShowPageSetupDialog(object sender, EventArgs e)
        {
            ConfigurarPagina();
        }
        /// <summary>
        /// A save path is asked for only after ExportarPdfAvanzado has set CloseHandled, and only
        /// outside web mode. On save, the document is written, closed and opened through its shell
        /// association. The form then closes unless isdesign is set. Any exception is shown in a
        /// message box.
        /// </summary>
        private void HandlePrintRequest(object sender, PrintEventArgs e)
        {
            try
            {
                HasPrimaryHeader = true;
                isPrintInPrinter = false;
                if (CloseHandled && !esWeb)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Title = "Guardar PDF";
                    saveFileDialog.Filter = "Archivos PDF (*.pdf)|*.pdf";
                    saveFileDialog.DefaultExt = "pdf";
                    DialogResult result = saveFileDialog.ShowDialog(this);
                    // IsLastPage is set before the cancel check, so it also holds when the user
                    // cancels.
                    IsLastPage = true;
                    if (result == DialogResult.Cancel)
                        return;
                    string filename = saveFileDialog.FileName;
                    document.Save(filename);
                    document.Close();
                    Process.Start(filename);
                    if (!isdesign)
                        Close();
                }
                IsLastPage = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The cast works because GDI FontStyle and XFontStyleEx share bit values for bold, italic,
        /// underline and strikeout. If PdfSharp cannot build the named font, Arial at the same size
        /// and style is used instead.
        /// </summary>
        private XFont CreatePdfFont(Font x)
        {
            try
            {
                return new XFont(x.Name, x.SizeInPoints, (XFontStyleEx)x.Style);
            }
            catch (Exception)
            {
                return new XFont("Arial", x.SizeInPoints, (XFontStyleEx)x.Style);
            }
        }
        private XTextFormatter CreateTextFormatter(XGraphics g, UltraLabel lbl)
        {
            XTextFormatter tf = new XTextFormatter(g);
            if (ObtenerStringFormat(lbl).Alignment == StringAlignment.Center)
                tf.Alignment = XParagraphAlignment.Center;
            if (ObtenerStringFormat(lbl).Alignment == StringAlignment.Near)
                tf.Alignment = XParagraphAlignment.Left;
            if (ObtenerStringFormat(lbl).Alignment == StringAlignment.Far)
                tf.Alignment = XParagraphAlignment.Right;
            return tf;
        }

        /// <summary>
        /// This divides by 22.6, so 226 becomes 10.
        /// </summary>
        private float ToPoints(float x)
        {
            return x / 22.6f;
        }
        private float ToPointsAlternate(float x)
        {
            return x / 22.6f;
        }
        /// <summary>
        /// Every counter and flag is reset here, so each export starts on a fresh PdfDocument. The
        /// handlers are wired before Activar runs. In web mode the method returns before any dialog
        /// is shown.
        /// </summary>
        public void ExportarPdfAvanzado()
        {
            document = new PdfDocument();
            CloseHandled = true;
            PageNumberValue = 0m;
            MovementCount = 0;
            pageCount = 0;
            HasPendingHeader = true;
            pageFlag = 0;
            DetailOverflowed = false;
            comboItems.Clear();
            rowCount = 0;
            scaleFactor = 3;
            columnCount = 0;
            currentPage = 0;
            isPrintInPrinter = true;
            printPreviewDialog = new UltraPrintPreviewDialog();
            printPreviewDialog.Printing += new PrintingEventHandler(OnPrinting);
            printPreviewDialog.PageSetupDialogDisplaying += new PageSetupDialogDisplayingEventHandler(OnPageSetupDisplaying);
            Activar();
            if (esWeb)
                return;
            printPreviewDialog.ThumbnailAreaVisible = false;
            printPreviewDialog.StatusBarVisible = false;
            printPreviewDialog.Show(this);
            // Show(this) makes the preview an owned form, and the last entry in OwnedForms is the
            // one activated.
            OwnedForms[OwnedForms.Count() - 1].Activate();
        }
    }
}
