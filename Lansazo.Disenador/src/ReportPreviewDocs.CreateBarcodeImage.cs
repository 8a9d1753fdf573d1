/*
 * Builds a barcode bitmap shaped after a template label. The form's barcodeValue is mapped to a
 * TYPE, and the shared BarcodeControl takes the label's font and colours before encoding at the
 * label's size. When the label carries text, the encoded bars go through RenderLabelImage. Any
 * exception during encoding or rendering is swallowed and the method returns null.
 */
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
	// Out of the build: it switches over the barcode names of s and shows
	// st.PLACEHOLDER324, strings stripped from the file that no file holds.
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
            // NType starts at the enum's default value and keeps it when the switch reaches its
            // default case, so encoding is still attempted with that value.
            TYPE NType = new TYPE();
            // BarcodeControl is a member, not a local. Every setting made here stays on it for
            // later calls until overwritten.
            BarcodeControl.Alignment = AlignmentPositions.CENTER;

            #region Codigo Barra
            //Buscar Tipo codigo de barra
            switch (barcodeValue)
            {
                // Each case maps a name in s to the TYPE member of the same name. The switch tests
                // the form's barcodeValue, not either parameter.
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
                // CODE128 and its A, B and C subsets are separate cases, each passed to the member
                // of the same name.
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
                        // After the message the method does not return, so encoding still runs
                        // with the default NType.
                        MessageBox.Show(st.PLACEHOLDER324); break;
                    }
            }

            // This is set on every call, so the label setting of an earlier call does not carry
            // over.
            BarcodeControl.IncludeLabel = isTrimmed;
            // The label's font and colours are copied so the barcode matches the template element
            // it replaces.
            BarcodeControl.LabelFont = L.Font;
            BarcodeControl.BackColor = L.BackColor;
            BarcodeControl.ForeColor = L.ForeColor;
            #endregion
            

            // Image stays null when Encode or RenderLabelImage throws, so callers must handle a
            // null result.
            Bitmap Image = null;
            try
            {
                // Encode draws at the label's width and height, and new Bitmap makes a Bitmap from
                // the image it returns.
                Image = new Bitmap(BarcodeControl.Encode(NType, KeyValue, L.Width, L.Height));


                // With label text, the result of RenderLabelImage replaces the bars. Null or empty
                // text keeps the bars alone.
                if (!string.IsNullOrEmpty(L.Text))
                    Image = RenderLabelImage(Image, L);
            }
            catch{}
            
            
            // Returns the finished image, or null when any step above threw.
            return Image;
        }
	}
}
