// Stands in for Infragistics.Win.UltraWinPrintPreviewDialog (Infragistics' UI library, not served):
// UltraPrintPreviewDialog on WinForms' PrintPreviewDialog, with a page setup button and a print button that
// raise PageSetupDialogDisplaying and Printing before they act.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Printing;

namespace Infragistics.Win.UltraWinPrintPreviewDialog
{
    public class UltraPrintPreviewDialog : PrintPreviewDialog
    {
        private readonly StatusStrip status = new StatusStrip();

        public UltraPrintPreviewDialog()
        {
            var bar = Controls.OfType<ToolStrip>().FirstOrDefault();
            if (bar != null)
            {
                var setup = new ToolStripButton("Configurar página");
                setup.Click += (s, e) => ShowPageSetup();
                var print = new ToolStripButton("Imprimir");
                print.Click += (s, e) => Print();
                bar.Items.Add(setup);
                bar.Items.Add(print);
            }
            status.Items.Add(new ToolStripStatusLabel());
            Controls.Add(status);
        }

        public event PrintingEventHandler Printing;
        public event PageSetupDialogDisplayingEventHandler PageSetupDialogDisplaying;

        /// <summary>A side strip of page thumbnails; this stand-in has none, so it only records the wish.</summary>
        public bool ThumbnailAreaVisible { get; set; }

        public bool StatusBarVisible { get { return status.Visible; } set { status.Visible = value; } }

        public void ShowPageSetup()
        {
            using (var dlg = new PageSetupDialog { Document = Document })
            {
                var args = new PageSetupDialogDisplayingEventArgs(dlg);
                PageSetupDialogDisplaying?.Invoke(this, args);
                if (args.Cancel) return;
                if (dlg.ShowDialog(this) == DialogResult.OK) PrintPreviewControl.InvalidatePreview();
            }
        }

        public void Print()
        {
            var args = new PrintingEventArgs();
            Printing?.Invoke(this, args);
            if (!args.Cancel && Document != null) Document.Print();
        }
    }

    public class PrintingEventArgs : CancelEventArgs { }

    public delegate void PrintingEventHandler(object sender, PrintingEventArgs e);
}
