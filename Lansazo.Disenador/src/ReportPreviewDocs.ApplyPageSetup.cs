/*
 * Sets up the page of ultraPrintDocument1 for the preview. A paper size is picked from the
 * printer's sizes plus three added ones, and a set paperSource can override it, with "Carta"
 * rebuilt from widthPaper and heightPaper. The document is then attached to printPreviewDialog,
 * and its margins and orientation are set from the template settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Printing;
using Infragistics.Win.Misc;
using System.Drawing;
using System.Drawing.Printing;
using Lansazo.DataAccess;

namespace Lansazo.Disenador
{
    // Out of the build: it picks the paper through DelegateCache.PaperSizeMatch01
    // of ReportPreviewDocs.IsTemplateMatch.DelegateCache (obfuscated: the size it matches is behind StringConstants and proxies).
    public partial class ReportPreviewDocs : Form
    {
        private void ApplyPageSetup()
        {
            double e;
            double x;

            // The printer's sizes are copied into a list so the added sizes can be matched
            // alongside them. PaperSize works in hundredths of an inch, so 850 x 1100 is 8.5 x 11
            // inches.
            List<PaperSize> c = ultraPrintDocument1.DefaultPageSettings.PrinterSettings.PaperSizes.Cast<PaperSize>().ToList();

            c.Add(new PaperSize("Carta", 850, 850));
            c.Add(new PaperSize("8 1/2 x 11", 850, 1100));
            c.Add(new PaperSize("5 1/2 x 8 1/2", 550, 850));
            // FirstOrDefault gives null when no size passes PaperSizeMatch01.
            ultraPrintDocument1.DefaultPageSettings.PaperSize = c.Where(DelegateCache.SharedInstance.PaperSizeMatch01).FirstOrDefault();
            // With no paperSource, document 96 is forced to 8.5 x 11. A set paperSource is handled
            // next and overrides this choice.
            if (_idDocumento == 96)
            { if (string.IsNullOrEmpty(paperSource) == true) { ultraPrintDocument1.DefaultPageSettings.PaperSize = new PaperSize("8 1/2 x 11", 850, 1100); }; }

            // DefaultIfEmpty keeps the size chosen above when no entry satisfies
            // MatchesPaperSource. For "Carta" the size becomes widthPaper and heightPaper times
            // defaultScale, rounded to whole units.
            if (string.IsNullOrEmpty(paperSource) == false)
            { ultraPrintDocument1.DefaultPageSettings.PaperSize = c.ToList().Where(MatchesPaperSource).DefaultIfEmpty(ultraPrintDocument1.DefaultPageSettings.PaperSize).FirstOrDefault(); if (paperSource == "Carta") { e = Convert.ToDouble(widthPaper) * defaultScale; x = Convert.ToDouble(heightPaper) * defaultScale; ultraPrintDocument1.DefaultPageSettings.PaperSize = new PaperSize("Carta", Convert.ToInt32(e), Convert.ToInt32(x)); } }
            printPreviewDialog.Document = ultraPrintDocument1;


            // These margins go through printPreviewDialog.Document, so the assignment just above
            // must come first. A null margin gives 0. Otherwise the value is divided by 2.54 and
            // rounded, so 254 becomes 100.
            printPreviewDialog.Document.DefaultPageSettings.Margins.Top = MargTop == null ? 0 : Convert.ToInt32(Convert.ToDouble(MargTop) / 2.54);
            printPreviewDialog.Document.DefaultPageSettings.Margins.Right = MargRight == null ? 0 : Convert.ToInt32(Convert.ToDouble(MargRight) / 2.54);
            printPreviewDialog.Document.DefaultPageSettings.Margins.Left = MargLeft == null ? 0 : Convert.ToInt32(Convert.ToDouble(MargLeft) / 2.54);
            printPreviewDialog.Document.DefaultPageSettings.Margins.Bottom = MargBottom == null ? 0 : Convert.ToInt32(Convert.ToDouble(MargBottom) / 2.54);
            printPreviewDialog.Document.DefaultPageSettings.Landscape = Orient;
        }
    }
}
