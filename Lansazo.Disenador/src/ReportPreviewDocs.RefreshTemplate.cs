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
    // Out of the build: nothing tells what Contexto.ActualizarPlantilla does to the
    // chosen template (no operation of the service, no entity and no neighbour bears its name).
    public partial class ReportPreviewDocs:Form
    {
        private void RefreshTemplate()
        {
            if (ConfirmarActualizacion() == DialogResult.Yes)
            {
                // ActiveRow must be set here. After the refresh, the selection is reset to the
                // first row, which throws if the list is empty.
                int idPlantilla = ((PlantillasUI)PlantillasDocs.ActiveRow.ListObject).PlantillaId;
                Contexto.ActualizarPlantilla(idPlantilla);
                PlantillasDocs.ActiveRow = PlantillasDocs.Rows.First();
            }
        }
    }
}
