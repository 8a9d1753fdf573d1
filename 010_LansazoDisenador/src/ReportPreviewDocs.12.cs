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
    public partial class ReportPreviewDocs : Form
    {

        #region Methods

        private void ApplyPageSetup()
        {
            double e;
            double x;

            List<PaperSize> c = ultraPrintDocument1.DefaultPageSettings.PrinterSettings.PaperSizes.Cast<PaperSize>().ToList();

            // PaperSize takes hundredths of an inch, so 850 x 1100 is 8.5 x 11 in. These sizes go
            // after the printer's own sizes, so a printer size that matches comes first.
            c.Add(new PaperSize("Carta", 850, 850));
            c.Add(new PaperSize("8 1/2 x 11", 850, 1100));
            c.Add(new PaperSize("5 1/2 x 8 1/2", 550, 850));
            ultraPrintDocument1.DefaultPageSettings.PaperSize = c.Where(DelegateCache.SharedInstance.PaperSizeMatch01).FirstOrDefault();
            // For document 96 with no paper source, the size is forced to 8 1/2 x 11. This
            // replaces whatever the match above found, including null.
            if (_idDocumento == 96)
            { if (string.IsNullOrEmpty(paperSource) == true) { ultraPrintDocument1.DefaultPageSettings.PaperSize = new PaperSize("8 1/2 x 11", 850, 1100); }; }

            if (string.IsNullOrEmpty(paperSource) == false)
            { ultraPrintDocument1.DefaultPageSettings.PaperSize = c.ToList().Where(MatchesPaperSource).DefaultIfEmpty(ultraPrintDocument1.DefaultPageSettings.PaperSize).FirstOrDefault(); if (paperSource == "Carta") { e = Convert.ToDouble(widthPaper) * defaultScale; x = Convert.ToDouble(heightPaper) * defaultScale; ultraPrintDocument1.DefaultPageSettings.PaperSize = new PaperSize("Carta", Convert.ToInt32(e), Convert.ToInt32(x)); } }
            printPreviewDialog.Document = ultraPrintDocument1;


            // A null margin becomes 0. Any other value is divided by 2.54 and rounded, so 254
            // gives 100.
            printPreviewDialog.Document.DefaultPageSettings.Margins.Top = MargTop == null ? 0 : Convert.ToInt32(Convert.ToDouble(MargTop) / 2.54);
            printPreviewDialog.Document.DefaultPageSettings.Margins.Right = MargRight == null ? 0 : Convert.ToInt32(Convert.ToDouble(MargRight) / 2.54);
            printPreviewDialog.Document.DefaultPageSettings.Margins.Left = MargLeft == null ? 0 : Convert.ToInt32(Convert.ToDouble(MargLeft) / 2.54);
            printPreviewDialog.Document.DefaultPageSettings.Margins.Bottom = MargBottom == null ? 0 : Convert.ToInt32(Convert.ToDouble(MargBottom) / 2.54);
            printPreviewDialog.Document.DefaultPageSettings.Landscape = Orient;
        }

        /// <summary>
        /// Turns comma-separated character codes into text, so "72,105" gives "Hi". Empty or null
        /// input gives "".
        /// </summary>
        public string convertToArray(string array)
        {

            if (string.IsNullOrEmpty(array) == true) { return ""; }

            string[] arr = array.Split(',');
            string cord = "";

            foreach (string item in arr)
            {
                cord = cord + (char)Int32.Parse(item);
            }

            return cord;

        }

        /// <summary>
        /// The template text must hold at least five '|' fields once line breaks and tabs are
        /// removed. Field 1 set to 1 turns on the divisor sum, and field 4 set to 1 adds the
        /// minutos sum. These fields are read with Int32.Parse, so text that is not a number
        /// throws.
        /// </summary>
        private string ComputeTotal(string c, List<VEncabezadosMov> e)
        {
            decimal x;
            decimal y = 0;

            decimal minutos = 0;
            decimal total;

            ColumnFilters filters = new ColumnFilters();
            filters.Codes = c.Replace("\r", "").Replace("\t", "").Replace("\n", "").Split('|');

            if (filters.Codes.Length < 5) { return ""; }

            // The plain code match is checked first. The Vx codes are used only when no movement
            // matches it.
            if (e.Where(filters.MatchesCode).Count() > 0)
            {
                x = e.Where(filters.CodeAllowed).Sum(z => DelegateCache.SharedInstance.MovementDecimal01(z));
                if (Int32.Parse(filters.Codes[1]) == 1) { y = e.Where(filters.CodeAllowedFallback).Sum(z => DelegateCache.SharedInstance.MovementDecimal02(z)); }
                if (Int32.Parse(filters.Codes[4]) == 1) { minutos = e.Where(filters.CodeAllowedAlternate).Sum(z => DelegateCache.SharedInstance.MovementDecimal03(z)); }
                total = (x + minutos) / y;
                return total.ToString();
            }
            else if (e.Where(filters.MatchesVxCode).Count() > 0)
            {
                x = e.Where(filters.VxCodeAllowed).Sum(z => DelegateCache.SharedInstance.MovementDecimal04(z));
                if (Int32.Parse(filters.Codes[1]) == 1) { y = e.Where(filters.VxCodeAllowedFallback).Sum(z => DelegateCache.SharedInstance.MovementDecimal05(z)); }
                if (Int32.Parse(filters.Codes[4]) == 1) { minutos = e.Where(filters.VxCodeAllowedAlternate).Sum(z => DelegateCache.SharedInstance.MovementDecimal06(z)); }
                total = (x + minutos) / y;
                return total.ToString();
            }
            return "";
        }

        void ResizeDetailGroup(object c, EventArgs e)
        {
            // Without a background image the detail section gets a fixed height of 665. With one,
            // it fills what is left after the header and totals, for example 665 - 100 - 65 = 500.
            if (backgroundPanel.Appearance.ImageBackground == null)
            {
                grDetalle.Size = new System.Drawing.Size(grDetalle.Size.Width, 665);
            }
            else
            {
                if (PageHeight > 0) { grDetalle.Size = new System.Drawing.Size(grDetalle.Size.Width, PageHeight - grEncabezados.Size.Height - grTotales.Size.Height); } else { grDetalle.Size = new System.Drawing.Size(grDetalle.Size.Width, 665 - grEncabezados.Size.Height - grTotales.Size.Height); }
            }
        }

        private string ComputeSubtotal(string c)
        {
            string et;
            string[] cm;
            int cp;
            decimal total = 0;

            // The tokens map to cases: @TOTGTO is 1, @IMPORTE is 2 and @EXTRAORD is 3. Only the
            // text before '¿' has to parse, so "@IMPORTE¿..." selects case 1.
            et = c.Replace("@TOTGTO", "1").Replace("@IMPORTE", "2").Replace("@EXTRAORD", "3").Split('¿')[0];

            if (Int32.TryParse(et, out cp) == false) { return ""; }

            // The first '|' field, with the tokens removed, is used as the threshold by the first
            // two cases.
            cm = c.Replace("@TOTGTO", "").Replace("@IMPORTE", "").Replace("@EXTRAORD", "").Replace("\t", "").Replace("\n", "").Split('|');

            RowFilters filters = new RowFilters();

            switch (cp - 1)
            {

                case 0:

                    if (cm.Length == 0) { return ""; }

                    if (Int32.TryParse(cm[0], out filters.Threshold) == false) { return ""; }

                    total = MovementHeaders.Where(filters.PassesThreshold).Sum(z => DelegateCache.SharedInstance.MovementDecimal07(z));
                    break;
                case 1:

                    if (cm.Length == 0) { return ""; }

                    if (Int32.TryParse(cm[0], out filters.Threshold) == false) { return ""; }

                    total = MovementHeaders.Where(filters.PassesThresholdAlternate).Sum(z => DelegateCache.SharedInstance.MovementDecimal08(z));
                    break;
                case 2:

                    total = MovementHeaders.Where(DelegateCache.SharedInstance.IsMovementFlagged01).Sum(z => DelegateCache.SharedInstance.MovementDecimal09(z));
                    break;
                default:

                    return "";
            }
            return total.ToString();

        }
        #endregion
    }
}
