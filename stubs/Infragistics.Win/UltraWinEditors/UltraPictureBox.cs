// Stands in for Infragistics.Win.UltraWinEditors.UltraPictureBox (Infragistics' UI library, not served): a
// WinForms control that shows an image given as an Image or as its bytes, over an Appearance, with a border.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraPictureBox : Control
    {
        private object image;
        private UIElementBorderStyle borderStyle = UIElementBorderStyle.None;

        public UltraPictureBox()
        {
            Appearance = new Appearance();
            Appearance.Changed += (s, e) => Invalidate();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Appearance Appearance { get; }

        /// <summary>An Image, or the bytes of one.</summary>
        public object Image { get { return image; } set { image = value; Invalidate(); } }

        public UIElementBorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            AppearancePainter.PaintBackground(e.Graphics, ClientRectangle, Appearance, BackColor);
            var img = Infragistics.Win.Appearance.ToImage(image);
            if (img != null) e.Graphics.DrawImage(img, ClientRectangle);
            AppearancePainter.PaintBorder(e.Graphics, ClientRectangle, borderStyle, Appearance.BorderColor);
        }
    }
}
