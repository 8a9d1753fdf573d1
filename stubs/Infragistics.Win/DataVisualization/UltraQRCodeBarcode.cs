// Stands in for Infragistics.Win.DataVisualization.UltraQRCodeBarcode (Infragistics' UI library, not
// served): a QR code control. The code is made by ZXing.Net (served) and shown on the control.
using System.Drawing;
using System.Windows.Forms;
using ZXing;
using ZXing.QrCode;

namespace Infragistics.Win.DataVisualization
{
    public class UltraQRCodeBarcode : Control
    {
        private string data;

        public UltraQRCodeBarcode()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Size = new Size(150, 150);
        }

        /// <summary>The text the code holds.</summary>
        public string Data { get { return data; } set { data = value; Invalidate(); } }

        /// <summary>The code as a bitmap of the given size, or null without data.</summary>
        public Bitmap ToBitmap(int width, int height)
        {
            if (string.IsNullOrEmpty(data)) return null;
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions { Width = width, Height = height, Margin = 1, CharacterSet = "UTF-8" }
            };
            return writer.Write(data);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var bmp = ToBitmap(Width, Height))
                if (bmp != null) e.Graphics.DrawImage(bmp, 0, 0);
        }
    }
}
