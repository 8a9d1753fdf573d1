using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Lansazo.DataAccess;
using Lansazo.Utilidades.Datos;

namespace Lansazo.Disenador
{
    /// <summary>
    /// The members that moving and restyling the selected elements call (ArrangeGroupPanels, PositionControls, FormatLabels).
    /// They follow the alignment tools (AlinearIzquierda and the like): the handles come off first, each element is changed, and
    /// its handles are drawn again in its area.
    /// </summary>
    public partial class ReportPreviewDocs
    {
        /// <summary>
        /// True when the element, moved by the distance from the anchor cell (columnainicial, filainicial)
        /// to the pointer's (columa, fila), stays inside its area, by the rule of IsInsideBounds.
        /// </summary>
        private bool esdentro(Control c, int columa, int fila, UltraExpandableGroupBoxPanel area)
        {
            return IsInsideBounds(c, columa - columnainicial + this.DesktopBounds.X, fila - filainicial + this.DesktopBounds.Y, area);
        }

        /// <summary>The selection has changed: its elements are kept for the next save, with the labels that go with them.</summary>
        private void marcarCambios()
        {
            foreach (Control c in selectedControls)
                TogglePendingControl(c);
        }

        /// <summary>A moving starts: the handles of the selection come off.</summary>
        private void iniciarMovimiento()
        {
            ReparentLabels();
        }

        /// <summary>The element's handles are drawn again where it now is.</summary>
        private void controlDesigner(Control c)
        {
            ArrangeControls(c, (UltraExpandableGroupBoxPanel)c.Parent);
        }

        /// <summary>Brings back inside the area an element moved past one of its edges.</summary>
        private void ajustarEnGrupo(Control c, UltraExpandableGroupBoxPanel area)
        {
            int x = Math.Max(0, Math.Min(c.Left, area.Width - c.Width));
            int y = Math.Max(0, Math.Min(c.Top, area.Height - c.Height));
            c.Location = new Point(x, y);
        }

        /// <summary>
        /// A system template is not saved over (the service marks it VActiva when the form asks for the
        /// document's templates, as ValidateOnSave does).
        /// </summary>
        private bool PlantillaInvalida(PlantillasUI plantilla)
        {
            return plantilla.VActiva;
        }

        /// <summary>The designer's services to its commands (FormatLabels, the sorts of the document's lines).</summary>
        private static class ServiciosDisenadorReportes
        {
            /// <summary>Before the selection is restyled, its handles come off.</summary>
            public static void AplicarEstiloForm(ReportPreviewDocs forma)
            {
                forma.ReparentLabels();
            }

            /// <summary>After an element is restyled, its handles are drawn again in its area.</summary>
            public static void AplicarEstiloAControl(ReportPreviewDocs forma, Control control, UltraExpandableGroupBoxPanel area)
            {
                forma.ArrangeControls(control, area);
            }

            public static void DesplegarMensaje(string mensaje)
            {
                MessageBoxes.Informacion(mensaje, MessageBoxIcon.Warning);
            }
        }
    }
}
