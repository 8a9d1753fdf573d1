// Stands in for Infragistics.Win.UltraWinDock (Infragistics' UI library, not served): UltraDockManager
// and its dockable panes. Each pane docks one WinForms control to a side of the host; closing the pane
// hides that control and opening it shows it again.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class UltraDockManager : Component
    {
        private readonly List<DockableControlPane> panes = new List<DockableControlPane>();

        public UltraDockManager() { }

        public UltraDockManager(IContainer container) { container?.Add(this); }

        public Control HostControl { get; set; }

        /// <summary>The panes, in the order they were docked.</summary>
        public IList<DockableControlPane> ControlPanes { get { return panes; } }

        /// <summary>Docks the control to a side of the host in a pane with that caption.</summary>
        public DockableControlPane DockControl(Control control, DockStyle side, string text)
        {
            control.Dock = side;
            HostControl?.Controls.Add(control);
            var pane = new DockableControlPane(control) { Text = text };
            panes.Add(pane);
            return pane;
        }
    }

    public class DockableControlPane
    {
        public DockableControlPane(Control control) { Control = control; }

        public Control Control { get; }

        public string Text { get; set; }

        /// <summary>A closed pane's control is hidden.</summary>
        public bool Closed
        {
            get { return !Control.Visible; }
            set { Control.Visible = !value; }
        }
    }
}
