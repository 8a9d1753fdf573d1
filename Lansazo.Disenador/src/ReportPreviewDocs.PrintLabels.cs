/*
 * Renders a report's label controls onto a GDI+ print page and a PdfSharp surface at once, and
 * works out the text each label shows. PrintLabels walks LabelControls and asks ResolveLabelText
 * for each label's text and possibly a new font. It passes that text and three rectangles to
 * DrawLabelContent, then draws the border on both surfaces. ReplaceTokens evaluates a
 * "condition|ifTrue|ifFalse" expression whose operands are control names. EvaluateField dispatches
 * a field expression on the markers it contains, then formats the result if it parses as a number
 * or date.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : System.Windows.Forms.Form
    {
        /// <summary>
        /// Draws each label twice, once on e.Graphics and once on xg, so the printed page and the
        /// PDF stay in step. Every x position is shifted by ColumnOffsetX.
        /// </summary>
        private void PrintLabels(System.Drawing.Printing.PrintPageEventArgs e, Infragistics.Win.Misc.UltraExpandableGroupBoxPanel Panel, PdfSharp.Drawing.XGraphics xg)
        {
            string Etiqueta = "";
            System.Drawing.Font font = null;
            System.Drawing.RectangleF rectangleF = new System.Drawing.RectangleF();
            PdfSharp.Drawing.XRect rectx = new PdfSharp.Drawing.XRect();
            System.Drawing.RectangleF rectanguloBorde = new System.Drawing.RectangleF();
            foreach (var c in LabelControls)
            {
                // CurrentText is a shared field, so it is reset here and each label starts from an
                // empty value.
                CurrentText = string.Empty;
                Etiqueta = string.Empty;
                font = c.Font;
                // font is passed by ref because the logo path can swap in a different font from
                // the label's own.
                Etiqueta = ResolveLabelText(c, e.Graphics, ref font);
                // The GDI+ rectangle uses the control's raw position and size. The PDF rectangle
                // and the border rectangle below pass the same numbers through FX and FY.
                rectangleF = new System.Drawing.RectangleF(c.Location.X + ColumnOffsetX, c.Location.Y, c.Size.Width, c.Size.Height);
                rectx = new PdfSharp.Drawing.XRect(FX(c.Location.X + ColumnOffsetX), FY(c.Location.Y), FX(c.Size.Width), FY(c.Size.Height));
                rectanguloBorde = new System.Drawing.RectangleF(FX(c.Location.X + ColumnOffsetX), FY(c.Location.Y), FX(c.Size.Width), FY(c.Size.Height));
                DrawLabelContent(c, Etiqueta, font, rectangleF, rectanguloBorde, rectx, xg, e);

                // With BorderStyle None the loop moves to the next label, and Default falls
                // through both checks below, so neither style gets a border.
                if (c.BorderStyle == UIElementBorderStyle.None)
                {
                    continue;
                }
                // Any other square style draws a plain rectangle in the label's border color, with
                // a PDF pen 3 units wide.
                if (c.BorderStyle != UIElementBorderStyle.Default && c.BorderStyle != UIElementBorderStyle.Rounded1)
                {
                    Pen p = new Pen(c.Appearance.BorderColor);
                    e.Graphics.DrawRectangle(p, c.Location.X + ColumnOffsetX, c.Location.Y, c.Width, c.Height);
                    xg.DrawRectangle(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColor.FromArgb(c.Appearance.BorderColor.ToArgb()), 3),
                    FX(c.Location.X + ColumnOffsetX), FY(c.Location.Y), FX(c.Width), FY(c.Height));
                }
                // Rounded1 draws the rounded path from CreateRoundedPath on the GDI+ page, while
                // the PDF gets a plain rectangle over rectx.
                if (c.BorderStyle == UIElementBorderStyle.Rounded1)
                {
                    Pen pc = new Pen(c.Appearance.BorderColor);
                    GraphicsPath path = CreateRoundedPath(c.Location.X + ColumnOffsetX, c.Location.Y, c.Width, c.Height);
                    e.Graphics.DrawPath(pc, path);
                    xg.DrawRectangle(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColor.FromArgb(c.Appearance.BorderColor.ToArgb()), 3), rectx);
                }
            }
        }
        /// <summary>
        /// Text containing "I--LOGO" goes to m_dibujarImagen, whose pair supplies both the returned
        /// text (Key) and the replacement font (Value). Any other text goes to ReturnValueString,
        /// and the font stays as it was.
        /// </summary>
        private string ResolveLabelText(Infragistics.Win.Misc.UltraLabel e, Graphics g, ref System.Drawing.Font font)
        {
            string z = "";
            bool blnDibujarLogo = e.Text.Contains("I--LOGO");

            if (blnDibujarLogo == true)
            {
                var nkj = m_dibujarImagen(e, g);
                z = nkj.Key;
                font = nkj.Value;
            }
            else
            {
                z = ReturnValueString(e.Name, e.Text, e.Width, e.Appearance.ForeColor);
            }
            return z;
        }
        /// <summary>
        /// Expects "condition|ifTrue|ifFalse" and returns the second or third part, depending on
        /// how EvaluateCondition judges the condition once control names have been replaced by
        /// their values.
        /// </summary>
        private string ReplaceTokens(string S)
        {
            Control c = null;
            // "#GRID#" and the square brackets are stripped before splitting, so they never reach
            // the condition or the returned parts.
            S = S.Replace("#GRID#", "");
            S = S.Replace("[", "");
            S = S.Replace("]", "");

            string[] ArrStringCopy = S.Split('|');
            // Fewer than three '|' parts, for example "A|B", yields an empty string rather than an
            // index error.
            if (ArrStringCopy.Count() < 3)
            {
                return "";
            }
            else
            {
                string St = ArrStringCopy[0];
                string[] zDefinitionCopy = new string[] { "##CLADO#", "##CALTO#", "##CPAR#", "##CVERTICAL#", "##CHORIZONTAL#", "##CBLANCO#", "##CLOGO#", "##CCOLOR#", "##CFONDO#",
                                         "##CGRID#" };
                // Splitting on the marker tokens leaves only the operands. For example
                // "Lbl1##CPAR#5" gives "Lbl1" and "5", and each is treated as a possible control
                // name.
                string[] x = St.Split(zDefinitionCopy, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i <= x.Length - 1; i++)
                {
                    string NombreControl = x[i];
                    // Each name is looked up first in PnlEncabezados, then ColumnsPanel, then
                    // ContractPanel, and the first match wins. DefaultIfEmpty(null) makes a miss
                    // come back as null.
                    c = PnlEncabezados.Controls.Cast<Control>().ToList().Where(s => s.Name == NombreControl).DefaultIfEmpty(null).FirstOrDefault();
                    if (c == null)
                    {
                        c = ColumnsPanel.Controls.Cast<Control>().ToList().Where(s => s.Name == NombreControl).DefaultIfEmpty(null).FirstOrDefault();
                    }
                    if (c == null)
                    {
                        c = ContractPanel.Controls.Cast<Control>().ToList().Where(s => s.Name == NombreControl).DefaultIfEmpty(null).FirstOrDefault();
                    }
                    // A name with no matching UltraLabel, including a literal such as "5", is kept
                    // as it is but wrapped in slashes. The first Replace unwraps any "/name/"
                    // already present, so the second Replace never produces "//name//".
                    if (!(c is UltraLabel))
                    {
                        ArrStringCopy[0] = ArrStringCopy[0].Replace("/" + NombreControl + "/", NombreControl);
                        ArrStringCopy[0] = ArrStringCopy[0].Replace(NombreControl, "/" + NombreControl + "/");
                    }
                    else
                    {
                        // The label's text decides the lookup: movement, contract or special
                        // markers use their helpers, a marker in the control's name uses
                        // GetControlValue, and otherwise the raw text is used. The resolved value
                        // is wrapped in slashes like the literals.
                        string Texto = c.Text;
                        if (Texto.Contains(StringConstants.Decode(22802)))
                        {
                            ArrStringCopy[0] = ArrStringCopy[0].Replace(NombreControl, "/" + GetMovementValue(Texto, MovementHeaders) + "/");
                        }
                        else if (Texto.Contains(StringConstants.Decode(22817)))
                        {
                            ArrStringCopy[0] = ArrStringCopy[0].Replace(NombreControl, "/" + GetContractValue(Texto, ContractHeaders) + "/");
                        }
                        else if (Texto.Contains(StringConstants.Decode(22846)) | Texto.Contains(StringConstants.Decode(22990)) | Texto.Contains(StringConstants.Decode(23007)))
                        {
                            ArrStringCopy[0] = ArrStringCopy[0].Replace(NombreControl, "/" + ResolveSpecialValue(Texto) + "/");
                        }
                        else if (NombreControl.Contains(StringConstants.Decode(16823)))
                        {
                            ArrStringCopy[0] = ArrStringCopy[0].Replace(NombreControl, "/" + GetControlValue(Texto, c.Name) + "/");
                        }
                        else
                        {
                            ArrStringCopy[0] = ArrStringCopy[0].Replace(NombreControl, "/" + Texto + "/");
                        }
                    }
                }
                // Only the rewritten condition in part 0 is evaluated. Parts 1 and 2 are returned
                // as they are, without token replacement.
                if (EvaluateCondition(ArrStringCopy[0], false))
                {
                    return ArrStringCopy[1];
                }
                return ArrStringCopy[2];
            }
        }
        /// <summary>
        /// Resolves Campo to a raw string, then formats it. Numbers are tried first and dates
        /// second; anything else is returned unchanged.
        /// </summary>
        private string EvaluateField(string NombreControl, string Campo, string Formato, object x)
        {
            DateTime fecha = default;
            decimal @decimal = default(decimal);
            string z = string.Empty;
            // On the last page, m_CambiarPropieadesToggle runs before any value is resolved.
            if (IsLastPage == true)
            {
                m_CambiarPropieadesToggle();
            }
            // The checks run in order and the first marker found wins, so a field containing
            // several markers is handled by the earliest branch.
            if (Campo.Contains(StringConstants.Decode(22802)))
            {
                z = GetMovementValue(Campo, MovementHeaders);
            }
            else if (Campo.Contains(StringConstants.Decode(22817)))
            {
                z = GetContractValue(Campo, ContractHeaders);
            }
            else if (Campo.Contains(StringConstants.Decode(22846)) | Campo.Contains(StringConstants.Decode(22990)) | Campo.Contains(StringConstants.Decode(23007)))
            {
                z = ResolveSpecialValue(Campo);
            }
            else if (Campo.Contains("#GRID#"))
            {
                z = GetGridValue(Campo);
            }
            else if (Campo.Contains(StringConstants.Decode(22656)))
            {
                z = ResolveFieldValue1(Campo);
            }
            else if (Campo.Contains(StringConstants.Decode(22686)))
            {
                z = ResolveFieldValue2(Campo);
            }
            else if (Campo.Contains(StringConstants.Decode(22701)))
            {
                z = ResolveFieldValue3(Campo);
            }
            else if (Campo.Contains(StringConstants.Decode(22714)))
            {
                z = ResolveFieldValue4(Campo);
            }
            else if (Campo.Contains(StringConstants.Decode(23020)) | Campo.Contains(StringConstants.Decode(23033)) | Campo.Contains(StringConstants.Decode(22923))
                | Campo.Contains(StringConstants.Decode(22942)) | Campo.Contains(StringConstants.Decode(22953)) | Campo.Contains(StringConstants.Decode(22946)))
            {
                z = ResolveGroupedValue(Campo);
            }
            else if (z == "")
            {
                // z is still empty whenever this is reached, so this acts as the fallback lookup
                // by control name.
                z = GetControlValue(Campo, NombreControl);
            }

            string resultado = string.Empty;
            // Numeric strings go through FormatValue when a format is given, or through
            // GetNumberFormat(x) otherwise. Because this check comes first, a numeric string is
            // never treated as a date.
            if (decimal.TryParse(z, out @decimal))
            {
                @decimal = Convert.ToDecimal(z);
                if (!string.IsNullOrEmpty(Formato))
                {
                    resultado = FormatValue(@decimal, Formato, x);
                }
                else
                {
                    resultado = @decimal.ToString(GetNumberFormat(x));
                }
                return resultado;
            }
            // Text that is neither a number nor a date, such as a name, is returned exactly as
            // resolved.
            if (!DateTime.TryParse(z, out fecha))
            {
                return z;
            }
            fecha = DateTime.Parse(z);
            // A date with no format is returned as the original string, not re-rendered from the
            // parsed value.
            if (!string.IsNullOrEmpty(Formato))
            {
                resultado = FormatValue(fecha, Formato, null);
            }
            else
            {
                resultado = z;
            }
            return resultado;
        }
    }
}
