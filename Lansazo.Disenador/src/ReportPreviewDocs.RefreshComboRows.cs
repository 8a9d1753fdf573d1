/*
 * Keeps a checked combo of layout controls in step with the controls themselves, matching each row
 * to a control by name through the shared controls list. A refresh marks each row's Visible cell
 * from its control's current visibility. Picking a row selects that one control and hands it to
 * actionSink. Ticking or unticking a row shows or hides the matching control. The isLoading flag,
 * set during the refresh, keeps the check handler from hiding, scrolling or reordering controls
 * while cells are rewritten.
 */
using Lansazo.DataAccess;
using Lansazo.Disenador.Classes;
using Lansazo.Utilidades;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : System.Windows.Forms.Form
    {
        private void RefreshComboRows()
        {
            Control control = null;
            cboControles.Value = null;
            // Set before the Visible cells change, so check events raised by those writes leave
            // controls where they are.
            isLoading = true;
            // Clear every row's Visible cell first. Each row's Visible cell is then set to true only for a layout
            // control that is currently shown.
            cboControles.Rows.Cast<UltraGridRow>().ToList().ForEach(row => row.Cells["Visible"].Value = false);
            foreach (UltraGridRow row in cboControles.Rows)
            {
                // Rows whose first cell names no control stay unchecked.
                control = controls.Where((a => a.Name.ToString() == Convert.ToString(row.Cells[0].Value))).FirstOrDefault();
                if ((control == null) == false)
                {
                    if (control.Visible)
                    {
                        row.Cells["Visible"].Value = true;
                    }
                }
            }
            isLoading = false;
        }

        private void OnRowSelected(object c, RowSelectedEventArgs e)
        {
            Control control = null;
            // With nothing selected the current selection is kept as it is.
            if (cboControles.SelectedRow == null)
            {
                return;
            }
            selectedControls.Clear();
            control = controls.Where((a => a.Name.ToString() == e.Row.Cells[(0)].Text)).FirstOrDefault();
            Refresh();
            selectedControls.Add(control);
            // The control's parent must be an UltraExpandableGroupBoxPanel, or this cast throws.
            ArrangeControls(control, ((UltraExpandableGroupBoxPanel)control.Parent));
            actionSink.Invoke(selectedControls.ToArray());
        }

        private void OnCheckStateChanged(object c, EditorCheckedListSettings.CheckStateChangedEventArgs e)
        {
            if (e.ListObject == null)
            {
                return;
            }
            UltraGridRow row = e.ListObject as UltraGridRow;
            string controlName = Convert.ToString(row.Cells["Control"].Value);
            bool visible = Convert.ToBoolean(row.Cells["Visible"].Value);
            Control control = controls.Where((a => a.Name == controlName)).FirstOrDefault();
            // An unticked row hides both the control and its IDiseñoBase view, but only outside a
            // refresh.
            if (visible == false)
            {
                if (isLoading == false)
                {
                    control.Visible = false;
                    ((IDiseñoBase)control).Visible = false;
                }
                return;
            }
            // A control that becomes shown is scrolled into view and brought to the front, except
            // during a refresh.
            if (control.Visible == false)
            {
                if (isLoading == false)
                {
                    ScrollControlIntoView(control);
                    control.BringToFront();
                }
            }
            // Ticked rows are made visible even during a refresh.
            control.Visible = true;
            ((IDiseñoBase)control).Visible = true;
            // Only labels get the colour and font handling below.
            if ((control is UltraLabel) == false)
            {
                return;
            }
            UltraLabel label = (UltraLabel)control;
            System.Drawing.Color color = label.Appearance.ForeColor;
            // A ForeColor with an empty Name becomes black, and an empty BackColor likewise
            // becomes transparent.
            if (color.Name == "")
            {
                label.Appearance.ForeColor = System.Drawing.Color.Black;
                ((ultraLabelDiseño)control).ForeColor = System.Drawing.Color.Black;
            }
            color = label.Appearance.BackColor;
            if (color.Name == "")
            {
                label.Appearance.BackColor = System.Drawing.Color.Transparent;
                ((ultraLabelDiseño)control).BackColor = System.Drawing.Color.Transparent;
            }
            if (control.Name == "" || control.Name == "" || control.Name == "" || control.Name == "" || control.Name == "")
            {
                return;
            }
            if (((ultraLabelDiseño)control).Appearance.Image != null)
            {
                return;
            }
            // The font is applied only to labels without an image, and only when HeaderRepeatCount
            // is zero.
            if (HeaderRepeatCount != 0)
            {
                return;
            }
            string fuente = Convert.ToString(row.Cells["Fuente"].Value);
            // Takes the text after the first colon, so "x:Arial" gives "Arial"; a value with no
            // colon makes index 1 throw.
            string nombreFuente = fuente.Split(':')[1];
            ((ultraLabelDiseño)control).Appearance.FontData.Name = nombreFuente;
        }

        private void OnPreviewLoad(object c, EventArgs e)
        {
            // The form is activated only when it is visible.
            if (Visible == false)
            {
                return;
            }
            Activate();
        }
    }
}
