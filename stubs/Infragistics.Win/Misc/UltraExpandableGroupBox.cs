// Stands in for Infragistics.Win.Misc.UltraExpandableGroupBox and UltraExpandableGroupBoxPanel (Infragistics'
// UI library, not served): a WinForms GroupBox that folds to its caption, holding one panel for its contents.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraExpandableGroupBox : GroupBox
    {
        private bool expanded = true;
        private int expandedHeight;

        public UltraExpandableGroupBox()
        {
            Panel = new UltraExpandableGroupBoxPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
        }

        /// <summary>The panel that holds the group's contents.</summary>
        public UltraExpandableGroupBoxPanel Panel { get; }

        /// <summary>Raised before the group folds or unfolds; setting Cancel keeps it as it is.</summary>
        public event CancelEventHandler ExpandedStateChanging;

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (value == expanded) return;
                var args = new CancelEventArgs();
                ExpandedStateChanging?.Invoke(this, args);
                if (args.Cancel) return;
                expanded = value;
                if (!expanded) { expandedHeight = Height; Height = Font.Height + 8; }
                else if (expandedHeight > 0) Height = expandedHeight;
                Panel.Visible = expanded;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // A click on the caption line folds or unfolds the group.
            if (e.Y <= Font.Height + 4) Expanded = !Expanded;
        }
    }

    public class UltraExpandableGroupBoxPanel : Panel
    {
        public UltraExpandableGroupBoxPanel()
        {
            Appearance = new Appearance();
            Appearance.Changed += (s, e) => Invalidate();
        }

        public Appearance Appearance { get; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            AppearancePainter.PaintBackground(e.Graphics, ClientRectangle, Appearance, Color.Empty);
        }
    }
}
