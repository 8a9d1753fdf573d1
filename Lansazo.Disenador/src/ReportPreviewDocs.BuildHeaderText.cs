/*
 * Turns a header template into text through the Lansazo service. After marker stripping, the
 * header is split on '|' into field names. Each name that matches an UltraLabel in PnlEncabezados,
 * ColumnsPanel or ContractPanel is replaced in the header by the label's text, wrapped in "&&".
 * Formatted totals from the current VEncabezados of bsReporteEncabezado are swapped in at a fixed
 * field and at the last field. The result is sent without markers to ConsultaDatos, and the method
 * returns the key of its first entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinListView;
using Lansazo.DataAccess;
using Lansazo.WcfService;
using Lansazo.Utilidades;
using Lansazo.BusinessEntity;
using Infragistics.Win.UltraWinPrintPreviewDialog;

namespace Lansazo.Disenador
{
    // Out of the build: nothing tells what FillWithComodines puts for the
    // wildcards (Cliente., Lote., Producto., Bodega., Formato) nor what UtilitiesParameters.UltraLabelProcess does to a
    // label; nothing built calls it.
    public partial class ReportPreviewDocs : Form
    {
        private string BuildHeaderText(string Header)
        {
            // The markers are stripped only from Campos, so it holds bare field names while Header
            // keeps its raw text. For example, "A|&l=B|" gives "A", "B" and "".
            var Campos = Header.Replace("&&", "").Replace("&l=", "").Replace("&s=", "").Replace("&u=",
                "").Replace("￑", "").Replace("Ñ", "").Replace("\r", "").Replace("\n", "").Split('|');

            // This is the field checked for a subtotal or tax value; it is 6 when the header has
            // "ITEMS". The header therefore needs more fields than this index, or Campos[index]
            // throws.
            var index = 5;

            if (Header.Contains("ITEMS"))
            {
                index = 6;
            }

            var Encabezado = (VEncabezados)bsReporteEncabezado.Current;
            var dato = "";
            for (var i = 0; i < Campos.Length; i++)
            {
                Control ctrl;

                // Empty fields, from "||" or a trailing '|', are skipped.
                if (Campos[i].Length != 0 && !Campos[i].StartsWith("&&"))
                {
                    // The first control whose Name equals the field wins, searching
                    // PnlEncabezados, then ColumnsPanel, then ContractPanel. Non-label matches and
                    // misses leave the field unchanged.
                    ctrl = PnlEncabezados.Controls.Cast<Control>().ToList().Where(x => x.Name == Campos[i]).FirstOrDefault();

                    if (ctrl == null)
                    {
                        ctrl = this.ColumnsPanel.Controls.Cast<Control>()
                            .ToList().Where(x => x.Name == Campos[i]).FirstOrDefault();
                    }

                    if (ctrl == null)
                    {
                        ctrl = this.ContractPanel.Controls.Cast<Control>()
                            .ToList().Where(x => x.Name == Campos[i]).FirstOrDefault();
                    }

                    if (ctrl is UltraLabel)
                    {
                        // The label is processed before its text is read, so every test below sees
                        // the processed text.
                        UtilitiesParameters.UltraLabelProcess((UltraLabel)ctrl);

                        // Each branch replaces the field name in Header, so the first branch that
                        // fires decides the text. Later Replace calls find the name only if the
                        // inserted text repeats it. Text with "Cliente.- " therefore gets
                        // MovementHeaders, not ContractHeaders.
                        if (((UltraLabel)ctrl).Text.Contains("Cliente.- "))
                        {
                            Header = Header.Replace(Campos[i], "&&" +
                                FillWithComodines(((UltraLabel)ctrl).Text,
                                MovementHeaders) + "&&");
                        }

                        if (((UltraLabel)ctrl).Text.Contains("Cliente."))
                        {
                            Header = Header.Replace(Campos[i], "&&" +
                                FillWithComodines(((UltraLabel)ctrl).Text,
                                ContractHeaders) + "&&");
                        }

                        if (((UltraLabel)ctrl).Text.Contains("Lote.") ||
                            ((UltraLabel)ctrl).Text.Contains("Producto.") ||
                            ((UltraLabel)ctrl).Text.Contains("Bodega."))
                        {
                            Header = Header.Replace(Campos[i], "&&" +
                                FillWithComodines(((UltraLabel)ctrl).Text) +
                                "&&");
                        }

                        // This test looks at the field name, not the label text.
                        if (Campos[i].Contains("Formato"))
                        {
                            Header = Header.Replace(Campos[i], "&&" +
                                FillWithComodines(((UltraLabel)ctrl).Text, ctrl.Tag) + "&&");
                        }

                        Header = Header.Replace(Campos[i], "&&" +
                            ((UltraLabel)ctrl).Text + "&&");
                        // Campos keeps the plain label text even when a branch put filled text in
                        // Header. The searches of result below therefore match only fields that
                        // took the plain text.
                        Campos[i] = "&&" + ((UltraLabel)ctrl).Text + "&&";
                    }
                }
            }

            // The "&&" markers stay until the text goes to the service, because the total and
            // last-field replacements below rely on them to delimit values.
            var result = Header;

            result = result.Replace("\n", "\r\n");

            // When the field at index equals the header's Subtotal1, Subtotal2 or Impuesto, its
            // text in result becomes the formatted Total.
            dato = Campos[index];

            if (dato == "&&" + Encabezado.Subtotal1 + "&&" ||
                dato == "&&" + Encabezado.Subtotal2 + "&&" ||
                dato == "&&" + Encabezado.Impuesto + "&&")
            {
                dato = "&&" + Utilities.FormatCurrency(Encabezado.Total) + "&&";
                result = result.Replace(Campos[index], dato);
            }

            // This applies only to 8 fields, or 16 with "ITEMS". The last field is cut out
            // together with the one character after it and placed at "<--Dato-->", followed by a
            // line break. If the last field equals the date or the consecutive, the formatted
            // TotalDetalles goes there instead. An empty last field is found at position 0, so
            // nothing is removed.
            if (Campos.Length == 8 || (Campos.Length == 16 && Header.Contains("ITEMS")))
            {
                var posicion = result.IndexOf(Campos.Last());

                if (posicion > 0)
                {
                    result = result.Remove(posicion, Campos.Last().Length + 1);
                }

                var ultimo = Campos.Last();

                if (ultimo == "&&" + Encabezado.Fecha + "&&" ||
                    ultimo == "&&" + Encabezado.Consecutivo + "&&")
                {
                    ultimo = "&&" + Utilities.FormatCurrency(Encabezado.TotalDetalles) + "&&";
                }

                result = result.Replace(@"<--Dato-->", ultimo + "\n");
            }

            // The markers are dropped only here. The text goes to ConsultaDatos as parameter 1,
            // and "" is returned when it answers with nothing.
            var Parametros = new Dictionary<int, string>();
            Parametros.Add(1, result.Replace("&&", ""));

            var Consulta = App.LansazoServices.ConsultaDatos("", "", "", Parametros, "", "", "", "", null, null, 1);

            if (Consulta.Count == 0)
            {
                return "";
            }

            var Fifo = Consulta.First();

            return Fifo.Key.ToString();
        }
    }
}
