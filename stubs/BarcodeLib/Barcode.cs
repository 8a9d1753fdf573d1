// Stands in for BarcodeLib's Barcode, TYPE and AlignmentPositions (BarcodeLib is not served): draws a
// barcode of the asked symbology into an image of the asked size, bars in ForeColor on BackColor, with the
// value written under them when IncludeLabel is set. ZXing.Net (served) encodes the bars; a symbology that
// ZXing.Net doesn't write is refused with NotSupportedException.
using System;
using System.Drawing;
using System.Linq;
using ZXing;
using ZXing.Common;

namespace BarcodeLib
{
    public enum TYPE
    {
        UNSPECIFIED, UPCA, UPCE, UPC_SUP2, UPC_SUP5, EAN13, EAN8, Interleaved2of5, Standard2of5, Industrial2of5,
        CODE39, Extended_CODE39, Codabar, PostNet, BOOKLAND, ISBN, JAN13, MSI_Mod10, MSI_2Mod10, MSI_Mod11,
        MSI_Mod11_Mod10, Modified_Plessey, CODE11, USD8, UCC12, UCC13, LOGMARS, CODE128, CODE128A, CODE128B,
        CODE128C, ITF14, CODE93, TELEPEN, FIM, PHARMACODE, CODABAR = Codabar, POSTNET = PostNet
    }

    public enum AlignmentPositions { CENTER, LEFT, RIGHT }

    public class Barcode
    {
        public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;
        public bool IncludeLabel { get; set; }
        public Font LabelFont { get; set; } = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;

        /// <summary>The barcode of the value, width x height pixels.</summary>
        public Image Encode(TYPE type, string value, int width, int height)
        {
            if (string.IsNullOrEmpty(value)) throw new ArgumentException("No hay datos para codificar.", nameof(value));
            if (width <= 0 || height <= 0) throw new ArgumentException("El tamaño de la imagen debe ser mayor que cero.");
            BarcodeFormat format;
            string data = Prepare(type, value, out format);

            int labelHeight = IncludeLabel ? LabelFont.Height + 2 : 0;
            int barsHeight = Math.Max(1, height - labelHeight);
            BitMatrix bars = new MultiFormatWriter().encode(data, format, 0, barsHeight,
                new EncodingOptions { PureBarcode = true, Margin = 0 }.Hints);

            var img = new Bitmap(width, height);
            using (var g = Graphics.FromImage(img))
            using (var fore = new SolidBrush(ForeColor))
            {
                g.Clear(BackColor);
                // Each module gets the same whole number of pixels; what is left over places the bars.
                int module = Math.Max(1, width / bars.Width);
                int barsWidth = module * bars.Width;
                int left = Alignment == AlignmentPositions.LEFT ? 0
                    : Alignment == AlignmentPositions.RIGHT ? width - barsWidth : (width - barsWidth) / 2;
                for (int x = 0; x < bars.Width; x++)
                    if (bars[x, bars.Height / 2])
                        g.FillRectangle(fore, left + x * module, 0, module, barsHeight);
                if (IncludeLabel)
                    using (var fmt = new StringFormat { Alignment = StringAlignment.Center })
                        g.DrawString(value, LabelFont, fore, new RectangleF(0, barsHeight, width, labelHeight), fmt);
            }
            return img;
        }

        /// <summary>The ZXing.Net symbology for the type, and the data it takes (check digits added where the type adds them).</summary>
        private static string Prepare(TYPE type, string value, out BarcodeFormat format)
        {
            switch (type)
            {
                case TYPE.UPCA: case TYPE.UCC12: format = BarcodeFormat.UPC_A; return value;
                case TYPE.UPCE: format = BarcodeFormat.UPC_E; return value;
                case TYPE.EAN13: case TYPE.JAN13: case TYPE.UCC13: format = BarcodeFormat.EAN_13; return value;
                case TYPE.ISBN: case TYPE.BOOKLAND:
                    // An ISBN is written as EAN-13 under the 978 prefix, without its own check digit.
                    format = BarcodeFormat.EAN_13;
                    string digits = new string(value.Where(char.IsDigit).ToArray());
                    return digits.Length >= 12 ? digits.Substring(0, 12) : "978" + digits.Substring(0, Math.Min(9, digits.Length));
                case TYPE.EAN8: format = BarcodeFormat.EAN_8; return value;
                case TYPE.CODE39: case TYPE.LOGMARS: case TYPE.Extended_CODE39: format = BarcodeFormat.CODE_39; return value;
                case TYPE.CODE93: format = BarcodeFormat.CODE_93; return value;
                case TYPE.CODE128: case TYPE.CODE128A: case TYPE.CODE128B: case TYPE.CODE128C: format = BarcodeFormat.CODE_128; return value;
                case TYPE.Interleaved2of5: case TYPE.ITF14: format = BarcodeFormat.ITF; return value;
                case TYPE.Codabar: format = BarcodeFormat.CODABAR; return value;
                case TYPE.MSI_Mod10: format = BarcodeFormat.MSI; return value + Mod10(value);
                case TYPE.MSI_2Mod10: format = BarcodeFormat.MSI; { string once = value + Mod10(value); return once + Mod10(once); }
                case TYPE.MSI_Mod11: format = BarcodeFormat.MSI; return value + Mod11(value);
                case TYPE.MSI_Mod11_Mod10: format = BarcodeFormat.MSI; { string once = value + Mod11(value); return once + Mod10(once); }
                case TYPE.Modified_Plessey: format = BarcodeFormat.PLESSEY; return value;
                default:
                    throw new NotSupportedException("Este tipo de código de barras no se puede generar: " + type);
            }
        }

        /// <summary>MSI's mod 10 (Luhn) check digit.</summary>
        private static int Mod10(string digits)
        {
            int sum = 0;
            bool twice = true;
            for (int i = digits.Length - 1; i >= 0; i--, twice = !twice)
            {
                int d = digits[i] - '0';
                if (twice) { d *= 2; if (d > 9) d -= 9; }
                sum += d;
            }
            return (10 - sum % 10) % 10;
        }

        /// <summary>MSI's mod 11 check digit (weights 2 to 7 from the right).</summary>
        private static int Mod11(string digits)
        {
            int sum = 0, weight = 2;
            for (int i = digits.Length - 1; i >= 0; i--)
            {
                sum += (digits[i] - '0') * weight;
                weight = weight == 7 ? 2 : weight + 1;
            }
            return (11 - sum % 11) % 11;
        }
    }
}
