using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using Lansazo.Barcode;
using Lansazo.Utilidades;
using System.Linq;
using Infragistics.Win.Misc;

namespace Lansazo.Disenador
{     
	public partial class ReportPreviewDocs: Form
	{
        /// <summary>
        /// Configura y genera una imagen del código de barras
        /// </summary>
        /// <param name="KeyValue">Valor con el que se va generar el código de barras</param>
        /// <param name="L">Control Label de la plantilla original</param>
        /// <returns>Imagen del código de barras</returns>
        private Bitmap CreateBarcodeImage(string KeyValue, UltraLabel L)
        {
            // If the stored type matches no case, a message is shown and encoding still goes on
            // with this default-constructed value.
            TYPE NType = new TYPE();
            BarcodeControl.Alignment = AlignmentPositions.CENTER;

            #region Codigo Barra
            //Buscar Tipo codigo de barra
            switch (barcodeValue)
            {
                case s.UPCA:
                    {
                        NType = TYPE.UPCA; break;
                    }
                case s.UPCE:
                    {
                        NType = TYPE.UPCE; break;
                    }
                case s.UPC_SUP2:
                    {
                        NType = TYPE.UPC_SUP2; break;
                    }
                case s.UPC_SUP5:
                    {
                        NType = TYPE.UPC_SUP5; break;
                    }
                case s.EAN13:
                    {
                        NType = TYPE.EAN13; break;
                    }
                case s.EAN8:
                    {
                        NType = TYPE.EAN8; break;
                    }
                case s.ISBN:
                    {
                        NType = TYPE.ISBN; break;
                    }
                case s.JAN13:
                    {
                        NType = TYPE.JAN13; break;
                    }
                case s.CODE11:
                    {
                        NType = TYPE.CODE11; break;
                    }
                case s.CODE39:
                    {
                        NType = TYPE.CODE39; break;
                    }
                case s.Extended_CODE39:
                    {
                        NType = TYPE.Extended_CODE39; break;
                    }
                case s.LOGMARS:
                    {
                        NType = TYPE.LOGMARS; break;
                    }
                case s.MSI_Mod10:
                    {
                        NType = TYPE.MSI_Mod10; break;
                    }
                case s.MSI_2Mod10:
                    {
                        NType = TYPE.MSI_2Mod10; break;
                    }
                case s.MSI_Mod11:
                    {
                        NType = TYPE.MSI_Mod11; break;
                    }
                case s.MSI_Mod11_Mod10:
                    {
                        NType = TYPE.MSI_Mod11_Mod10; break;
                    }
                case s.Interleaved2of5:
                    {
                        NType = TYPE.Interleaved2of5; break;
                    }
                case s.Standard2of5:
                    {
                        NType = TYPE.Standard2of5; break;
                    }
                case s.CODE128:
                    {
                        NType = TYPE.CODE128; break;
                    }
                case s.CODE128A:
                    {
                        NType = TYPE.CODE128A; break;
                    }
                case s.CODE128B:
                    {
                        NType = TYPE.CODE128B; break;
                    }
                case s.CODE128C:
                    {
                        NType = TYPE.CODE128C; break;
                    }
                case s.TELEPEN:
                    {
                        NType = TYPE.TELEPEN; break;
                    }
                case s.FIM:
                    {
                        NType = TYPE.FIM; break;
                    }
                case s.POSTNET:
                    {
                        NType = TYPE.POSTNET; break;
                    }
                case s.CODE93:
                    {
                        NType = TYPE.CODE93; break;
                    }
                case s.CODABAR:
                    {
                        NType = TYPE.CODABAR; break;
                    }
                default:
                    {
                        MessageBox.Show(st.PLACEHOLDER324); break;
                    }
            }

            // The library's built-in label is turned on or off by isTrimmed. RenderLabelImage can
            // still add a second caption when the template label has text.
            BarcodeControl.IncludeLabel = isTrimmed;
            // Font and colours come from the template label, so the barcode matches its place on
            // the page.
            BarcodeControl.LabelFont = L.Font;
            BarcodeControl.BackColor = L.BackColor;
            BarcodeControl.ForeColor = L.ForeColor;
            #endregion
            

            Bitmap Image = null;
            try
            {
                // Encodes at the label's pixel size. The result is copied into a new Bitmap before
                // the caption is drawn on it.
                Image = new Bitmap(BarcodeControl.Encode(NType, KeyValue, L.Width, L.Height));


                // The caption is drawn only when the template label has text. Its source text may
                // still come from another panel.
                if (!string.IsNullOrEmpty(L.Text))
                    Image = RenderLabelImage(Image, L);
            }
            catch{}
            
            
            // Returns null if encoding or copying threw, so callers must handle a missing image.
            return Image;
        }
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


