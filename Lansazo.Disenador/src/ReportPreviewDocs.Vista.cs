using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinPrintPreviewDialog;
using Lansazo.Utilidades.Datos;

namespace Lansazo.Disenador
{
    /// <summary>
    /// The view of the template: clearing and laying out the areas for the loaded
    /// template (clearReport, loadReportNew), the zoom, printing the design, reloading it, and the
    /// spacing and fitting tools for the selected elements.
    /// </summary>
    public partial class ReportPreviewDocs
    {
        private const float ZoomMinimo = 0.25f;
        private const float ZoomMaximo = 4f;
        private const float PasoZoom = 1.25f;

        /// <summary>The scale the areas are shown at (1 is the printed size at 96 dpi).</summary>
        private float zoomActual = 1f;

        private IEnumerable<UltraExpandableGroupBoxPanel> Areas
        {
            get { return new[] { PnlEncabezados, ColumnsPanel, ContractPanel }; }
        }

        private IEnumerable<UltraExpandableGroupBox> Grupos
        {
            get { return new[] { grEncabezados, grDetalle, grTotales }; }
        }

        /// <summary>The elements placed in an area: all it holds but the handles and the selection rectangle.</summary>
        private IEnumerable<Control> ElementosDe(UltraExpandableGroupBoxPanel area)
        {
            return area.Controls.Cast<Control>().Where(c => c != MainPanel && !VisibleControls.Contains(c));
        }

        /// <summary>Draws the handles again around each selected element.</summary>
        private void MarcarSeleccion()
        {
            foreach (Control c in selectedControls)
                ArrangeControls(c, (UltraExpandableGroupBoxPanel)c.Parent);
        }

        /// <summary>
        /// Leaves nothing of the report shown before: no selection, handles, selection rectangle or
        /// picker rows, and the areas back at their printed size.
        /// </summary>
        private void clearReport()
        {
            ReparentLabels();
            selectedControls.Clear();
            IsButtonPressed = false;
            IsMovingControls = false;
            SeleccionoZoom = false;
            Arrastrando = false;
            foreach (UltraExpandableGroupBoxPanel area in Areas)
                area.Controls.Remove(MainPanel);
            CambiarZoom(1f);
            cboControles.CargarDatos(new List<ElementoPlantilla>());
            actionSink.Invoke(selectedControls.ToArray());
        }

        /// <summary>
        /// Lays the areas out for the template's page: they take the printable width of its paper
        /// (paperSource, else letter; turned with Orient; less the margins, read as ApplyPageSetup
        /// reads them), and the picker lists the elements the areas hold.
        /// </summary>
        private void loadReportNew()
        {
            Size papel = TamañoPapel(paperSource);
            int ancho = Orient ? papel.Height : papel.Width;
            ancho -= Centesimas(MargLeft) + Centesimas(MargRight);
            foreach (UltraExpandableGroupBox grupo in Grupos)
                grupo.Width = (int)Math.Round(ancho * 0.96f * zoomActual) + grupo.Width - grupo.Panel.Width;

            List<ElementoPlantilla> elementos = Areas.SelectMany(ElementosDe).Select(c => new ElementoPlantilla
            {
                Control = c.Name,
                Descripcion = string.IsNullOrEmpty(c.Text) ? c.Name : c.Text,
                Visible = c.Visible,
                Fuente = "Fuente:" + c.Font.Name
            }).ToList();
            cboControles.CargarDatos(elementos);
        }

        /// <summary>The paper named by the template, in hundredths of an inch (the sizes ApplyPageSetup adds).</summary>
        private static Size TamañoPapel(string nombre)
        {
            switch (nombre)
            {
                case "Carta": return new Size(850, 850);
                case "5 1/2 x 8 1/2": return new Size(550, 850);
                default: return new Size(850, 1100);
            }
        }

        /// <summary>A template margin in hundredths of an inch (null is none), as ApplyPageSetup converts it.</summary>
        private static int Centesimas(decimal? margen)
        {
            return margen == null ? 0 : Convert.ToInt32(Convert.ToDouble(margen) / 2.54);
        }

        private void AumentarZoom()
        {
            CambiarZoom(Math.Min(ZoomMaximo, zoomActual * PasoZoom));
        }

        private void ReducirZoom()
        {
            CambiarZoom(Math.Max(ZoomMinimo, zoomActual / PasoZoom));
        }

        /// <summary>Zooms so that the widest area fills the visible width of the view.</summary>
        private void AjustarVista()
        {
            int visible = areas.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 12;
            float zoom = zoomActual * visible / Grupos.Max(g => g.Width);
            CambiarZoom(Math.Max(ZoomMinimo, Math.Min(ZoomMaximo, zoom)));
        }

        /// <summary>
        /// Scales the areas, their elements and the elements' fonts from the current zoom to the
        /// one given; the handles are drawn again at the new size.
        /// </summary>
        private void CambiarZoom(float zoom)
        {
            float factor = zoom / zoomActual;
            if (factor == 1f) return;
            ReparentLabels();
            areas.SuspendLayout();
            foreach (UltraExpandableGroupBox grupo in Grupos)
                grupo.Scale(new SizeF(factor, factor));
            foreach (Control c in Areas.SelectMany(ElementosDe))
                c.Font = new Font(c.Font.FontFamily, c.Font.Size * factor, c.Font.Style);
            areas.ResumeLayout();
            zoomActual = zoom;
            MarcarSeleccion();
        }

