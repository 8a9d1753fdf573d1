using Lansazo.DataAccess;
using Lansazo.Utilidades;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Lansazo.BusinessEntity;

namespace Lansazo.Disenador
{
    // Out of the build: ErrorReporter is one of the obfuscated proxy holders
    // (ReportPreviewDocs.FillCombosInitialInfo calls it as ErrorReporter.Invoke(this)); what it does is hidden.
    public partial class ReportPreviewDocs:Form
    {
        private void OnFormClosing(object sender, CancelEventArgs e)
        {
            ErrorReporter.Report(this);
        }
    }
}
