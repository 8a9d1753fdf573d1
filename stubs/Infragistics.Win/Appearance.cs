// Stands in for Infragistics.Win (Infragistics' UI library, not served): Appearance, UIElementBorderStyle,
// HAlign and VAlign, the look of the stand-in controls. Only the members that Lansazo.Disenador uses.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    public enum UIElementBorderStyle { Default, None, Solid, Dashed, Dotted, Inset, Raised, Rounded1, Rounded3 }

    public enum HAlign { Default, Left, Center, Right }

    public enum VAlign { Default, Top, Middle, Bottom }

    /// <summary>The colours, image and alignment a control paints with; Changed tells its owner to repaint.</summary>
    public class Appearance
    {
        private Color backColor = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        private object image, imageBackground;
        private HAlign textHAlign;
        private VAlign textVAlign;

        public event EventHandler Changed;

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        /// <summary>An Image, or the bytes of one.</summary>
        public object Image { get { return image; } set { image = value; OnChanged(); } }
        public object ImageBackground { get { return imageBackground; } set { imageBackground = value; OnChanged(); } }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; OnChanged(); } }
        public VAlign TextVAlign { get { return textVAlign; } set { textVAlign = value; OnChanged(); } }
        public object Tag { get; set; }
        public FontData FontData { get; } = new FontData();

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Turns Image or ImageBackground (an Image or its bytes) into an Image, or null.</summary>
        public static Image ToImage(object value)
        {
            if (value is Image img) return img;
            if (value is byte[] bytes && bytes.Length > 0)
                using (var ms = new System.IO.MemoryStream(bytes))
                    return new Bitmap(System.Drawing.Image.FromStream(ms));
            return null;
        }
    }

    /// <summary>Font settings kept beside an Appearance: the font's name.</summary>
    public class FontData
    {
        public string Name { get; set; }
    }

    /// <summary>Drawing shared by the stand-in controls: fill, image and border from an Appearance.</summary>
    public static class AppearancePainter
    {
        public static void PaintBackground(Graphics g, Rectangle bounds, Appearance a, Color fallbackBack)
        {
            Color back = a.BackColor.IsEmpty ? fallbackBack : a.BackColor;
            if (!back.IsEmpty && back.A > 0)
                using (var b = new SolidBrush(back)) g.FillRectangle(b, bounds);
            Image bg = Appearance.ToImage(a.ImageBackground) ?? Appearance.ToImage(a.Image);
            if (bg != null) g.DrawImage(bg, bounds);
        }

        public static void PaintBorder(Graphics g, Rectangle bounds, UIElementBorderStyle style, Color color)
        {
            if (style == UIElementBorderStyle.None || style == UIElementBorderStyle.Default) return;
            using (var pen = new Pen(color.IsEmpty ? Color.Black : color))
            {
                if (style == UIElementBorderStyle.Dashed) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                if (style == UIElementBorderStyle.Dotted) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            }
        }
    }
}
