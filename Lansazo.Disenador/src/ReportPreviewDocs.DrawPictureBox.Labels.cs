/*
 * Draws report content onto a GDI+ print page and a PDFsharp page: picture boxes, word-wrapped
 * labels and outline rectangles. Picture boxes are drawn on both surfaces in one call, while the
 * label methods draw on one surface, chosen by their pdf flag. Label text flows from FitLabelText
 * to MeasureLabelText to DrawLabelText and then, for justified lines, DrawLabelLines. Each
 * paragraph passes on the shrinking rectangle that is left below it. Page geometry and section
 * offsets (CurrentX, CurrentY2, BottomPadding, HeaderOffset, ColumnOffsetX, PageWidth,
 * PageHeight), isBusy, the colour-range lists and FooterDrawn are form state shared with the rest
 * of the class.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Lansazo.Disenador.Classes;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {
        /// <summary>
        /// Draws the picture box image on both the print graphics and the PDF page, using the same
        /// layout numbers on each surface and converting them to PDF units with ToPoints for X and
        /// width and ToPointsAlternate for Y and height.
        /// </summary>
        private void DrawPictureBox(System.Drawing.Printing.PrintPageEventArgs e, XGraphics g, Infragistics.Win.UltraWinEditors.UltraPictureBox pb, string imagen, Boolean imprimirAmbos = false)
        {
            Int32 posicionVertical = 0;
            Int32 margenVertical = 0;
            System.Drawing.Image image = null;
            // The section name picks the vertical offset: "Cabecera" uses CurrentX plus
            // BottomPadding, "Pie" uses CurrentY2 plus HeaderOffset, and "Filtro" or any other
            // name leaves both offsets at 0, so the box is placed at its own Y.
            if (imagen == "Filtro")
            {
                posicionVertical = 0;
                margenVertical = 0;
            }
            else if (imagen == "Cabecera")
            {
                posicionVertical = CurrentX;
                margenVertical = BottomPadding;
            }
            else if (imagen == "Pie")
            {
                posicionVertical = CurrentY2;
                margenVertical = HeaderOffset;
            }
            // Images held as raw bytes are decoded from a memory stream, and the same stream feeds
            // both the GDI+ image and the PDF XImage.
            if (pb.Image.GetType() == typeof(byte[]))
            {
                using (MemoryStream memoryStream = new MemoryStream((byte[])pb.Image))
                {
                    using (System.Drawing.Image image1 = Image.FromStream(memoryStream, true, false))
                    {
                        image = image1;
                        // When both outputs are requested and isBusy is false, the image fills the
                        // whole page instead of sitting at the box position.
                        if (imprimirAmbos && !isBusy)
                        {
                            //SE PINTA LA IMAGEN EN PDF
                            e.Graphics.DrawImage(image, 0, 0, PageWidth, PageHeight);
                            // The stream was already consumed by Image.FromStream and XImage reads
                            // it from its current position, so it is rewound first; the PDF copy is
                            // drawn over the whole page at the converted size.
                            memoryStream.Position = 0;
                            g.DrawImage(XImage.FromStream(memoryStream),
                            0, 0,
                            ToPoints(PageWidth), ToPointsAlternate(PageHeight));
                        }
                        else
                        {
                            // Position is the box location shifted right by ColumnOffsetX and down
                            // by the section offsets; the size is the box size.
                            e.Graphics.DrawImage(image, pb.Location.X + ColumnOffsetX, pb.Location.Y + posicionVertical + margenVertical, pb.Size.Width, pb.Size.Height);
                            memoryStream.Position = 0;
                            g.DrawImage(XImage.FromStream(memoryStream),
                                ToPoints(pb.Location.X + ColumnOffsetX), ToPointsAlternate(pb.Location.Y + posicionVertical + margenVertical),
                                ToPoints(pb.Size.Width), ToPointsAlternate(pb.Size.Height));
                        }
                    }
                }
            }
            else
            {
                // Otherwise the stored value is cast directly to an Image, which throws if it is
                // neither a byte array nor an Image.
                image = (System.Drawing.Image)pb.Image;
                if (imprimirAmbos && !isBusy)
                {
                    //SE PINTA LA IMAGEN EN PDF
                    e.Graphics.DrawImage(image, 0, 0, PageWidth, PageHeight);
                    using (MemoryStream strm = new MemoryStream())
                    {
                        // The in-memory image is re-encoded as BMP so that PDFsharp can load it
                        // from a stream.
                        image.Save(strm, System.Drawing.Imaging.ImageFormat.Bmp);
                        XImage img = XImage.FromStream(strm);
                        g.DrawImage(img,
                            0, 0,
                            ToPoints(PageWidth), ToPointsAlternate(PageHeight));
                    }
                }
                else
                {
                    e.Graphics.DrawImage(image, pb.Location.X + ColumnOffsetX, pb.Location.Y + posicionVertical + margenVertical, pb.Size.Width, pb.Size.Height);
                    using (MemoryStream strm = new MemoryStream())
                    {
                        image.Save(strm, System.Drawing.Imaging.ImageFormat.Bmp);
                        XImage img = XImage.FromStream(strm);
                        g.DrawImage(img,
                            ToPoints(pb.Location.X + ColumnOffsetX),
                            ToPointsAlternate(pb.Location.Y + posicionVertical + margenVertical),
                            ToPoints(pb.Size.Width), ToPointsAlternate(pb.Size.Height));
                    }
                }
            }
        }

        /// <summary>
        /// Lays out one paragraph one space-separated token at a time and returns the rectangle
        /// still free below it. The marker "feci" is handled here: a token that is exactly "feci"
        /// is skipped when the token before it contains the marker. A token that contains the
        /// marker is drawn without it unless it is the last token or the next token is exactly
        /// "feci". When the marker is kept, MeasureLabelText adds paragraph spacing after that
        /// token.
        /// </summary>
        private RectangleF FitLabelText(Graphics g, XGraphics xg, UltraLabel ul, RectangleF rectangle, String line, float interlineado, float sangria, float espacioParrafo, bool pdf)
        {
            String[] palabras = line.Split(' ');
            Int32 numeroPalabra = 0;
            String linea = "";
            while (numeroPalabra < palabras.Length)
            {
                if (numeroPalabra > 0 && palabras[numeroPalabra - 1].Contains("feci") && palabras[numeroPalabra - 1] != "feci" && palabras[numeroPalabra] == "feci")
                {
                    numeroPalabra++;
                    continue;
                }
                // Palabras.Last() is compared by value, so any token equal to the final one counts
                // as last; that check also keeps the numeroPalabra + 1 lookup inside the array.
                if (palabras[numeroPalabra] != palabras.Last() && palabras[numeroPalabra].Contains("feci") && palabras[numeroPalabra] != "feci" && !palabras[numeroPalabra + 1].Equals("feci"))
                {
                    linea = palabras[numeroPalabra].Replace("feci", "");
                }
                else
                {
                    linea = palabras[numeroPalabra];
                }
                rectangle = MeasureLabelText(g, xg, rectangle, ul, linea, interlineado, sangria, espacioParrafo, pdf);
                // Stops once the remaining height is smaller than one line of the font used for
                // the chosen output.
                if (rectangle.Height < (pdf ? CreatePdfFont(ul.Font).Height : ul.Font.Height))
                {
                    break;
                }
                numeroPalabra++;
            }
            return rectangle;
        }

        /// <summary>
        /// Greedily fills lines from the top of the rectangle, draws each one, and returns the part
        /// of the rectangle below the text. Only the first line is indented by sangria.
        /// </summary>
        private RectangleF MeasureLabelText(Graphics gr, XGraphics xg, RectangleF rectangle, UltraLabel ul, String line, float interlineado, float sangria, float espacioParrafo, bool pdf)
        {
            // The measurements.
            SizeF sf = new SizeF();
            XSize xs = new XSize();

            float top = rectangle.Top;
            String[] palabras = line.Split(' ');
            Int32 numeroPalabra = 0;
            while (true)
            {
                String linea = palabras[numeroPalabra];
                Int32 siguiente = numeroPalabra + 1;
                // Words are appended while the measured width stays within the rectangle width;
                // both measurements are taken, but only the one for the chosen output is compared.
                while (siguiente < palabras.Length)
                {
                    String prueba = linea + " " + palabras[siguiente];
                    sf = gr.MeasureString(prueba, ul.Font);
                    xs = xg.MeasureString(prueba, CreatePdfFont(ul.Font));
                    // On overflow siguiente steps back to the last word that fit. A single word
                    // wider than the line is still drawn alone, because siguiente falls back to
                    // numeroPalabra.
                    if ((pdf ? xs.Width : sf.Width) >
                        rectangle.Width)
                    {
                        siguiente--;
                        break;
                    }
                    linea = prueba;
                    siguiente++;
                }
                // Reaching the end of the words marks the final line, which is drawn left-aligned
                // (1); earlier lines are justified (0).
                if (siguiente == palabras.Length)
                {
                    DrawLabelText(gr, xg, ul, linea, rectangle.Left + sangria, top, rectangle.Width - sangria, 1, pdf);
                }
                else
                {
                    DrawLabelText(gr, xg, ul, linea, rectangle.Left + sangria, top, rectangle.Width - sangria, 0, pdf);
                }
                // The line step is the font height times interlineado, for example 10 × 1.5 = 15
                // units per line.
                top += (pdf ? (float)CreatePdfFont(ul.Font).GetHeight() : ul.Font.GetHeight()) * interlineado;
                // The check is against the height of the rectangle passed in, which does not
                // change inside this loop.
                if ((pdf ? CreatePdfFont(ul.Font).Height : ul.Font.Height) > rectangle.Height)
                {
                    break;
                }
                numeroPalabra = siguiente + 1;
                // Indentation is cleared so that continuation lines start at the left edge.
                sangria = 0;
                if (numeroPalabra >= palabras.Length)
                {
                    break;
                }
            }
            // Text that still holds the marker gets extra space of espacioParrafo font heights
            // after it.
            if (line.Contains("feci"))
            {
                top += (pdf ? (float)CreatePdfFont(ul.Font).GetHeight() : ul.Font.GetHeight()) * espacioParrafo;
            }
            // The returned height is clamped at 0 when the text ran past the bottom, so callers
            // never receive a negative height.
            float alto = rectangle.Bottom - top;
            if (alto < 0)
            {
                alto = 0;
            }
            return new RectangleF(rectangle.X, top, rectangle.Width, alto);
        }

        /// <summary>
        /// Draws one laid-out line of text. Justified lines (ultimaLinea 0) go to DrawLabelLines,
        /// and a final line (any other value) is drawn left-aligned at left, top. In PDF mode only
        /// the line height is converted with ToPointsAlternate.
        /// </summary>
        private void DrawLabelText(Graphics g, XGraphics xg, UltraLabel ul, String line, float left, float top, float ancho, Int32 ultimaLinea, bool pdf)
        {
            RectangleF rectangle = new RectangleF(left, top, ancho, ul.Font.GetHeight());
            if (pdf)
            {
                rectangle = new RectangleF(left, top, ancho, ToPointsAlternate(ul.Font.GetHeight()));
            }
            if (ultimaLinea == 0)
            {
                DrawLabelLines(g, xg, ul, rectangle, line, pdf);
                return;
            }
            StringFormat droite = new StringFormat();
            try
            {
                droite.Alignment = StringAlignment.Near;
                if (!pdf)
                {
                    g.DrawString(line, ul.Font, new SolidBrush(ul.Appearance.ForeColor),
                    rectangle, droite);
                }
                else
                {
                    xg.DrawString(line, CreatePdfFont(ul.Font), new XSolidBrush(XColor.FromArgb(ul.Appearance.ForeColor.ToArgb())),
                    left, top, XStringFormats.TopLeft);
                }
            }
            finally
            {
                droite.Dispose();
            }
        }

        /// <summary>
        /// Justifies a line by spreading its spare width evenly between words. For example, width
        /// 200 and words of 40, 50 and 30 leave 80 spare, so each of the 2 gaps is 40 and the words
        /// start at 0, 80 and 170.
        /// </summary>
        private void DrawLabelLines(Graphics g, XGraphics xg, UltraLabel ul, RectangleF rectangle, String line, bool pdf)
        {
            String[] palabras = line.Split(' ');
            float anchoPalabras = 0;
            float[] anchos = new float[palabras.Length];
            for (Int32 i = 0; i < palabras.Length; i++)
            {
                SizeF sf = g.MeasureString(palabras[i], ul.Font);
                XSize xs = xg.MeasureString(palabras[i], CreatePdfFont(ul.Font));
                anchos[i] = pdf ? (float)xs.Width : sf.Width;
                anchoPalabras += anchos[i];
            }
            float espacio = rectangle.Width - anchoPalabras;
            // With a single word no division happens and the gap is never used. If the words are
            // wider than the rectangle, the gap becomes negative and the words are drawn closer
            // together.
            if (palabras.Length > 1)
            {
                espacio /= palabras.Length - 1;
            }
            float left = rectangle.Left;
            float top = rectangle.Top;
            for (Int32 i = 0; i < palabras.Length; i++)
            {
                if (!pdf)
                {
                    g.DrawString(palabras[i], ul.Font, new SolidBrush(ul.Appearance.ForeColor), left, top);
                }
                else
                {
                    xg.DrawString(palabras[i], CreatePdfFont(ul.Font), new XSolidBrush(XColor.FromArgb(ul.Appearance.ForeColor.ToArgb())),
                    left, top, XStringFormats.TopLeft);
                }
                left += anchos[i] + espacio;
            }
        }

        /// <summary>
        /// Outlines each colour range as a rectangle that runs from its top edge down to the given
        /// bottom edge, using the int list on the print page and the float list on the PDF page,
        /// then marks the footer as drawn.
        /// </summary>
        private void DrawOverlays(Int32 height, float alturaPdf, System.Drawing.Printing.PrintPageEventArgs e, XGraphics g)
        {
            if (IntColorRanges.Count > 0)
            {
                foreach (Tuple<Int32, Int32, Int32, Color> t in IntColorRanges)
                {
                    // Items are left, top, right and colour; for example (10, 20, 110) with height
                    // 500 gives a rectangle at x 10, y 20 that is 100 wide and 480 tall.
                    Rectangle Rectangle = new Rectangle(t.Item1, t.Item2, t.Item3 - t.Item1, height - t.Item2);
                    Pen pen = new Pen(t.Item4);
                    e.Graphics.DrawRectangle(pen, Rectangle);
                }
                // The PDF ranges are drawn only inside this block, so they are skipped whenever
                // the print-page list is empty.
                foreach (Tuple<float, float, float, Color> t in FloatColorRanges)
                {
                    XRect XRect = new XRect(t.Item1, t.Item2, (t.Item3 - t.Item1), (alturaPdf - t.Item2));
                    g.DrawRectangle(new XPen(XColor.FromArgb(t.Item4.ToArgb()), 1), XRect);
                }
            }
            // FooterDrawn is set even when there were no ranges to draw.
            FooterDrawn = true;
        }
    }
}
