using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using Lansazo.Utilidades;
using Lansazo.DataAccess;
using Lansazo.BusinessEntity;
namespace Lansazo.Disenador
{
    // Out of the build: nothing tells what LiquidarContenedor does (no
    // operation, entity or neighbour bears its name).
    public partial class ReportPreviewDocs : Form
    {
        private void OnFormLoad(object sender, EventArgs e)
        {
            LiquidarContenedor();
        }
    }
}
