using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lansazo.DataAccess;
using Lansazo.Disenador.Classes;
using Lansazo.Utilidades;

namespace Lansazo.Disenador
{

    public partial class ReportPreviewDocs : Form
    {
        private string BuildLabelText(string c)
        {
            // Format tokens "#/#/#", "#,#" and "#.#" are removed before splitting, so their inner
            // '#' do not create extra segments; only the remaining '#' separators decide the
            // parts.
            string[] array2 = c.Replace("#/#/#", "").Replace("#,#", "").Replace("#.#", "").Split(new char[]
            {
                '#'
            });
            string campo = "";
            string sufijo = "";
            // A field and suffix are read only when the split yields exactly five parts; any other
            // count leaves both empty and only the first part is used.
            if (array2.Length == 5)
            {
                campo = array2[1];
                sufijo = array2[4];
            }
            string tooltip = array2[0];
            object formato = null;
            Control control = null;

            // Panels are searched in order: headers, then columns, then contract; the first label
            // whose trimmed text equals the first part wins, so a duplicate text in a later panel
            // is never reached.
            control = ((IEnumerable<Control>)PnlEncabezados.Controls.Cast<Control>().ToList<Control>()).Where(
                delegate (Control c3)
            {
                bool result;
                if (c3 is UltraLabel)
                {
                    UltraLabel v = (UltraLabel)c3;
                    result = (v.Text.Trim() == tooltip);
                }
                else
                {
                    result = false;
                }
                return result;
            }).DefaultIfEmpty(null).FirstOrDefault<Control>();
            if (control == null)
            {
                control = ((IEnumerable<Control>)ColumnsPanel.Controls.Cast<Control>().ToList<Control>()).Where(
                    delegate (Control c3)
                {
                    bool result;
                    if (c3 is UltraLabel)
                    {
                        UltraLabel v = (UltraLabel)c3;
                        result = (v.Text.Trim() == tooltip);
                    }
                    else
                    {
                        result = false;
                    }
                    return result;
                }).DefaultIfEmpty(null).FirstOrDefault<Control>();
            }
            if (control == null)
            {
                control = ((IEnumerable<Control>)ContractPanel.Controls.Cast<Control>().ToList<Control>()).Where(
                    delegate (Control c3)
                {
                    bool result;
                    if (c3 is UltraLabel)
                    {
                        UltraLabel v = (UltraLabel)c3;
                        result = (v.Text.Trim() == tooltip);
                    }
                    else
                    {
                        result = false;
                    }
                    return result;
                }).DefaultIfEmpty(null).FirstOrDefault<Control>();
            }
            // With no matching label in any panel the result is an empty string and nothing is
            // formatted.
            if (!(control is UltraLabel))
            {
                return "";
            }
            UltraLabel label = (UltraLabel)control;
            // The label's Tag holds the number format passed to GetNumberFormat below.
            formato = label.Tag;

            // These checks are not exclusive; if several placeholders appear in one label, each
            // matching branch runs on the text left by the one before.
            if (label.Text.Contains("${debitoc}"))
            {
                array2[0] = array2[0].Replace(tooltip, ReadMovementValue(label.Text, MovementHeaders));
            }
            if (label.Text.Contains("${creditoc}"))
            {
                array2[0] = array2[0].Replace(tooltip, ReadContValue(label.Text, ContractHeaders));
            }
            if (label.Text.Contains("${debito}")
                || label.Text.Contains("${debitoacc}")
                || label.Text.Contains("${monto}"))
            {
                array2[0] = array2[0].Replace(tooltip, ReadHeaderValue(label.Text));
            }
            if (label.Text.Contains("${creditoinm}")
                || label.Text.Contains("${creditogas}")
                || label.Text.Contains("${creditomen}")
                || label.Text.Contains("${creditoint}")
                || label.Text.Contains("${creditodif}")
                || label.Text.Contains("${otroscreditos}"))
            {
                array2[0] = array2[0].Replace(tooltip, ReadCreditValue(label.Text));
            }
            if (tooltip.Contains("${saldofinal}"))
            {
                array2[0] = array2[0].Replace(tooltip, ReadControlValue(label.Text, control.Name));
            }
            // Any text still equal to the match key becomes the label's own text, so a label with
            // no placeholder contributes its literal text.
            array2[0] = array2[0].Replace(tooltip, label.Text);

            // Text that does not parse as a decimal leaves the amount at zero, so it prints as a
            // formatted zero rather than failing.
            decimal num = default(decimal);
            if (decimal.TryParse(array2[0], out num))
            {
                num = Convert.ToDecimal(array2[0]);
            }
            string texto = num.ToString(GetNumberFormat(formato));
            return ComposeAmountText(texto, campo, sufijo);
        }

