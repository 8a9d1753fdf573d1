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
    // Out of the build: TraducirFormulario translates the form's texts through a
    // table (the StringTraductor kind) that no file holds.
    public partial class ReportPreviewDocs:Form
    {
        private void OnFormShown(object sender, EventArgs e)
        {
            TraducirFormulario(this);
            if (!vistaActiva)
            {
                vistaActiva = true;
            }
        }
    }
}
