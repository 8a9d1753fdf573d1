/*
 * Handlers for the preview form: one shows the background image, adding it to the layout controls
 * at most once, then hides the form; the other resets paging and layout counters before the
 * page-setup dialog appears and, for document 95 with no paper source set, chooses the printer's
 * Letter size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lansazo.DataAccess;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinListView;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {

        private void ToggleBackground(object c, EventArgs e)
        {
            backgroundVisible = true;
            // The Contains check stops repeated toggles from adding the image twice.
            if (!layoutControls.Contains(ImagenFondo))
            {
                layoutControls.Add(ImagenFondo);
            }

            Hide();
        }

        private void OnPageSetupDisplaying(object c, PageSetupDialogDisplayingEventArgs e)
        {
            MovementCount = 0;
            pageCount = 0;
            pageFlag = 0;
            columnCount = 0;
            scaleFactor = 3;
            comboItems.Clear();
            rowCount = 0;
            DetailOverflowed = false;
            currentPage = 0;

            // Every other document gets only the counter reset above.
            if (_idDocumento != 95)
            {
                return;
            }

            if (string.IsNullOrEmpty(paperSource))
            {
                // Picks the first size the printer lists whose Kind name reads "Letter".
                ultraPrintDocument1.PageSettings.PaperSize = ultraPrintDocument1.PageSettings.PrinterSettings.PaperSizes.Cast<PaperSize>()
                    .AsQueryable().Where(p => p.Kind.ToString() == "Letter").FirstOrDefault();
            }
        }
    }
}
