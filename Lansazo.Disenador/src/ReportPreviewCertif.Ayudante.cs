using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;

namespace Lansazo.Disenador
{
    /// <summary>The helper the certificate preview fills its template picker and loads its template through.</summary>
    public partial class ReportPreviewCertif
    {
        private AyudanteReporte ReportHelper
        {
            get { return new AyudanteReporte(this); }
        }

        private sealed class AyudanteReporte
        {
            private readonly ReportPreviewCertif forma;

            public AyudanteReporte(ReportPreviewCertif forma)
            {
                this.forma = forma;
            }

            /// <summary>Fills the picker with the rows, none picked (as CargarDatos does for the other previews).</summary>
            public void FillCombo<T>(UltraCombo combo, IEnumerable<T> datos)
            {
                combo.CargarDatos(datos);
            }

            /// <summary>Lays the certificate's template out in the areas (LoadReporteDesign).</summary>
            public void CargarFuentesCertif(int idPlantilla)
            {
                forma.LoadReporteDesign(idPlantilla);
            }
        }
    }
}
