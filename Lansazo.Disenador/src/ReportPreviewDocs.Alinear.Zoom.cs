/*
 * Lets the user resize and line up the selected fields of the report form designer. Dragging an
 * edge handle grows or shrinks every control in selectedControls, and the alignment and sizing
 * commands copy an edge or a size from the first selected field to the others. The mouse handlers
 * share state: a mouse-up sets SeleccionoZoom so drag events are acted on, the first drag event
 * sets Arrastrando and records the start point, and a mouse-down clears both flags and re-lays out
 * each field. The alignment commands call ReparentLabels before moving fields and ArrangeControls
 * after each one, while the remaining handlers forward toolbar clicks to the zoom, reload, fit,
 * print and spacing routines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Lansazo.DataAccess;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {
        /// <summary>
        /// Each selected field is adjusted by the offset between the pointer and the recorded start
        /// point, measured in the handle's own coordinates. Because the handle is moved by that
        /// same offset, each later event measures only the step since the previous move. The
        /// handle's Tag picks which edge is dragged, and the drag never assigns a width or height
        /// of 7 or less.
        /// </summary>
        private void HandleControlDrag(object c, MouseEventArgs e)
        {
            int layoutEjeX, layoutEjeY, tipoControl;
            UltraExpandableGroupBoxPanel boxSeleccionada, lineaReferencia;

            // Drag events are ignored until a mouse-up has set SeleccionoZoom.
            if (!SeleccionoZoom)
                return;

            // The first event of a drag records where the pointer went down on the handle.
            // Arrastrando stays set until a mouse-down clears it.
            if (!Arrastrando)
            {
                Arrastrando = true;
                InicioArrastreX = e.X;
                InicioArrastreY = e.Y;
            }

            Control ctrlSeleccionado = (Control)c;
            Point p = ctrlSeleccionado.Location;
            // This is where the handle must go so the grabbed point stays under the pointer. For
            // example, a handle at (100, 40) with start (3, 3) and the pointer at (3, 8) gives
            // layoutEjeY 45.
            layoutEjeX = e.X + p.X - InicioArrastreX;
            p = ctrlSeleccionado.Location;
            layoutEjeY = e.Y + p.Y - InicioArrastreY;

            // A null Tag converts to 0 and falls to the default case, as does any value other than
            // 1 to 4, so nothing is resized.
            tipoControl = Convert.ToInt32(ctrlSeleccionado.Tag);

            switch (tipoControl)
            {
                case 1: // borde superior (se mueve en el eje y)
                    ctrlSeleccionado.Location = new Point(p.X, layoutEjeY);
                    foreach (Control ctrlTemp in selectedControls)
                    {
                        // Stops at the first field whose top would go above its panel. Fields
                        // earlier in the list keep the change already applied, and the handle has
                        // already moved.
                        if (ctrlTemp.Top + e.Y - InicioArrastreY < 0)
                        {
                            return;
                        }
                        // Dragging the top edge keeps the bottom fixed: with Top 20, Height 30 and
                        // a step of 5, Top becomes 25 and Height becomes 25.
                        var diferencia = ctrlTemp.Height - (e.Y - InicioArrastreY);
                        if (diferencia > 7 || e.Y - InicioArrastreY > ctrlTemp.Bottom)
                        {
                            ctrlTemp.Top += e.Y - InicioArrastreY;
                        }

                        if (diferencia > 7)
                        {
                            ctrlTemp.Height = diferencia;
                        }
                        EnsureControlVisible(ctrlTemp);
                    }
                    break;
                
                case 2: // borde inferior (se mueve en el eje y)
                    ctrlSeleccionado.Location = new Point(p.X, layoutEjeY);

                    foreach (Control item in selectedControls)
                    {
                        boxSeleccionada = (UltraExpandableGroupBoxPanel)item.Parent;
                        // Stops if the field's bottom would pass the bottom of its parent panel.
                        // The parent must be an UltraExpandableGroupBoxPanel, or the cast throws.
                        if (item.Top + e.Y - InicioArrastreY + item.Height > boxSeleccionada.Height)
                        {
                            return;
                        }
                        // Only the height changes, so the top stays put. A result of 7 or less is
                        // not applied.
                        var tempAlto = item.Height + (e.Y - InicioArrastreY);
                        if (tempAlto > 7) item.Height = tempAlto;
                        EnsureControlVisible(item);
                    }
                    break;
                case 3: // borde izquierdo (se mueve en el eje x)
                    ctrlSeleccionado.Location = new Point(layoutEjeX, p.Y);
                    foreach (Control item in selectedControls)
                    {
                        // Stops at the first field whose left edge would go past the left of its
                        // panel.
                        if ((item.Left + e.X - InicioArrastreX) < 0)
                        {
                            return;
                        }
                        // Mirrors the top edge on the x axis and keeps the right edge fixed: Left
                        // 10, Width 50 and a step of -4 give Left 6 and Width 54.
                        var diferencia = item.Width - (e.X - InicioArrastreX);
                        if (diferencia > 7 || e.X - InicioArrastreX > item.Left)
                            item.Left += e.X - InicioArrastreX;
                        if (diferencia > 7)
                            item.Width = diferencia;
                        EnsureControlVisible(item);
                    }
                    break;
                case 4: // borde derecho (se mueve en el eje x)
                    ctrlSeleccionado.Location = new Point(layoutEjeX, p.Y);
                    foreach (Control item in selectedControls)
                    {
                        lineaReferencia = (UltraExpandableGroupBoxPanel)item.Parent;
                        // Stops if the field's right edge would pass the right of its parent
                        // panel.
                        if (item.Left + e.X - InicioArrastreX + item.Width > lineaReferencia.Width)
                        {
                            return;
                        }
                        // Only the width changes, so the left edge stays put. A result of 7 or
                        // less is not applied.
                        var tempAncho = item.Width + (e.X - InicioArrastreX);
                        if (tempAncho > 7) item.Width = tempAncho;
                        EnsureControlVisible(item);
                    }
                    break;
                default:
                    break;
            }

        }

        private void HandleMouseUpToggle(object c, MouseEventArgs e)
        {
            // Re-enables drag handling. Since mouse-down cleared Arrastrando, the next drag
            // records a new start point.
            SeleccionoZoom = true;
            AplicarSeleccionZoom();
        }

        /// <summary>
        /// A mouse-down ends any drag and clears the recorded start. Each selected field is then
        /// passed through ArrangeControls with its parent panel.
        /// </summary>
        private void HandleMouseDownRefresh(object c, MouseEventArgs e)
        {
            SeleccionoZoom = false;
            Arrastrando = false;
            // Labels are reparented before the fields are re-laid out, the same order the
            // alignment commands use.
            ReparentLabels();
            foreach (Control item in selectedControls)
            {
                UltraExpandableGroupBoxPanel g = (UltraExpandableGroupBoxPanel)item.Parent;
                ArrangeControls(item, g);
            }
        }

        private void HandleSpacingReset(object sender, EventArgs e)
        {
            ReiniciarEspaciado();
        }

        private void HandleSnapToggle(object sender, EventArgs e)
        {
            AlternarAjuste();
        }

        /// <summary>
        /// Copies the first selected field's left edge to every selected field. The first field is
        /// its own reference, so it does not move, and an empty selection does nothing.
        /// </summary>
        public void AlinearIzquierda()
        {
            UltraExpandableGroupBoxPanel box = null;
            ReparentLabels();
            foreach (Control control in selectedControls)
            {
                box = (UltraExpandableGroupBoxPanel)control.Parent;
                control.Left = selectedControls[0].Left;
                ArrangeControls(control, box);
            }
        }

        public void AlinearDerecha()
        {
            UltraExpandableGroupBoxPanel box = null;
            int x = 0;
            ReparentLabels();
            foreach (Control control in selectedControls)
            {
                box = (UltraExpandableGroupBoxPanel)control.Parent;
                // x is how far this field's right edge is past the first field's. For example,
                // first Right 200 and this field at Left 50 with Width 100 give x = -50, so Left
                // becomes 100 and Right becomes 200.
                x = control.Right - selectedControls[0].Right;
                control.Left = control.Left - x;
                ArrangeControls(control, box);
            }
        }

        public void AlienarAbajo()
        {
            int y = 0;
            UltraExpandableGroupBoxPanel box = null;
            ReparentLabels();
            foreach (Control control in selectedControls)
            {
                // Shifts each field by the difference between the bottoms, so every bottom matches
                // the first field's while heights stay the same.
                y = control.Bottom - selectedControls[0].Bottom;
                box = (UltraExpandableGroupBoxPanel)control.Parent;
                control.Top = control.Top - y;
                ArrangeControls(control, box);
            }
        }

        private void HandleDistributeClick(object sender, EventArgs e)
        {
            DistribuirControles();
        }

        private void HandleFitClick(object sender, EventArgs e)
        {
            AjustarVista();
        }

        /// <summary>
        /// Gives every selected field the first field's height and leaves positions unchanged.
        /// </summary>
        private void AlignTop()
        {
            UltraExpandableGroupBoxPanel box = null;
            ReparentLabels();
            foreach (Control control in selectedControls)
            {
                box = (UltraExpandableGroupBoxPanel)control.Parent;
                control.Height = selectedControls[0].Height;
                ArrangeControls(control, box);
            }
        }

        /// <summary>
        /// Gives every selected field the first field's width and leaves positions unchanged.
        /// </summary>
        private void AlignCenter()
        {
            UltraExpandableGroupBoxPanel box = null;
            ReparentLabels();
            foreach (Control control in selectedControls)
            {
                box = (UltraExpandableGroupBoxPanel)control.Parent;
                control.Width = selectedControls[0].Width;
                ArrangeControls(control, box);
            }
        }

        private void HandleReloadClick(object sender, EventArgs e)
        {
            RecargarVista();
        }

        /// <summary>
        /// Unlike HandleReloadClick, this also fits the view after reloading.
        /// </summary>
        private void HandleReloadAndRefresh(object sender, EventArgs e)
        {
            RecargarVista();
            AjustarVista();
        }

        /// <summary>
        /// Moves every selected field to the first field's top edge and leaves heights unchanged.
        /// </summary>
        private void AlignMiddle()
        {
            UltraExpandableGroupBoxPanel box = null;
            ReparentLabels();
            foreach (Control control in selectedControls)
            {
                box = (UltraExpandableGroupBoxPanel)control.Parent;
                control.Top = selectedControls[0].Top;
                ArrangeControls(control, box);
            }
        }

        /// <summary>
        /// Unlike the alignment commands, neither sizing command calls ArrangeControls afterwards.
        /// </summary>
        public void MasAncho()
        {
            ReparentLabels();
            int maximoAncho = 0;
            // maximoAncho ends as the width of the widest field that is wider than the first.
            // If no field is wider, every field takes the first
            // field's width.
            foreach (Control control in selectedControls)
            {
                if (control.Width > selectedControls[0].Width && control.Width > maximoAncho)
                {
                    maximoAncho = control.Width;
                }
            }
            if (maximoAncho != 0)
            {
                foreach (Control control in selectedControls)
                {
                    control.Width = maximoAncho;
                }
                return;
            }
            foreach (Control control in selectedControls)
            {
                control.Width = selectedControls[0].Width;
            }
        }

        public void MasCorto()
        {
            ReparentLabels();
            // anchoMenor takes the width of the last field in list order that is narrower than the
            // first. For example, widths 100, 60 and 80 give 80. If no field is narrower, every
            // field takes the first field's width.
            int anchoMenor = 0;
            foreach (Control control in selectedControls)
            {
                if (control.Width < selectedControls[0].Width)
                {
                    anchoMenor = control.Width;
                }
            }
            if (anchoMenor != 0)
            {
                foreach (Control control in selectedControls)
                {
                    control.Width = anchoMenor;
                }
                return;
            }
            foreach (Control control in selectedControls)
            {
                control.Width = selectedControls[0].Width;
            }
        }

        private void HandleZoomIn(object sender, EventArgs e)
        {
            AumentarZoom();
        }

        private void HandleZoomOut(object sender, EventArgs e)
        {
            ReducirZoom();
        }

        private void HandlePrintClick(object sender, EventArgs e)
        {
            ImprimirVista();
        }

        /// <summary>
        /// Hides every control in VisibleControls. Nothing here shows them again.
        /// </summary>
        private void ApplyAuxVisibility()
        {
            foreach (Control control in VisibleControls)
            {
                control.Visible = false;
            }
        }

        /// <summary>
        /// Loads the document templates for _idDocumento through LansazoService, keeps them as a
        /// list in _plant and binds them to PlantillasDocs. The method is virtual, so derived forms
        /// can replace this loading.
        /// </summary>
        public virtual void FillCombos()
        {
            _plant = Filtros.GetPlantillasDocumentos(LansazoService, _idDocumento, 1).ToList();
            PlantillasDocs.CargarDatos(_plant);
        }
    }
}
