// Stands in for Infragistics.Win.Misc.UltraLabel (Infragistics' UI library, not served): a WinForms Label
// that paints itself from an Appearance (colours, image, text alignment) and an outer border style.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        private UIElementBorderStyle borderStyleOuter = UIElementBorderStyle.Default;

        public UltraLabel()
        {
            Appearance = new Appearance();
            Appearance.Changed += (s, e) => Invalidate();
        }

        public Appearance Appearance { get; }

        public UIElementBorderStyle BorderStyleOuter
        {
            get { return borderStyleOuter; }
            set { borderStyleOuter = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var r = ClientRectangle;
            AppearancePainter.PaintBackground(e.Graphics, r, Appearance, BackColor);
            Color fore = Appearance.ForeColor.IsEmpty ? ForeColor : Appearance.ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, Font, r, fore, Flags());
            AppearancePainter.PaintBorder(e.Graphics, r, BorderStyleOuter, Appearance.BorderColor);
        }

        private TextFormatFlags Flags()
        {
            var f = TextFormatFlags.WordBreak;
            switch (Appearance.TextHAlign)
            {
                case HAlign.Center: f |= TextFormatFlags.HorizontalCenter; break;
                case HAlign.Right: f |= TextFormatFlags.Right; break;
                default: f |= TextFormatFlags.Left; break;
            }
            switch (Appearance.TextVAlign)
            {
                case VAlign.Middle: f |= TextFormatFlags.VerticalCenter; break;
                case VAlign.Bottom: f |= TextFormatFlags.Bottom; break;
                default: f |= TextFormatFlags.Top; break;
            }
            return f;
        }
    }
}
