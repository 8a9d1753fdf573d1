/*
 * Builds total text from template codes over movement lines. ComputeTotal splits a '|'-separated
 * code into a ColumnFilters and sums one value over the movements it accepts. It can then add a
 * second sum and divide by a third. ComputeSubtotal reads a leading tag to pick one of three sums
 * over MovementHeaders. Both return "" when the code cannot be used, and every sum reads its
 * values through DelegateCache.SharedInstance.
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
    // Out of the build: its sums read the movements through the DelegateCache
    // delegates of ReportPreviewDocs.IsTemplateMatch.DelegateCache (obfuscated: they read the rows through StaticHolder proxies).
    public partial class ReportPreviewDocs : Form
    {
        /// <summary>
        /// The template text must hold at least five '|' fields once line breaks and tabs are
        /// removed. Field 1 set to 1 turns on the divisor sum (otherwise the divisor is 1), and
        /// field 4 set to 1 adds the minutos sum. These fields are read with Int32.Parse, so text
        /// that is not a number throws.
        /// </summary>
        private string ComputeTotal(string c, List<VEncabezadosMov> e)
        {
            decimal x;
            // The divisor starts at 1, so when field 1 is not 1 the division leaves x + minutos
            // unchanged.
            decimal y = 1;

            decimal minutos = 0;
            decimal total;

            ColumnFilters filters = new ColumnFilters();
            // Line breaks and tabs are stripped before splitting, so numeric fields such as
            // Codes[1] and Codes[4] parse without stray whitespace.
            filters.Codes = c.Replace("\r", "").Replace("\t", "").Replace("\n", "").Split('|');

            // This returns before Codes[1] or Codes[4] are indexed, so a short code cannot go out
            // of range.
            if (filters.Codes.Length < 5) { return ""; }

            // The plain-code filters are tried first. The Vx filters are only consulted when no
            // movement matches the plain code.
            if (e.Where(filters.MatchesCode).Count() > 0)
            {
                x = e.Where(filters.CodeAllowed).Sum(z => DelegateCache.SharedInstance.MovementDecimal01(z));
                if (Int32.Parse(filters.Codes[1]) == 1) { y = e.Where(filters.CodeAllowedFallback).Sum(z => DelegateCache.SharedInstance.MovementDecimal02(z)); }
                if (Int32.Parse(filters.Codes[4]) == 1) { minutos = e.Where(filters.CodeAllowedAlternate).Sum(z => DelegateCache.SharedInstance.MovementDecimal03(z)); }
                // Example: x = 100, minutos = 20 and y = 4 give 30. If the divisor sum comes to 0,
                // decimal division throws DivideByZeroException.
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
            // Neither filter matched any movement, so there is nothing to total.
            return "";
        }

        private string ComputeSubtotal(string c)
        {
            string et;
            string[] cm;
            int cp;
            decimal total = 0;

            // The three tags become the digits 1, 2 and 3, and only the text before the first '¿'
            // is parsed. Example: "@IMPORTE¿…" becomes "2¿…", then "2", so cp = 2.
            et = c.Replace("@TOTGTO", "1").Replace("@IMPORTE", "2").Replace("@EXTRAORD", "3").Split('¿')[0];

            if (Int32.TryParse(et, out cp) == false) { return ""; }

            // Here the tags are removed entirely instead of replaced, so the first '|' field is
            // the threshold text used by the first two cases.
            cm = c.Replace("@TOTGTO", "").Replace("@IMPORTE", "").Replace("@EXTRAORD", "").Replace("\t", "").Replace("\n", "").Split('|');

            RowFilters filters = new RowFilters();

            // Subtracting 1 maps tags 1, 2 and 3 onto cases 0, 1 and 2. Any other number returns
            // "".
            switch (cp - 1)
            {

                case 0:

                    if (cm.Length == 0) { return ""; }

                    // TryParse writes straight into filters.Threshold, which the PassesThreshold
                    // predicates read during the Sum that follows.
                    if (Int32.TryParse(cm[0], out filters.Threshold) == false) { return ""; }

                    total = MovementHeaders.Where(filters.PassesThreshold).Sum(z => DelegateCache.SharedInstance.MovementDecimal07(z));
                    break;
                case 1:

                    if (cm.Length == 0) { return ""; }

                    if (Int32.TryParse(cm[0], out filters.Threshold) == false) { return ""; }

                    total = MovementHeaders.Where(filters.PassesThresholdAlternate).Sum(z => DelegateCache.SharedInstance.MovementDecimal08(z));
                    break;
                case 2:

                    // The third tag ignores the '|' fields and sums only the movements the flag
                    // predicate accepts.
                    total = MovementHeaders.Where(DelegateCache.SharedInstance.IsMovementFlagged01).Sum(z => DelegateCache.SharedInstance.MovementDecimal09(z));
                    break;
                default:

                    return "";
            }
            // When no movement passes the filter, Sum yields 0 and the text is "0".
            return total.ToString();

        }
    }
}