        /// <summary>
        /// Reads display flags from DescriptionsById, loads the design, then fills the date and
        /// amount labels from the current header record.
        /// </summary>
        protected internal virtual void LoadRecords()
        {
            // Keys 0, 2 and 51 hold "0"/"1" style flags; a missing key falls back to "0" (false).
            // A non-numeric value makes Convert.ToInt32 throw.
            ShowHeaderBlock = Convert.ToBoolean(Convert.ToInt32(DescriptionsById.Where((KeyValuePair<int, string> k) => k.Key == 0).Select((KeyValuePair<int, string> k) => k.Value)
                .DefaultIfEmpty("0").FirstOrDefault<string>()));

            isAlternateLayout = Convert.ToBoolean(Convert.ToInt32(DescriptionsById.Where((KeyValuePair<int, string> k) => k.Key == 2).Select((KeyValuePair<int, string> k) => k.Value)
                .DefaultIfEmpty("0").FirstOrDefault<string>()));

            // Key 50 is taken as raw text, defaulting to "0" when absent.
            barcodeValue = DescriptionsById.Where((KeyValuePair<int, string> k) => k.Key == 50).Select((KeyValuePair<int, string> k) => k.Value)
                .DefaultIfEmpty("0").FirstOrDefault<string>();

            isTrimmed = Convert.ToBoolean(Convert.ToInt32(DescriptionsById.Where((KeyValuePair<int, string> k) => k.Key == 51).Select((KeyValuePair<int, string> k) => k.Value)
                .DefaultIfEmpty("0").FirstOrDefault<string>()));

            LoadReporteDesign(_idplantilla);
            VEncabezados VEncabezados = (VEncabezados)this.bsReporteEncabezado.Current;
            // Without a current header the text fields are cleared and no dates or amounts are
            // set.
            if (VEncabezados == null)
            {
                ActivaVaciarWinText();
                return;
            }
            diaChequeActual.Text = DateTime.Now.Day.ToString();
            mesChequeActual.Text = DateTime.Now.Month.ToString();
            anoChequeActual.Text = DateTime.Now.Year.ToString();

            // The null-conditional leaves these labels null when the date is missing. The "00"
            // format pads to two digits, e.g. day 5 becomes "05"; the cheque fields above stay
            // unpadded.
            anoCheque.Text = VEncabezados.fechavence?.Year.ToString();
            mesCheque.Text = VEncabezados.fechavence?.Month.ToString();
            diaCheque.Text = VEncabezados.fechavence?.Day.ToString();

            diaFecha.Text = VEncabezados.fechavence?.Day.ToString("00");
            mesFecha.Text = VEncabezados.fechavence?.Month.ToString("00");
            anoFecha.Text = VEncabezados.fechavence?.Year.ToString();

            anoVence.Text = VEncabezados.fechaproceso?.Year.ToString();
            mesVence.Text = VEncabezados.fechaproceso?.Month.ToString("00");
            diaVence.Text = VEncabezados.fechaproceso?.Day.ToString("00");

            string prefijo = "";
            if (bsReporteEncabezado.Count > 0 && VEncabezados.prefijo != null)
            {
                prefijo = VEncabezados.prefijo;
            }
            totalChequeenletras.Text = "";
            if (bsReporteEncabezado.Count <= 0)
            {
                return;
            }
            // The amount text is composed from the raw ef value before it is reformatted below.
            if (VEncabezados.ef != null && VEncabezados.ef != string.Empty)
            {
                totalChequeenletras.Text = ComposeAmountText(VEncabezados.ef, prefijo.Trim(), "");
            }

            decimal num;
            if (decimal.TryParse(VEncabezados.ef, out num))
            {
                num = Convert.ToDecimal(VEncabezados.ef);
                // ef is rewritten as "N2", e.g. 1234.5 becomes "1,234.50" under a culture that
                // uses ',' for thousands; this changes the bound record itself.
                VEncabezados.ef = num.ToString("N2");
            }
        }

        /// <summary>
        /// Returns false without touching the binding sources when the service finds no header for
        /// _idencab.
        /// </summary>
        protected internal virtual bool cargarFuentes()
        {
            IEnumerable<VEncabezados> lista = Metodos.BuscarAnalisisReporte(RetornaServicioSoap(), _idencab);
            if (lista.Count<VEncabezados>() == 0)
            {
                return false;
            }
            this.bsReporteEncabezado.DataSource = lista;
            IEnumerable<VEncabezadosMov> temp = Metodos.BuscarAnalisisReporteMov(RetornaServicioSoap(), new int[]
            {
                _idencab
            });
            // Two separate lists are built from the same result, so later changes to one list's
            // membership do not affect the other.
            this.MovementHeaders = temp.ToList<VEncabezadosMov>();
            this.MovementHeadersCopy = temp.ToList<VEncabezadosMov>();
            // For extraction documents the accounting lines are invoices for the property and
            // start period, not lines tied to _idencab.
            if (esExtrac)
            {
                this.ContractHeaders = Metodos.BuscarFacturasExtraccion(RetornaServicioSoap(), this.idInmueble, this.peridoIni).ToList<VEncabezadosCont>();
            }
            else
            {
                this.ContractHeaders = Metodos.BuscarAnalisisReporteVCon(RetornaServicioSoap(), new int[]
                {
                    this._idencab
                }).ToList<VEncabezadosCont>();
            }
            ContableHeadersCopy = ContractHeaders.ToList<VEncabezadosCont>();

            return true;
        }
    }
}
