// Stands in for Infragistics.Win.Printing (Infragistics' UI library, not served): UltraPrintDocument, a
// WinForms PrintDocument that counts its pages, and PageSetupDialogDisplayingEventArgs.
using System.ComponentModel;
using System.Drawing.Printing;

namespace Infragistics.Win.Printing
{
    public class UltraPrintDocument : PrintDocument
    {
        /// <summary>The page being printed, from 1; 0 before printing starts.</summary>
        public int PageNumber { get; private set; }

        /// <summary>The settings pages start from (DefaultPageSettings).</summary>
        public PageSettings PageSettings { get { return DefaultPageSettings; } }

        protected override void OnBeginPrint(PrintEventArgs e) { PageNumber = 0; base.OnBeginPrint(e); }

        protected override void OnPrintPage(PrintPageEventArgs e) { PageNumber++; base.OnPrintPage(e); }
    }

    /// <summary>Raised before the page setup dialog shows; Cancel keeps it closed.</summary>
    public class PageSetupDialogDisplayingEventArgs : CancelEventArgs
    {
        public PageSetupDialogDisplayingEventArgs(System.Windows.Forms.PageSetupDialog dialog) { Dialog = dialog; }
        public System.Windows.Forms.PageSetupDialog Dialog { get; }
    }

    public delegate void PageSetupDialogDisplayingEventHandler(object sender, PageSetupDialogDisplayingEventArgs e);
}