                    // Looks for the caption in three panels in turn: the header panel, then the
                    // columns panel, then the contract panel, each with its own match rule. The
                    // first panel that matches wins. If none match, the template label's own text
                    // is used.
                    Control Source = this.PnlEncabezados.Controls.Cast<Control>().ToList().Where(dsh.MatchesLabelText).DefaultIfEmpty(null).FirstOrDefault();

                    if (Source == null)
                        Source = this.ColumnsPanel.Controls.Cast<Control>().ToList().Where(dsh.MatchesLabelTextAlternate).DefaultIfEmpty(null).FirstOrDefault();

                    if (Source == null)
                        Source = this.ContractPanel.Controls.Cast<Control>().ToList().Where(dsh.MatchesLabelTextFallback).DefaultIfEmpty(null).FirstOrDefault();

                    text = Source != null ? Source.Text : dsh.Label.Text;

                    // If the matched control has no text, the barcode comes back untouched and the
                    // new bitmap is never returned.
                    if (string.IsNullOrEmpty(text))
                        return Img;

                    // Measures with wrapping at the image width, so a long caption grows taller
                    // and covers more of the bars.
                    SizeF Cs = G.MeasureString(text, dsh.Label.Font, val.Width);

                    StringFormat Format = new StringFormat();
                    Format.Alignment = StringAlignment.Center;

                    G.DrawImage(Img, new PointF(0, 0));
                    // Paints a band in the label's back colour across the top, as tall as the
                    // measured text, so the caption covers the top of the bars rather than sitting
                    // in a separate strip. The bitmap keeps the barcode's own size.
                    G.FillRectangle(new SolidBrush(dsh.Label.BackColor), 0, 0, val.Width, Cs.Height);
                    G.DrawString(text, dsh.Label.Font, new SolidBrush(dsh.Label.ForeColor), new RectangleF(0, 0, (float)val.Width, Cs.Height), Format);
                    G.Flush();

                    result = val;
                }
            }
            catch
            {
                // Any drawing failure falls back to the plain barcode, so a caption problem never
                // stops printing.
                result = Img;
            }
            return result;
        }

        /// <summary>
        /// Gestiona los tipos de valores para luego imprimirlos en los controles etiquetas con campos
        /// </summary>
        /// <param name="ValToPrint">Valor de la base de datos</param>
        /// <param name="StrFormat">Formato a aplicarle al elemento</param>
        /// <param name="Prc">Parametro de seleccion de la consulta generadora con el codigo de la entidad</param>
        private string FormatValue(Object ValToPrint, string StrFormat, Object Prc = null)
        {
            //Si el objeto es nulo, se asigna valor vacio por defecto
            //Si es de tipo Fecha, se gestiona y asigna con  formato de fecha
            //En el resto de casos se asigna por default. 

            String Tmp = String.Empty;

            try
            {
                        // A null value gives the ToStr result. Any type other than DateTime,
                        // decimal or double is printed with this conversion and ignores StrFormat.
                        Tmp = ValToPrint.ToStr();
                if (!(ValToPrint is DateTime))
                {
                    if (ValToPrint is decimal)
                    {
                        var val = (decimal)ValToPrint;
                        // An invalid format string throws FormatException, which is handled below.
                        Tmp = val.ToString(StrFormat);
                    }
                    else if (ValToPrint is double)
                    {
                        var val = (double)ValToPrint;
                        Tmp = val.ToString(StrFormat);
                    }
                }
                else
                {
                    var val = (DateTime)ValToPrint;
                    // For example, with the format "dd/MM/yyyy", 5 March 2024 prints as
                    // 05/03/2024.
                    Tmp = val.ToString(StrFormat);
                }
            }
            catch (System.FormatException)
            {
                //Si el Tipo de dato es Decimal, convierto a Decimal
                if (ValToPrint is decimal)
                {
                    decimal TmpD = (decimal)ValToPrint;
                    // Only decimals get this retry, which uses the culture chosen from Prc.
                    // Doubles and dates with a bad format keep the plain text from ToStr.
                    Tmp = TmpD.ToString(this.GetCultureConfig(Prc));
                }
            }

            return Tmp;
        }
    }
}