        /// <summary>
        /// Loads the templates and the view again, keeping the template picked. When the service
        /// can't be reached the user is told why, and the view stays as it was.
        /// </summary>
        private void RecargarVista()
        {
            object plantilla = PlantillasDocs.Value;
            try
            {
                loadReport();
            }
            catch (CommunicationException ex)
            {
                MessageBoxes.Informacion(ex.Message, MessageBoxIcon.Error);
                return;
            }
            PlantillasDocs.Value = plantilla;
        }

        /// <summary>
        /// Prints the design as shown, without the handles: the three areas one below the other at
        /// their printed size, on a page with the template's orientation and margins, through the
        /// print preview.
        /// </summary>
        private void ImprimirVista()
        {
            ReparentLabels();
            using (PrintDocument documento = new PrintDocument())
            using (UltraPrintPreviewDialog vista = new UltraPrintPreviewDialog())
            {
                documento.DocumentName = Text;
                documento.DefaultPageSettings.Landscape = Orient;
                documento.DefaultPageSettings.Margins = new Margins(Centesimas(MargLeft), Centesimas(MargRight),
                    Centesimas(MargTop), Centesimas(MargBottom));
                documento.PrintPage += DibujarVista;
                vista.Document = documento;
                vista.ShowDialog(this);
            }
            MarcarSeleccion();
        }

        private void DibujarVista(object sender, PrintPageEventArgs e)
        {
            float top = e.MarginBounds.Top;
            foreach (UltraExpandableGroupBoxPanel area in Areas)
            {
                using (Bitmap imagen = new Bitmap(area.Width, area.Height))
                {
                    area.DrawToBitmap(imagen, new Rectangle(Point.Empty, area.Size));
                    // Screen pixels (96 dpi, zoomed) to the page's hundredths of an inch.
                    float ancho = area.Width / 0.96f / zoomActual;
                    float alto = area.Height / 0.96f / zoomActual;
                    e.Graphics.DrawImage(imagen, e.MarginBounds.Left, top, ancho, alto);
                    top += alto;
                }
            }
        }

        /// <summary>
        /// Spreads the selected elements of each area between the topmost and the lowest of them,
        /// so that the gaps between them come out equal.
        /// </summary>
        private void DistribuirControles()
        {
            ReparentLabels();
            foreach (IGrouping<Control, Control> grupo in selectedControls.GroupBy(c => c.Parent))
            {
                List<Control> orden = grupo.OrderBy(c => c.Top).ToList();
                if (orden.Count < 3) continue;
                int espacio = (orden.Last().Bottom - orden.First().Top - orden.Sum(c => c.Height)) / (orden.Count - 1);
                int top = orden.First().Top;
                foreach (Control c in orden)
                {
                    c.Top = top;
                    top += c.Height + espacio;
                }
            }
            MarcarSeleccion();
            actionSink.Invoke(selectedControls.ToArray());
        }

        /// <summary>
        /// Puts the selected elements of each area one below the other from the topmost of them,
        /// with the template's line spacing (interlineado) between them, or none when it has none.
        /// </summary>
        private void ReiniciarEspaciado()
        {
            ReparentLabels();
            foreach (IGrouping<Control, Control> grupo in selectedControls.GroupBy(c => c.Parent))
            {
                List<Control> orden = grupo.OrderBy(c => c.Top).ToList();
                int top = orden.First().Top;
                foreach (Control c in orden)
                {
                    c.Top = top;
                    top += c.Height + (interlineado ?? 0);
                }
            }
            MarcarSeleccion();
            actionSink.Invoke(selectedControls.ToArray());
        }

        /// <summary>
        /// Switches each selected label between fitting its text (it grows or shrinks with it) and
        /// keeping the size it was given.
        /// </summary>
        private void AlternarAjuste()
        {
            ReparentLabels();
            foreach (UltraLabel label in selectedControls.OfType<UltraLabel>())
                label.AutoSize = !label.AutoSize;
            MarcarSeleccion();
            actionSink.Invoke(selectedControls.ToArray());
        }

        /// <summary>
        /// Resizing by the handles starts (SeleccionoZoom is set): the selection stops moving with
        /// the mouse, its handles come above everything in their areas, and the listener hears of
        /// the elements about to change.
        /// </summary>
        private void AplicarSeleccionZoom()
        {
            IsButtonPressed = false;
            IsMovingControls = false;
            foreach (Control marca in VisibleControls)
                marca.BringToFront();
            actionSink.Invoke(selectedControls.ToArray());
        }

        /// <summary>
        /// Keeps an element that is being resized in sight: its handles stay above it and the view
        /// scrolls until the element is within it.
        /// </summary>
        private void EnsureControlVisible(Control c)
        {
            foreach (Control marca in VisibleControls)
                marca.BringToFront();
            Rectangle r = areas.RectangleToClient(c.RectangleToScreen(c.ClientRectangle));
            Point p = new Point(-areas.AutoScrollPosition.X, -areas.AutoScrollPosition.Y);
            if (r.Right > areas.ClientSize.Width) p.X += r.Right - areas.ClientSize.Width;
            else if (r.Left < 0) p.X += r.Left;
            if (r.Bottom > areas.ClientSize.Height) p.Y += r.Bottom - areas.ClientSize.Height;
            else if (r.Top < 0) p.Y += r.Top;
            areas.AutoScrollPosition = p;
        }
    }

    /// <summary>A row of the element picker (cboControles): the cells the form reads from it.</summary>
    public class ElementoPlantilla
    {
        public string Control { get; set; }
        public string Descripcion { get; set; }
        public bool Visible { get; set; }
        /// <summary>"Fuente:name", the form OnCheckStateChanged reads.</summary>
        public string Fuente { get; set; }
    }
}
