/*
 * Draws a report's header labels and pictures onto two surfaces in one pass: the GDI+ print page
 * in `e.Graphics` and a PdfSharp page in `gfx`. `RenderHeaderLabels` first fixes a vertical origin
 * in `CurrentY2` and draws the footer if `FooterDrawn` is false. It then places every qualifying
 * child control of the panel at its designer location offset by that origin. Results are left in
 * fields such as `CurrentY2`, `FooterY`, `FooterYf`, `CursorX` and `CurrentText`. `GetQrCodeBytes`
 * builds a QR barcode from text tied to `_idencab` and returns the rendered image bytes, or null
 * when that text is empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using Lansazo.Disenador.Classes;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.DataVisualization;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Annotations;
using PdfSharp.Drawing.Layout;
using Lansazo.BusinessEntity;
using Lansazo.Utilidades;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {
        void RenderHeaderLabels(PrintPageEventArgs e, UltraExpandableGroupBoxPanel _root, XGraphics gfx)
        {
            if (bsReporteEncabezado.Current == null)
                return;

            int numberda = 0;
            // Default vertical origin for every control on this page; the `esQuitarEsp` branch
            // replaces it.
            CurrentY2 = CurrentX + AvailableHeight;
            #region body
            if (esQuitarEsp)
            {
                decimal result;
                // A numeric `DocumentTitle` is rounded to an extra offset, e.g. "12.6" gives 13;
                // `Math.Round` rounds halves to even, so "12.5" gives 12; non-numeric text leaves
                // 0.
                if (decimal.TryParse(DocumentTitle, out result))
                    numberda = (int)Math.Round(result);

                // Example: `FooterHeight` 40, `DetailSpacing` 10.9 (cast truncates to 10) and
                // `numberda` 13 give an origin of 63.
                CurrentY2 = FooterHeight + (int)DetailSpacing + numberda;
                if (!HasPrimaryHeader && EncPrimPag)
                    CurrentY2 = IntConstants.cvw(129) + Convert.ToInt32(FirstPageLimit) + FooterHeight + (int)DetailSpacing + id.dne(DocumentTitle);
            }

            if (!FooterDrawn)
            {
                // `FooterY` keeps the origin in GDI+ units and `FooterYf` the same value converted
                // by `eii` for the PDF surface.
                FooterY = CurrentY2;
                FooterYf = StaticHolder131.eii(this, CurrentY2);
                StaticHolder142.eje(this, FooterY, FooterYf, e, gfx);
            }

            if (IsLastPage)
                StaticHolder263.esm(this);

            // Children are sorted by `Text` and copied to a list, so drawing order follows the
            // text and later controls paint over earlier ones where they overlap.
            foreach (Control cont in _root.Controls.Cast<Control>().OrderBy(_control => _control.Text).ToList())
            {
                // The cast requires every child of the panel to implement `IDiseñoBase`; any other
                // control throws `InvalidCastException` here.
                if (StaticHolder118.ehi((IDiseñoBase)cont))
                {
                    // Controls with these four names are not drawn by this method.
                    if (cont.Name != "Linea" && cont.Name != "Circle" &&
                        cont.Name != "Rectangle" && cont.Name != "Image")
                    {
                        if (cont is UltraPictureBox)
                        {
                            #region imagen
                            var imgBox = cont as UltraPictureBox;
                            // `nameof(DataRow.RowState)` is the literal "RowState"; a picture box
                            // with that name and no image is given one by `ess` before drawing.
                            if (imgBox.Name == nameof(DataRow.RowState))
                            {
                                if (imgBox.Image == null)
                                    imgBox.Image = StaticHolder266.ess(this);
                            }
                            // Records the control's absolute vertical position, which is its
                            // location plus the page origin.
                            CursorX = imgBox.Location.Y + CurrentY2;
                            // A picture box that still has no image is skipped entirely.
                            if (imgBox.Image != null)
                            {
                                StaticHolder101.ega(this, e, gfx, imgBox, StringConstants.cvs(17046), false);
                            }
                            #endregion
                        }
                        else if (cont is UltraLabel)
                        {
                            var ultraLabel = cont as UltraLabel;
                            #region Label
                            Size _size = ultraLabel.Size;
                            // Labels shorter than this height are not drawn at all.
                            if (_size.Height < IntConstants.cvw(129))
                                continue;

                            // When `dno` rejects the `Tag`, numeric label text is reformatted by
                            // `eju` using that `Tag`; text that does not parse as a double is kept
                            // as is.
                            if (!LabelCheck.dno(ultraLabel.Tag))
                            {
                                double fl;
                                if (double.TryParse(ultraLabel.Text, out fl))
                                {
                                    fl = Convert.ToDouble(ultraLabel.Text);
                                    ultraLabel.Text = StaticHolder150.eju(this, fl, ultraLabel.Tag, null);
                                }
                            }

                            string strcont = string.Empty;
                            Font fontSystem = ultraLabel.Font;
                            // Labels whose names match these patterns take their text from `epy`
                            // instead of `Text`, and `epy` may swap `fontSystem` through the `ref`
                            // parameter.
                            if (StaticHolder229.epw(ultraLabel.Name, StringConstants.cvs(16823)) ||
                                StaticHolder229.epw(ultraLabel.Name, StringConstants.cvs(17068)) ||
                                StaticHolder229.epw(ultraLabel.Name, StringConstants.cvs(17063)) ||
                                StaticHolder229.epw(ultraLabel.Name, StringConstants.cvs(17075)) ||
                                ultraLabel.Name == StringConstants.cvs(23872) ||
                                ultraLabel.Name == StringConstants.cvs(23892))
                            {
                                CurrentText = string.Empty;
                                strcont = StaticHolder230.epy(this, ultraLabel, e.Graphics, ref fontSystem);
                            }
                            else
                            {
                                strcont = ultraLabel.Text;
                            }
                            CursorX = ultraLabel.Location.Y + CurrentY2;

                            // Three rectangles describe the same area: `rectangle` in GDI+ units,
                            // `re` converted by `eig`/`eii` for the PDF page, and
                            // `rectanglePoints` holding those converted values for `ekk`'s PDF
                            // pass. Example: location (20,30), `ColumnOffsetX` 5, `CurrentY2` 100
                            // and `HeaderOffset` 10 give a GDI+ rectangle starting at (25,140).
                            RectangleF rectangle = new RectangleF(ultraLabel.Location.X + ColumnOffsetX,
                                ultraLabel.Location.Y + CurrentY2 + HeaderOffset,
                                ultraLabel.Size.Width, ultraLabel.Size.Height);
                            XRect re = new XRect(StaticHolder130.eig(this, ultraLabel.Location.X + ColumnOffsetX),
                                StaticHolder131.eii(this, ultraLabel.Location.Y + CurrentY2 + HeaderOffset),
                                StaticHolder130.eig(this, ultraLabel.Size.Width),
                                StaticHolder131.eii(this, ultraLabel.Size.Height));
                            RectangleF rectanglePoints = new RectangleF(StaticHolder130.eig(this, ultraLabel.Location.X + ColumnOffsetX),
                                StaticHolder131.eii(this, ultraLabel.Location.Y + CurrentY2 + HeaderOffset),
                                StaticHolder130.eig(this, ultraLabel.Size.Width),
                                StaticHolder131.eii(this, ultraLabel.Size.Height));

                            // When `eku` yields a value that `dno` rejects, a clickable web link
                            // covering the label is added to the PDF page; `WorldToDefaultPage`
                            // maps `re` from `gfx` world coordinates into page coordinates.
                            if (!LabelCheck.dno(StaticHolder163.eku(ultraLabel)))
                            {
                                PdfRectangle pdfRectangle = new PdfRectangle(gfx.Transformer.WorldToDefaultPage(re));
                                string url = StaticHolder167.elc(this, StaticHolder163.eku(ultraLabel));
                                var pdfLink = PdfLinkAnnotation.CreateWebLink(pdfRectangle, url);
                                gfx.PdfPage.Annotations.Add(pdfLink);
                            }

                            // The background is filled on both surfaces before the text so that
                            // the text stays on top.
                            e.Graphics.FillRectangle(new SolidBrush(ultraLabel.Appearance.BackColor), rectangle);
                            System.Drawing.Color backColor = ultraLabel.Appearance.BackColor;
                            gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(backColor.ToArgb())), re);

                            // Text takes one of three routes: default alignment goes through `ekk`
                            // once per surface (false for GDI+, true for PDF); a font changed by
                            // `epy` goes through `esw`; otherwise the text is drawn directly here.
                            if (ultraLabel.Appearance.TextHAlign == HAlign.Default)
                            {
                                StaticHolder158.ekk(this, e.Graphics, gfx, ultraLabel, rectangle, strcont,
                                    IntConstants.cvy(4), IntConstants.cvy(4), IntConstants.cvy(4), false);
                                StaticHolder158.ekk(this, e.Graphics, gfx, ultraLabel, rectanglePoints, strcont,
                                    IntConstants.cvy(4), IntConstants.cvy(4), IntConstants.cvy(4), true);
                            }
                            else if (fontSystem != ultraLabel.Font)
                            {
                                StaticHolder268.esw(this, strcont, fontSystem, ultraLabel.Appearance.ForeColor,
                                    ultraLabel.Appearance.BackColor, rectangle, re, e.Graphics, gfx);
                            }
                            else
                            {
                                e.Graphics.DrawString(strcont, fontSystem, new SolidBrush(ultraLabel.Appearance.ForeColor),
                                    rectangle, StaticHolder159.ekm(this, ultraLabel));
                                XTextFormatter textFormatter = StaticHolder161.ekq(this, gfx, ultraLabel);
                                System.Drawing.Color foreColor = ultraLabel.Appearance.ForeColor;
                                // PdfSharp's `XTextFormatter` wraps text inside `re` and only
                                // supports `XStringFormats.TopLeft` alignment.
                                textFormatter.DrawString(strcont, StaticHolder126.ehy(this, fontSystem),
                                    new XSolidBrush(XColor.FromArgb(foreColor.ToArgb())), re, XStringFormats.TopLeft);
                            }

                            if (ultraLabel.BorderStyleOuter != UIElementBorderStyle.None)
                            {
                                // A plain rectangle border is drawn only for styles other than
                                // `None`, `Default` and the value tested below, which gets a path
                                // instead.
                                if (ultraLabel.BorderStyleOuter != UIElementBorderStyle.Default &&
                                    (int)ultraLabel.BorderStyleOuter != IntConstants.cvw(129))
                                {
                                    Pen pen = new Pen(ultraLabel.Appearance.BorderColor);
                                    e.Graphics.DrawRectangle(pen, ultraLabel.Location.X + ColumnOffsetX,
                                        ultraLabel.Location.Y + CurrentY2 + HeaderOffset, ultraLabel.Width, ultraLabel.Height);
                                    System.Drawing.Color borderColor = ultraLabel.Appearance.BorderColor;
                                    gfx.DrawRectangle(new XPen(XColor.FromArgb(borderColor.ToArgb()), IntConstants.cvz(3)),
                                        StaticHolder130.eig(this, ultraLabel.Location.X + ColumnOffsetX),
                                        StaticHolder131.eii(this, ultraLabel.Location.Y + CurrentY2 + HeaderOffset),
                                        StaticHolder130.eig(this, ultraLabel.Width),
                                        StaticHolder131.eii(this, ultraLabel.Height));
                                }
                            }

                            // This border style is drawn as a `GraphicsPath` from `ely` on the
                            // GDI+ page and through `elw` on the PDF page.
                            if ((int)ultraLabel.BorderStyleOuter == IntConstants.cvw(129))
                            {
                                Pen pen = new Pen(ultraLabel.Appearance.BorderColor);
                                GraphicsPath _path = StaticHolder178.ely(ultraLabel.Location.X + ColumnOffsetX,
                                    ultraLabel.Location.Y + CurrentY2 + HeaderOffset, ultraLabel.Width, ultraLabel.Height);
                                e.Graphics.DrawPath(pen, _path);
                                System.Drawing.Color borderColor = ultraLabel.Appearance.BorderColor;
                                StaticHolder177.elw(gfx, new XPen(XColor.FromArgb(borderColor.ToArgb()), IntConstants.cvz(3)), re);
                            }

                            #endregion
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Builds the QR image for the current header. Returns null when `eta` yields null or empty
        /// text for `_idencab`.
        /// </summary>
        byte[] GetQrCodeBytes()
        {
            string text = StaticHolder270.eta(iy.doo(this), _idencab);
            // `while` with an unconditional `return` runs at most once, so it acts as an `if`.
            while (string.IsNullOrEmpty(text))
                return null;

            using (MemoryStream stream = new MemoryStream())
            {
                // Create a QR Code barcode.
                UltraQRCodeBarcode qrCode = new UltraQRCodeBarcode();

                qrCode.Data = text;
                // `etg` configures the barcode with a string setting and `eti` writes the rendered
                // image into `stream` using the value from `eqs`.
                StaticHolder273.etg(qrCode, StringConstants.cvs(23933));
                StaticHolder274.eti(qrCode, stream, StaticHolder240.eqs());

                // Return the binary data of the image as a byte array.
                return stream.ToArray();
            }
        }
    }
}
