/*
 * These are event handlers and helpers of a report designer form. Choosing an image in the
 * template list view sets it on the selected picture box or on the background panel, and records
 * the image's tag in the control's pipe-separated Tag. Keys delete or nudge the selected controls,
 * and the two z-order handlers give each selected control a stacking number keyed by the id in its
 * Tag. Double-clicking the first list entry saves a new image resource, and the Delete key removes
 * one. exportarPDF resets the paging state, renders the form and sends it to a named printer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Lansazo.DataAccess;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {
        private void OnItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            // The background image is the default target; when the background is hidden and
            // something is selected, the first selected object is used instead.
            Control target = ImagenFondo;
            if (!backgroundVisible && actionSink.SelectedObjects.Count() > 0)
                target = (Control)actionSink.SelectedObjects[0];

            UltraPictureBox pictureBox = target as UltraPictureBox;
            if (pictureBox == null)
                return;

            if (e.SelectedItems.Count == 0)
                return;

            // If the item with this constant key is among the selected items, the selection is
            // ignored and nothing changes.
            if (e.SelectedItems.IndexOf(StringConstants.Get(24453)) >= 0)
                return;

            UltraListViewItem selected = e.SelectedItems[0];
            pictureBox.Image = selected.Appearance.Image;
            // The item with this key clears the image rather than assigning one.
            if (selected.Key == StringConstants.Get(24473))
                pictureBox.Image = null;

            // A Tag with four fields has the constant and the item's tag appended. A Tag with five
            // fields is rebuilt from its first two fields, with the new item's tag in place of the
            // old last part.
            string[] args = target.Tag.ToString().Split('|');
            if (args.Length == 4)
            {
                target.Tag = String.Concat(target.Tag == null ? null : target.Tag.ToString(), StringConstants.Get(20098), selected.Tag == null ? null : selected.Tag.ToString());
            }
            if (args.Length == 5)
            {
                target.Tag = String.Concat(new string[] { args[0], StringConstants.Get(20098), args[1], StringConstants.Get(20098), selected.Tag == null ? null : selected.Tag.ToString() });
            }

            if (!backgroundVisible)
                return;

            // The Contains check keeps the background control from being added to layoutControls
            // more than once.
            if (!layoutControls.Contains(ImagenFondo))
                layoutControls.Add(ImagenFondo);

            backgroundPanel.Appearance.ImageBackground = (Image)selected.Appearance.Image;
        }

        private void OnPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                // Delete unchecks each selected control's row in the cboControles grid and
                // refreshes its layout. It relies on every selected control having a matching row.
                foreach (Control c in selectedControls)
                {
                    RefreshLayout();
                    cboControles.Rows.Where(r => ((ControlesDocumentos)r.ListObject).UI_Control == c).FirstOrDefault().Cells[StringConstants.Get(16795)].Value = false;
                    UpdateControlLayout(c);
                }
            }

            // Arrow keys pass a step of 2 to MoveSelectedControls, negative for up and left.
            if (e.KeyData == Keys.Up)
                MoveSelectedControls(0, -2);

            if (e.KeyData == Keys.Down)
                MoveSelectedControls(0, 2);

            if (e.KeyData == Keys.Left)
                MoveSelectedControls(-2, 0);

            if (e.KeyData == Keys.Right)
                MoveSelectedControls(2, 0);

            // Runs after every key, so the property selection always mirrors selectedControls.
            actionSink.SelectedObjects = selectedControls.ToArray();
        }

        private void RefreshControlRegistry(object sender, EventArgs e)
        {
            // Resets the counter and sends the selection to the back, so these controls get order
            // 0.
            rowCounter = 0;
            foreach (Control c in selectedControls)
            {
                c.SendToBack();
                string[] args = c.Tag.ToString().Split('|');
                // The first Tag field is the control's numeric id. Removing it before adding
                // replaces any earlier order value for that id.
                ItemNamesById.Remove(Convert.ToInt32(args[0]));
                ItemNamesById.Add(Convert.ToInt32(args[0]), rowCounter.ToString());
                UpdateControlLayout(c);
                SetControlOrder(c, rowCounter.ToString());
            }
        }

        private void RefreshControlRegistryNext(object sender, EventArgs e)
        {
            // Each call raises the counter by one, so repeated calls after a reset give 1, 2, 3.
            // All controls selected in one call share the same value.
            rowCounter += 1;
            foreach (Control c in selectedControls)
            {
                c.BringToFront();
                string[] args = c.Tag.ToString().Split('|');
                ItemNamesById.Remove(Convert.ToInt32(args[0]));
                ItemNamesById.Add(Convert.ToInt32(args[0]), rowCounter.ToString());
                UpdateControlLayout(c);
                SetControlOrder(c, rowCounter.ToString());
            }
        }

        private void OnItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            // Only the first list item starts the add-image flow.
            if (e.Item.Index != 0)
                return;

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = StringConstants.Get(24466);
            ofd.Filter = StringConstants.Get(24073);
            ofd.ShowDialog();

            string file = ofd.FileName;
            // The dialog result is not checked, so a cancelled dialog is caught here by its empty
            // FileName.
            if (string.IsNullOrEmpty(file))
                return;

            Parametros_Recursos parametro = new Parametros_Recursos();
            string name = Path.GetFullPath(file);
            byte[] buffer = File.ReadAllBytes(name);
            // Keeps only the last path segment in upper case. For example, C:\img\Logo.png gives
            // Archivo LOGO.PNG. Nombre becomes LOGO when the constant is found, since the text
            // before the first dot is taken.
            name = name.Split('\\').Last().ToUpper();
            parametro.Archivo = name;
            parametro.Nombre = (parametro.Archivo.Contains(StringConstants.Get(20096)) ? parametro.Archivo.Split('.').First() : parametro.Archivo).ToUpper();
            parametro.Blob = buffer;
            parametro.Descripcion = "";
            parametro.Fecha = DateTime.Now;
            parametro.IdEmpresa = DataContext.IdEmpresa;

            // If the save fails, the method returns and nothing is added to the list.
            if (!DataContext.Save(parametro))
                return;

            // Marks the saved entity as unchanged so the tracker does not treat it as pending
            // again.
            MarkObjectTracker.MarkAsUnchanged<Parametros_Recursos>(parametro);

            UltraListViewItem item = new UltraListViewItem(StringConstants.Get(23669) + parametro.ID.ToString());
            Image image = Image.FromStream(new MemoryStream(parametro.Blob), true, false);
            item.Appearance.Image = image;
            item.Value = parametro.Nombre;
            // The ID is stored in Tag, and OnDeleteKeyPressed finds the resource by comparing it
            // with Equals.
            item.Tag = parametro.ID;
            selectedIds.Add(parametro.ID);
            resourceParameters.Add(parametro);
            TemplateListView.Items.Add(item);
        }

        private bool IsReservedName(string name)
        {
            string[] reserved = new string[11];
            reserved[0] = ReportVariables.Pagina.ToString().ToUpper();
            reserved[1] = ReportVariables.TotalPaginas.ToString().ToUpper();
            reserved[2] = ReportVariables.Fecha.ToString().ToUpper();
            reserved[3] = ReportVariables.Hora.ToString().ToUpper();
            reserved[4] = ReportVariables.Usuario.ToString().ToUpper();
            reserved[5] = ReportVariables.Empresa.ToString().ToUpper();
            reserved[6] = ReportVariables.Documento.ToString().ToUpper();
            reserved[7] = ReportVariables.Numero.ToString().ToUpper();
            reserved[8] = ReportVariables.Total.ToString().ToUpper();
            reserved[9] = ReportVariables.Copia.ToString().ToUpper();
            reserved[10] = StringConstants.Get(24104);
            // The input is upper-cased, so case does not matter against the ten ReportVariables
            // names. The eleventh entry is used as the constant returns it.
            return reserved.Contains(name.ToUpper());
        }

        private void OnDeleteKeyPressed(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
                return;

            if (TemplateListView.SelectedItems.Count == 0)
                return;

            // Only the first selected item is handled, and only after the user answers Yes.
            UltraListViewItem listItem = TemplateListView.SelectedItems[0];
            if (ConfirmDialog.Show(StringConstants.Get(24108) + listItem.Text + StringConstants.Get(24268)) != DialogResult.Yes)
                return;

            Parametros_Recursos parametro = resourceParameters.FirstOrDefault(r => Equals(r.ID, listItem.Tag));
            if (parametro == null)
                return;

            MarkObjectTracker.MarkAsDeleted<Parametros_Recursos>(parametro);
            // If the delete fails to save, an error is shown and the item stays in both lists.
            if (!DataContext.Save(parametro))
            {
                MessageBoxes.ShowSaveError();
                return;
            }

            MarkObjectTracker.MarkAsUnchanged<Parametros_Recursos>(parametro);
            resourceParameters.Remove(parametro);
            TemplateListView.Items.Remove(listItem);
        }

        private string BuildPadding(object value)
        {
            string padding = string.Empty;
            // With no value, the value of bit is returned instead.
            if (value == null)
                return bit;

            // The value is converted through Int16, then the constant is repeated that many times.
            // For 3 the result is the prefix, the extra constant and three copies; for 0 it is
            // only the prefix.
            int digits = Convert.ToInt16(value);
            for (int i = 0; i < digits; i++)
                padding = padding + StringConstants.Get(23667);

            return StringConstants.Get(24200) + (digits == 0 ? string.Empty : StringConstants.Get(20096)) + padding;
        }

        public void exportarPDF()
        {
            // Clears the paging and layout counters so values from an earlier run do not carry
            // into this render.
            CloseHandled = false;
            MovementCount = 0;
            pageCount = 0;
            pageFlag = 0;
            DetailOverflowed = false;
            columnCount = 0;
            scaleFactor = 1f;
            rowCount = 0;
            comboItems.Clear();
            currentPage = 0;

            try
            {
                // Rendering comes before the printer check, so the form's layout is prepared even
                // when printing fails.
                ReportRenderer.Render(this);
                ultraPrintDocument1.PrinterSettings.PrinterName = StringConstants.Get(20339);
                if (!ultraPrintDocument1.PrinterSettings.IsValid)
                {
                    // In web mode an unavailable printer shows a warning and hides the form;
                    // otherwise PrinterNotice is shown.
                    if (esWeb)
                    {
                        MessageBoxes.Show(StringConstants.Get(24220), MessageBoxIcon.Warning);
                        Visible = false;
                    }
                    else
                        PrinterNotice.Show();
                }
                else
                {
                    isPrintInPrinter = true;
                    ultraPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                // Any error from rendering or printing is shown with its message rather than
                // thrown.
                MessageBoxes.Show(StringConstants.Get(22857) + ex.Message, MessageBoxIcon.Error);
            }
        }
    }
}
