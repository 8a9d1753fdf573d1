/*
 * Handles mouse selection of header labels and images in the designer's group panels. A press on a
 * control selects it, or adds it when Ctrl is held, and ArrangeControls draws four 15-pixel
 * handles around it. Each change is published through actionSink, mouse moves go to
 * MoveSelectedControls, and release redraws the handles where the controls now are.
 * BeginSelectionDrag starts a dashed MainPanel rectangle that ResizeSelection stretches, and
 * HandleMouseClick adds every visible, named label or picture box it overlaps. selectedControls
 * holds the selection and VisibleControls the handle labels, which ReparentLabels disposes and
 * empties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Lansazo.Disenador;
using Lansazo.Disenador.Classes;
using Lansazo.Utilidades.Datos;
using Lansazo.Utilidades.Resources;
using Keys = System.Windows.Forms.Keys;

namespace Lansazo.Disenador
{
    
    public partial class ReportPreviewDocs : Form
    {
        #region Metodos

        protected internal void ultraButton_MouseDown(object sender, MouseEventArgs e)
        {
            // A template must be chosen before any header can be selected; the warning ends the
            // press without touching the selection.
            if (PlantillasDocs.Value == null)
            {
                MessageBoxes.Informacion(Mensajes.MSG_ENCABEZADOS_PLANTILLA_SELECCIONADA,
                    MessageBoxIcon.Warning);
                return;
            }

            var c = (Control) sender;
            if (!c.Visible) return;

            // The pressed control alone is published first, so even a press on an
            // UltraExpandableGroupBox, which returns just below, reaches actionSink.
            actionSink.Invoke(new object[] { sender });

            if (c is UltraExpandableGroupBox) return;
            // Every other pressed control is cast to a group box panel child, and that panel is
            // where its handles are added.
            var area = (UltraExpandableGroupBoxPanel) c.Parent;

            IsButtonPressed = true;

            // A plain press on a control that is already selected keeps the whole selection, so a
            // group can be dragged together; a plain press on an unselected control replaces the
            // selection.
            if (!selectedControls.Contains(c) && Control.ModifierKeys != Keys.Control)
            {
                //Deseleccionar controles
                selectedControls.Clear();
                // Old handles must go before new ones are drawn, since ArrangeControls always adds
                // four more.
                ReparentLabels();
                //Seleccionar control actual
                selectedControls.Add(c);
                //Marcar control actual
                ArrangeControls(c, area);
            }

            // With Ctrl the combo is cleared, and a press on an already selected control returns
            // before the final publish, leaving selection and handles as they were.
            if (Control.ModifierKeys == Keys.Control)
            {
                cboControles.Value = null;
                if (selectedControls.Contains(c)) return;
                selectedControls.Add(c);
                ArrangeControls(c, area);
            }

            // With exactly one control selected, the combo shows the Descripcion of the first row
            // IsRowInSelectedGroup accepts; when no row matches, the combo keeps its value.
            if (selectedControls.Count == 1)
            {
                var iCboDataRow = ((IEnumerable<UltraGridRow>) cboControles.Rows)
                    .Where(IsRowInSelectedGroup).FirstOrDefault();

                if (iCboDataRow != null)
                    this.cboControles.Value = iCboDataRow.Cells["Descripcion"].Value;
            }

            // Published again, now with the full selection after the single sender above.
            actionSink.Invoke(selectedControls.ToArray());
        }

        protected internal void ultraButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (!((Control) sender).Visible) return;

            // Clearing the flags and all handles, then drawing handles again for each selected
            // control, moves the handles to wherever the controls now sit.
            IsButtonPressed = false;
            ReparentLabels();
            IsMovingControls = false;

            foreach (Control c in selectedControls)
            {
                var area = (UltraExpandableGroupBoxPanel) c.Parent;
                ArrangeControls(c, area);
            }

            // An empty selection is neither published nor takes the focus.
            if (selectedControls.Count <= 0) return;

            actionSink.Invoke(selectedControls.ToArray());
            PnlEncabezados.Focus();
        }

        protected internal void ultraButton_MouseMove(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are relative to the control under the mouse and are passed on unchanged.
            MoveSelectedControls(e.X, e.Y);
        }


        #endregion

        #region Metodos clave
        /// <summary>
        /// Iniciar el rectangulo de seleccion sobre un area
        /// </summary>
        private void BeginSelectionDrag(object c, MouseEventArgs e)
        {
            // Starting a rectangle drops the combo value and all handles; without Ctrl the
            // selection is emptied too, with Ctrl it is kept so the rectangle adds to it.
            cboControles.Value = null;
            UltraExpandableGroupBoxPanel area = (UltraExpandableGroupBoxPanel)c;
            ReparentLabels();
            if (Control.ModifierKeys != Keys.Control)
            {
                //Deseleccionar controles
                selectedControls.Clear();
            }
            // Only the left button records the drag start and places the dashed MainPanel on the
            // area at the press point; ResizeSelection measures from dragStartX and dragStartY.
            if (e.Button == MouseButtons.Left)
            {
                this.dragStartX = e.X;
                this.dragStartY = e.Y;
                MainPanel.Location = new Point(e.X, e.Y);
                MainPanel.BorderStyle = UIElementBorderStyle.Dashed;
                MainPanel.Appearance.BorderColor = System.Drawing.Color.Black;
                area.Controls.Add(MainPanel);
            }
        }
        /// <summary>
        /// Validar si un encabezado queda dentro de los bordes del area
        /// </summary>
        /// <param name="c"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private bool IsInsideBounds(Control c, float x, float y, UltraExpandableGroupBoxPanel area)
        {
            // x and y are offset by the form's desktop position, and the shifted control must stay
            // at least 3 pixels from the left and top edges and wholly inside the right and bottom
            // ones; e.g. Left 10 with an offset of -8 gives 2, below 3, so false.
            if (c.Left + x - this.DesktopBounds.X + c.Width > area.Width) return false;
            if (c.Left + x - this.DesktopBounds.X < 3) return false;
            if (c.Top + y - this.DesktopBounds.Y + c.Height > area.Height) return false;
            if (c.Top + y - this.DesktopBounds.Y < 3) return false;
            return true;
        }
        /// <summary>
        /// Marcar la configuracion de un encabezado
        /// </summary>
        /// <param name="c"></param>
        /// <param name="area"></param>
        private void ArrangeControls(Control c, UltraExpandableGroupBoxPanel area)
        {
            ultraLabelDiseño arriba, abajo, derecha, izquierda;
            System.Drawing.Color selected = System.Drawing.Color.LavenderBlush;
            System.Drawing.Color unselected = System.Drawing.Color.White;

            Point location = c.Location;
            // A visible control whose top-left lies past the area's width or height is pulled back
            // to 60 pixels from the right edge and 51 down, and grows to 50 by 50 only if both
            // sides are under 50.
            if (location.Y > area.Height || location.X > area.Width)
            {
                if (c.Visible)
                {
                    c.Location = new Point(area.Size.Width - 60, 51);
                    if (c.Width < 50 && c.Height < 50)
                    {
                        c.Size = new Size(50, 50);
                    }
                }
            }

            // Each call adds four handles, so 16 handles (four controls) keep the normal colours
            // while 17 or more swap fill and border and set HasMultipleSelection; ReparentLabels
            // resets it.
            if (this.VisibleControls.Count >= 17)
            {
                selected = System.Drawing.Color.White;
                unselected = System.Drawing.Color.LavenderBlush;
                HasMultipleSelection = true;
            }

            //Marca superior
            arriba = new ultraLabelDiseño();
            arriba.Width = 0xf;
            arriba.Height = 0xf;
            arriba.AutoSize = false;
            arriba.Appearance.BackColor = selected;
            arriba.Visible = true;
            arriba.BorderStyleOuter = UIElementBorderStyle.Solid;
            arriba.Appearance.BorderColor = unselected;
            arriba.Cursor = Cursors.SizeNS;
            // Tag names the edge the handle belongs to, as HandleControlDrag reads it: 1 top, 2 bottom, 4 right, 3 left.
            arriba.Tag = 1;
            // For a control at Left 100, Top 40, sized 80 by 40, the handles land at top (120,
            // 35), bottom (120, 75), right (163, 45) and left (95, 45).
            arriba.Location = new Point(c.Left + c.Width / 4, c.Top - 5);
            // All four handles share the same three handlers; HandleControlDrag tells them apart
            // by Tag.
            arriba.MouseUp += new MouseEventHandler(this.HandleMouseUpToggle);
            this.VisibleControls.Add(arriba);
            arriba.MouseMove += new MouseEventHandler(this.HandleControlDrag);
            arriba.MouseDown += new MouseEventHandler(this.HandleMouseDownRefresh);

            //Marca inferior
            abajo = new ultraLabelDiseño();
            abajo.Width = 0xf;
            abajo.Height = 0xf;
            abajo.AutoSize = false;
            abajo.Appearance.BackColor = selected;
            abajo.Visible = true;
            abajo.BorderStyleOuter = UIElementBorderStyle.Solid;
            abajo.Appearance.BorderColor = unselected;
            abajo.Cursor = Cursors.SizeNS;
            abajo.Tag = 2;
            abajo.Location = new Point(c.Left + c.Width / 4, c.Bottom - 5);
            abajo.MouseUp += new MouseEventHandler(this.HandleMouseUpToggle);
            this.VisibleControls.Add(abajo);
            abajo.MouseMove += new MouseEventHandler(this.HandleControlDrag);
            abajo.MouseDown += new MouseEventHandler(this.HandleMouseDownRefresh);

            //Marca derecha
            derecha = new ultraLabelDiseño();
            derecha.Width = 0xf;
            derecha.Height = 0xf;
            derecha.AutoSize = false;
            derecha.Appearance.BackColor = selected;
            derecha.Visible = true;
            derecha.BorderStyleOuter = UIElementBorderStyle.Solid;
            derecha.Appearance.BorderColor = unselected;
            derecha.Cursor = Cursors.SizeWE;
            derecha.Tag = 4;
            derecha.Location = new Point(c.Right - 0x11, c.Top + c.Height / 4 - 5);
            derecha.MouseUp += new MouseEventHandler(this.HandleMouseUpToggle);
            this.VisibleControls.Add(derecha);
            derecha.MouseMove += new MouseEventHandler(this.HandleControlDrag);
            derecha.MouseDown += new MouseEventHandler(this.HandleMouseDownRefresh);

            //Marca izquierda
            izquierda = new ultraLabelDiseño();
            izquierda.Width = 0xf;
            izquierda.Height = 0xf;
            izquierda.AutoSize = false;
            izquierda.Appearance.BackColor = selected;
            izquierda.Visible = true;
            izquierda.BorderStyleOuter = UIElementBorderStyle.Solid;
            izquierda.Appearance.BorderColor = unselected;
            izquierda.Tag = 3;
            izquierda.Cursor = Cursors.SizeWE;
            izquierda.Location = new Point(c.Left - 5, c.Top + c.Height / 4 - 5);
            izquierda.MouseUp += new MouseEventHandler(this.HandleMouseUpToggle);
            this.VisibleControls.Add(izquierda);
            izquierda.MouseMove += new MouseEventHandler(this.HandleControlDrag);
            izquierda.MouseDown += new MouseEventHandler(this.HandleMouseDownRefresh);

            // Handles go on the same panel as the control and are brought to the front so they
            // draw over it.
            area.Controls.Add(arriba);
            area.Controls.Add(abajo);
            area.Controls.Add(derecha);
            area.Controls.Add(izquierda);
            arriba.BringToFront();
            abajo.BringToFront();
            derecha.BringToFront();
            izquierda.BringToFront();
        }

        /// <summary>
        /// Quitar las marcas de los encabezados de todas las areas
        /// </summary>
        private void ReparentLabels()
        {
            foreach (Control controlEncabezado in this.VisibleControls)
            {
                // A handle may sit on any of the three panels, so it is removed from each before
                // disposal; the list is then emptied so no disposed label stays in it.
                UltraLabel marca = (UltraLabel) controlEncabezado;
                ColumnsPanel.Controls.Remove(marca);
                PnlEncabezados.Controls.Remove(marca);
                ContractPanel.Controls.Remove(marca);
                marca.Dispose();
            }
            this.VisibleControls.Clear();

            HasMultipleSelection = false;
        }

        /// <summary>
        /// Redimensionar el rectangulo de seleccion segun la posicion del mouse
        /// </summary>
        /// <param name="c"></param>
        /// <param name="e"></param>
        private void ResizeSelection(int c, int e)
        {
            // Keeps width and height positive whichever way the mouse went; e.g. start (50, 50)
            // and mouse (20, 80) give Left 20, Width 30, Top 50, Height 30.
            if ((c - this.dragStartX) >= 0)
            {
                MainPanel.Width = Math.Abs(c - this.dragStartX);
                MainPanel.Left = this.dragStartX;
            }
            else
            {
                MainPanel.Width = Math.Abs(c - this.dragStartX);
                MainPanel.Left = c;
            }
            if ((e - this.dragStartY) < 0)
            {
                MainPanel.Top = e;
                MainPanel.Height = Math.Abs(e - this.dragStartY);
            }
            else
            {
                MainPanel.Height = Math.Abs(e - this.dragStartY);
                MainPanel.Top = this.dragStartY;
            }
        }
        /// <summary>
        /// Al mover el mouse sobre el area con el rectangulo de seleccion
        /// </summary>
        /// <param name="c"></param>
        /// <param name="e"></param>
        private void HandleMouseHover(object c, MouseEventArgs e)
        {
            // The rectangle is measured from dragStartX and dragStartY as last set by
            // BeginSelectionDrag.
            ResizeSelection(e.X, e.Y);
        }
        /// <summary>
        /// Al soltar el rectangulo de seleccion en la configuracion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleMouseClick(object sender, MouseEventArgs e)
        {
            UltraExpandableGroupBoxPanel area = (UltraExpandableGroupBoxPanel)sender;
            // Controls are gathered while MainPanel still has its final bounds; it leaves the area
            // only afterwards, and then the selection is published.
            CollectSelectedControls(area);
            area.Controls.Remove(this.MainPanel);
            actionSink.Invoke(selectedControls.ToArray());
            PnlEncabezados.Focus();
        }

        /// <summary>
        /// Seleccionar las etiquetas e imagenes que tocan el rectangulo de seleccion
        /// </summary>
        /// <param name="area"></param>
        private void CollectSelectedControls(UltraExpandableGroupBoxPanel area)
        {
            bool excluido = false;
            foreach (Control control in area.Controls)
            {
                // A control is excluded if hidden, unnamed, neither UltraLabel nor
                // UltraPictureBox, or lying wholly left, right, above or below the rectangle; the
                // strict comparisons mean a control that only touches an edge still counts.
                if (!control.Visible) excluido = true;
                if (control.Name == "") excluido = true;
                if (!(control is UltraLabel) && !(control is UltraPictureBox)) excluido = true;
                if (control.Left + control.Width < MainPanel.Left) excluido = true;
                if (MainPanel.Left + MainPanel.Width < control.Left) excluido = true;
                if (MainPanel.Top + MainPanel.Height < control.Top) excluido = true;
                if (control.Top + control.Height < MainPanel.Top) excluido = true;

                if (!excluido && !selectedControls.Contains(control))
                {
                    selectedControls.Add(control);
                }
                // The flag is reset so each control is judged on its own.
                excluido = false;
            }

            // Handles are drawn for every selected control, including ones kept with Ctrl, each on
            // its own parent panel; when BeginSelectionDrag ran first it already removed the old
            // handles, so none are doubled.
            foreach (Control c in selectedControls)
            {
                ArrangeControls(c, (UltraExpandableGroupBoxPanel) c.Parent);
            }
        }

        #endregion

    }
}
