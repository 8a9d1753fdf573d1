/*
 * Formats, sorts and sets up printing for the report preview form. FormatLabels copies the first
 * selected label's font, colors, alignment and border onto the other selected labels, then
 * restyles each control. The two sort methods order the movement and accounting header lists by a
 * comma-separated list of property names, read by reflection, and bind the result to their binding
 * sources. The print handler reads margins, paper size and titles from DescriptionsById into form
 * fields when printing raises it, and the click handlers pass fixed codes to ImportHandler.
 */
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
    public partial class ReportPreviewDocs : Form
    {
        private void FormatLabels()
        {
            Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandable = null;
            ServiciosDisenadorReportes.AplicarEstiloForm(this);
            foreach (Control control in selectedControls)
            {
                // Each selected control must sit directly in an UltraExpandableGroupBoxPanel, or
                // this cast throws InvalidCastException; the panel is passed on to
                // AplicarEstiloAControl.
                ultraExpandable = (Infragistics.Win.Misc.UltraExpandableGroupBoxPanel)control.Parent;
                if (control is Infragistics.Win.Misc.UltraLabel)
                {
                    // The font is copied from the first selected control whatever its type, even
                    // when the colors and alignment below are skipped.
                    control.Font = selectedControls[0].Font;
                    // When the first selected control is not an UltraLabel there is no label to copy
                    // from, so the labels keep their own appearance.
                    Infragistics.Win.Misc.UltraLabel labelOrigen = selectedControls[0] as Infragistics.Win.Misc.UltraLabel;
                    if (labelOrigen != null)
                    {
                        Infragistics.Win.Misc.UltraLabel label = (Infragistics.Win.Misc.UltraLabel)control;
                        // Every label must also be an ultraLabelDiseño; each value is written both
                        // to the label's Appearance and to the matching ultraLabelDiseño property.
                        Classes.ultraLabelDiseño labelDiseño = (Classes.ultraLabelDiseño)control;
                        label.Appearance.ForeColor = labelOrigen.Appearance.ForeColor;
                        labelDiseño.TextColor = labelOrigen.Appearance.ForeColor;
                        label.Appearance.BackColor = labelOrigen.Appearance.BackColor;
                        labelDiseño.BackgroundColor = labelOrigen.Appearance.BackColor;
                        label.Appearance.TextHAlign = labelOrigen.Appearance.TextHAlign;
                        labelDiseño.HorizontalAlign = labelOrigen.Appearance.TextHAlign;
                        label.Appearance.TextVAlign = labelOrigen.Appearance.TextVAlign;
                        labelDiseño.VerticalAlign = labelOrigen.Appearance.TextVAlign;
                        label.BorderStyleOuter = labelOrigen.BorderStyleOuter;
                        labelDiseño.BorderStyle = labelOrigen.BorderStyleOuter;
                    }
                }
                ServiciosDisenadorReportes.AplicarEstiloAControl(this, control, ultraExpandable);
            }
        }

        private void LoadTitle(object sender, EventArgs e)
        {
            // DefaultIfEmpty("") turns a missing key 1 into an empty string, which the check below
            // skips, so no template is configured.
            string nombrePlantilla = DescriptionsById.Where(x => x.Key == 1).Select(x => x.Value).DefaultIfEmpty("").FirstOrDefault();
            if (!string.IsNullOrEmpty(nombrePlantilla))
            {
                ClientImprimirDocumento.ConfigurarPlantilla(nombrePlantilla);
            }
        }

        private void OnImportClick(object sender, EventArgs e)
        {
            if (ImportHandler != null)
                ImportHandler(26, this, null, null);
        }

        private void OnPreviewClick(object sender, EventArgs e)
        {
            // With no handler attached the click does nothing; the selected template value is
            // converted with Convert.ToInt32 before the call.
            if (ImportHandler != null)
                ImportHandler(11, this, _idDocumento, Convert.ToInt32(PlantillasDocs.Value));
        }

        private void SortMovementRows()
        {
            IOrderedEnumerable<VEncabezadosMov> qryMovimientos;

            if (!string.IsNullOrEmpty(OrdernPorMov))
            {
                // Example: "fecha, folio" splits into fecha and folio, giving
                // OrderBy(fecha).ThenBy(folio).
                string[] campos = OrdernPorMov.Split(new Char[] { ',' }).Select(x => x.Trim()).ToArray();
                // Spaces after commas are trimmed from the names; a name with no matching property
                // gives every row the same null key, so that field is ignored.
                qryMovimientos = this.MovementHeaders.OrderBy(o => o.GetType().GetProperty(campos[0])?.GetValue(o, null));
                for (int i = 1; i < campos.Length; i++)
                {
                    // The index is copied because the ThenBy keys run lazily at ToArray; capturing
                    // i would read campos[campos.Length] for every key and throw
                    // IndexOutOfRangeException.
                    int indice = i;
                    qryMovimientos = qryMovimientos.ThenBy(o => o.GetType().GetProperty(campos[indice])?.GetValue(o, null));
                }
                // ToArray runs the sort once and binds a fixed snapshot, so later changes to
                // MovementHeaders do not reorder the grid.
                this.bsReporteDetalleMov.DataSource = qryMovimientos.ToArray();
            }
            else if (string.IsNullOrEmpty(OrdernPorMov))
            {
                this.bsReporteDetalleMov.DataSource = MovementHeaders.OrderBy(empresa => empresa.idMovimiento).ToArray();
            }
        }

        private void SortContractRows()
        {
            IOrderedEnumerable<VEncabezadosCont> qryContabilidad;
            if (!string.IsNullOrEmpty(OrdernPorCont))
            {
                List<string> nuevosCampos = new List<string>();
                // Unlike the movement fields, these names are not trimmed, so "a, b" reports " b"
                // as missing and drops it.
                string[] campos = OrdernPorCont.Split(new Char[] { ',' });
                for (int i = 0; i < campos.Length; i = i + 1)
                {
                    // Names are checked against the row type, so they are checked even when
                    // ContractHeaders is empty.
                    if (typeof(VEncabezadosCont).GetProperty(campos[i]) == null)
                        ServiciosDisenadorReportes.DesplegarMensaje("El tipo de clasificación " + campos[i] + " no existe, se ignorará la clasificación ");
                    else
                        nuevosCampos.Add(campos[i]);
                }
                // If every name was rejected, sorting falls back to idMovContable, the same key as
                // the empty case; "xyz" shows one message and sorts by idMovContable.
                if (nuevosCampos.Count == 0)
                    nuevosCampos.Add("idMovContable");
                campos = nuevosCampos.ToArray();
                // GetProperty needs no null check here because every name left was found on
                // VEncabezadosCont.
                qryContabilidad = this.ContractHeaders.OrderBy(o => o.GetType().GetProperty(campos[0]).GetValue(o, null));
                for (int i = 1; i < campos.Length; i = i + 1)
                {
                    int indice = i;
                    // Refresh repaints the form once per extra sort key; the keys themselves are
                    // not evaluated until ToArray.
                    Refresh();
                    qryContabilidad = qryContabilidad.ThenBy(o => o.GetType().GetProperty(campos[indice]).GetValue(o, null));
                }
                this.bsReporteDetalleCont.DataSource = qryContabilidad.ToArray();
            }
            else if (string.IsNullOrEmpty(OrdernPorCont))
            {
                this.bsReporteDetalleCont.DataSource = ContractHeaders.OrderBy(empresa => empresa.idMovContable).ToArray();
            }
        }

        private void ComputePrintSettings(object sender, PrintEventArgs e)
        {
            // Margins and PaperSize are in hundredths of an inch; the left margin feeds
            // FirstPageLimit and the right margin BottomMargin, each clamped to zero below.
            FirstPageLimit = Convert.ToDecimal(printPreviewDialog.Document.DefaultPageSettings.Margins.Left);
            BottomMargin = Convert.ToDecimal(printPreviewDialog.Document.DefaultPageSettings.Margins.Right);

            if (FirstPageLimit < 0)
                FirstPageLimit = Convert.ToDecimal(0);

            if (BottomMargin < 0)
                BottomMargin = Convert.ToDecimal(0);

            Orient = (printPreviewDialog.Document.DefaultPageSettings.Landscape);

            PageHeight = printPreviewDialog.Document.DefaultPageSettings.PaperSize.Height;
            PageWidth = printPreviewDialog.Document.DefaultPageSettings.PaperSize.Width;
            PaperKindName = printPreviewDialog.Document.DefaultPageSettings.PaperSize.Kind.ToString();
            // The widths of the header and totals group boxes are stored as CurrentX and
            // FooterOffset.
            CurrentX = grEncabezados.Size.Width;
            FooterOffset = grTotales.Size.Width;

            MovementTitle = DescriptionsById.Where(x => x.Key == 2).Select(x => x.Value).DefaultIfEmpty("").FirstOrDefault();
            ContractTitle = DescriptionsById.Where(x => x.Key == 3).Select(x => x.Value).DefaultIfEmpty("").FirstOrDefault();

            // pageIndex is reset to 0 on every print run, so its page count restarts.
            pageIndex = 0;
            // When interlineado has a value, its string form replaces the key-4 description as
            // DocumentTitle.
            if (interlineado.HasValue)
                DocumentTitle = Convert.ToString(interlineado);
            else
                DocumentTitle = DescriptionsById.Where(x => x.Key == 4).Select(x => x.Value).DefaultIfEmpty("").FirstOrDefault();
        }
    }
}
