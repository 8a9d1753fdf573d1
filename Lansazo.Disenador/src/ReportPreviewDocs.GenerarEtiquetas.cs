/*
 * Sizes and draws report label text. ApplyLabelFont rebuilds the font at 8 points and has
 * FitControlToText resize the label to the measured text plus 5 pixels. DrawLabelText renders the
 * text once into a bitmap, draws that bitmap on a GDI+ surface, and encodes it as PNG to place the
 * same image in a PDFsharp page. CreateControl creates a control through reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.IO;
using WinList = Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Reflection;
using Lansazo.Disenador.Classes;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {
        private static void CreateControl(Control control)
        {
            // Only non-public instance methods are searched, so the public parameterless overload
            // is skipped and the single-bool overload is the one invoked.
            MethodInfo methodInfo = control.GetType().GetMethod("CreateControl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            methodInfo.Invoke(control, new object[] { true });
        }
        #region GENERAR ETIQUETAS
        KeyValuePair<string, Font> ApplyLabelFont(UltraLabel temp, string result, Font _font, Graphics g)
        {
            // Only the family and style are kept; the size is always 8 points whatever the
            // incoming font's size.
            Font newFont = new Font(_font.FontFamily.Name, 8F, _font.Style);
            FitControlToText(temp, newFont, result, g);
            return new KeyValuePair<string, Font>(result, newFont);
        }

        void FitControlToText(UltraLabel temp, Font _font, String result, Graphics g)
        {
            Size size = TextRenderer.MeasureText(result, _font);
            // For example, text measuring 60×13 gives a 65×18 label.
            temp.Width = size.Width + 5;
            temp.Height = size.Height + 5;
        }

        void DrawLabelText(string newvalue, Font newfont, Color foreColor, Color backColor, RectangleF bounds, XRect rect, Graphics g, XGraphics xGraphics)
        {
            Bitmap nueva = null;
            TextFormatFlags flags = TextFormatFlags.Default;
            Size size = TextRenderer.MeasureText(newvalue, newfont);
            // The origin is kept but the size becomes the measured text size, so the GDI+ image is
            // drawn unscaled; the PDF rect is used as given and may scale it.
            bounds = new RectangleF(bounds.X, bounds.Y, size.Width, size.Height);
            nueva = new Bitmap(size.Width, size.Height);
            nueva.SetResolution(96F, 96F);
            using (Graphics graphBitmap = Graphics.FromImage(nueva))
            {
                graphBitmap.Clear(backColor);
                flags = TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
                TextRenderer.DrawText(graphBitmap, newvalue, newfont, new Point(0, 0), foreColor, backColor, flags);
                graphBitmap.GetHdc();
                graphBitmap.ReleaseHdc();
            }
            g.DrawImage(nueva, bounds);
            using (MemoryStream stream = new MemoryStream())
            {
                // The PDF image is loaded from this PNG stream, which lives only for the one
                // DrawImage call.
                nueva.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                xGraphics.DrawImage(XImage.FromStream(stream), rect);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }
    }


}
