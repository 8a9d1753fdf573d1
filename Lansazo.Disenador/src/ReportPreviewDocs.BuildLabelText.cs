/*
 * Builds the formatted amount text for one label token. The token is split on '#' into the label
 * text to look for, a field and a suffix. The UltraLabel whose trimmed text equals the first part
 * is sought in PnlEncabezados, then ColumnsPanel, then ContractPanel. Its text is replaced by the
 * value from the movement, contract, header, credit or control reader, chosen by the placeholder
 * it carries. The result is parsed as a decimal, formatted with the label's Tag, and combined with
 * the field and suffix by ComposeAmountText.
 */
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

    // Out of the build: nothing tells how ReadMovementValue, ReadContValue,
    // ReadHeaderValue, ReadCreditValue and ReadControlValue compute ${debito}, ${creditoinm}, ${saldofinal} and the
    // other amounts (no column, operation or neighbour bears them); nothing built calls it.
    public partial class ReportPreviewDocs : Form
    {
        private string BuildLabelText(string c)
        {
            // The format markers are removed first so their '#' signs don't split the token. For
            // example, "T#campo#x#y#suf" gives five parts: field "campo" and suffix "suf". Any
            // other count leaves both empty.
            string[] partes = c.Replace("#/#/#", "").Replace("#,#", "").Replace("#.#", "").Split(new char[]
            {
                '#'
            });
            string campo = "";
            string sufijo = "";
            if (partes.Length == 5)
            {
                campo = partes[1];
                sufijo = partes[4];
            }
            // The first part is both the text to match against labels and the text replaced by the
            // value.
            string tooltip = partes[0];
            object formato = null;
            Control control = null;

            // DefaultIfEmpty(null) followed by FirstOrDefault yields null when no label's trimmed
            // text matches.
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
            // "" is returned when no panel holds a matching label.
            if (!(control is UltraLabel))
            {
                return "";
            }
            UltraLabel label = (UltraLabel)control;
            // The Tag is passed to GetNumberFormat as the number format.
            formato = label.Tag;

            // Each reader call replaces the tooltip in partes[0]. Afterwards the tooltip is found
            // again only if the read value contains it, so the first placeholder that matches
            // decides the value.
            if (label.Text.Contains("${debitoc}"))
            {
                partes[0] = partes[0].Replace(tooltip, ReadMovementValue(label.Text, MovementHeaders));
            }
            if (label.Text.Contains("${creditoc}"))
            {
                partes[0] = partes[0].Replace(tooltip, ReadContValue(label.Text, ContractHeaders));
            }
            if (label.Text.Contains("${debito}")
                || label.Text.Contains("${debitoacc}")
                || label.Text.Contains("${monto}"))
            {
                partes[0] = partes[0].Replace(tooltip, ReadHeaderValue(label.Text));
            }
            if (label.Text.Contains("${creditoinm}")
                || label.Text.Contains("${creditogas}")
                || label.Text.Contains("${creditomen}")
                || label.Text.Contains("${creditoint}")
                || label.Text.Contains("${creditodif}")
                || label.Text.Contains("${otroscreditos}"))
            {
                partes[0] = partes[0].Replace(tooltip, ReadCreditValue(label.Text));
            }
            // The tooltip equals the trimmed label text, so this test amounts to testing the
            // label.
            if (tooltip.Contains("${saldofinal}"))
            {
                partes[0] = partes[0].Replace(tooltip, ReadControlValue(label.Text, control.Name));
            }
            // The raw label text is used when no placeholder matched.
            partes[0] = partes[0].Replace(tooltip, label.Text);

            // When partes[0] isn't a number, num stays 0, so "abc" is formatted as zero.
            decimal num = default(decimal);
            if (decimal.TryParse(partes[0], out num))
            {
                num = Convert.ToDecimal(partes[0]);
            }
            string texto = num.ToString(GetNumberFormat(formato));
            return ComposeAmountText(texto, campo, sufijo);
        }
    }
}
