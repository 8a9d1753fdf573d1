// Stands in for Infragistics.Win.Misc.UltraPanel (Infragistics' UI library, not served): a WinForms Panel
// that paints its Appearance and a border in the given UIElementBorderStyle (dashed, solid, ...).
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraPanel : Panel
    {
        private UIElementBorderStyle borderStyle = UIElementBorderStyle.Default;

        public UltraPanel()
        {
            Appearance = new Appearance();
            Appearance.Changed += (s, e) => Invalidate();
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Appearance Appearance { get; }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            AppearancePainter.PaintBackground(e.Graphics, ClientRectangle, Appearance, Color.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            AppearancePainter.PaintBorder(e.Graphics, ClientRectangle, borderStyle, Appearance.BorderColor);
        }
    }
}
