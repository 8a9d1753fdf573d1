/*
 * Returns a copy of the preview image with a caption band painted across its top. The caption text
 * comes from the first matching control in the header, columns or contract panel, searched in that
 * order with a different LabelContext predicate for each. If no control matches, the label's own
 * text is used. If the text is empty, or any step throws, the original bitmap is returned
 * unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using Lansazo.Utilidades;
using System.Linq;
using Infragistics.Win.Misc;

namespace Lansazo.Disenador
{     
	public partial class ReportPreviewDocs: Form
	{
        private Bitmap RenderLabelImage(Bitmap Img, UltraLabel L)
        {
            LabelContext dsh = new LabelContext() { Label = L };

            Bitmap result;
            string text = string.Empty;

            try
            {
                var val = new Bitmap(Img.Width, Img.Height);

                using (Graphics G = Graphics.FromImage(val))
                {
                    G.Clear(Color.White);

                    //Configuration high quality
                    G.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    G.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    G.SmoothingMode = SmoothingMode.HighQuality;
                    G.CompositingQuality = CompositingQuality.HighQuality;
                    G.TextRenderingHint = TextRenderingHint.AntiAlias;


                    // DefaultIfEmpty(null) plus FirstOrDefault gives null when nothing matches,
                    // which sends the search on to the next panel.
                    Control Source = this.PnlEncabezados.Controls.Cast<Control>().ToList().Where(dsh.MatchesLabelText).DefaultIfEmpty(null).FirstOrDefault();

                    if (Source == null)
                        Source = this.ColumnsPanel.Controls.Cast<Control>().ToList().Where(dsh.MatchesLabelTextAlternate).DefaultIfEmpty(null).FirstOrDefault();

                    if (Source == null)
                        Source = this.ContractPanel.Controls.Cast<Control>().ToList().Where(dsh.MatchesLabelTextFallback).DefaultIfEmpty(null).FirstOrDefault();

                    text = Source != null ? Source.Text : dsh.Label.Text;

                    // An empty caption returns the input image, not the blank white canvas.
                    if (string.IsNullOrEmpty(text))
                        return Img;

                    // Passing val.Width as the maximum width makes long text wrap, so Cs.Height
                    // grows with the number of lines and sets the band height.
                    SizeF Cs = G.MeasureString(text, dsh.Label.Font, val.Width);

                    StringFormat Format = new StringFormat();
                    Format.Alignment = StringAlignment.Center;

                    // The image is drawn first so the band and text cover its top rows instead of
                    // pushing the image down.
                    G.DrawImage(Img, new PointF(0, 0));
                    G.FillRectangle(new SolidBrush(dsh.Label.BackColor), 0, 0, val.Width, Cs.Height);
                    G.DrawString(text, dsh.Label.Font, new SolidBrush(dsh.Label.ForeColor), new RectangleF(0, 0, val.Width, Cs.Height), Format);
                    G.Flush();

                    result = val;
                }
            }
            catch
            {
                result = Img;
            }
            return result;
        }
    }
}
