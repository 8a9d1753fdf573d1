/*
 * Opens what a clicked control's Tag points to, and expands label references inside a text.
 * Url_Click resolves the Tag through FuncionesVigenteDispose and passes the result to
 * Process.Start. ExpandLabelText replaces each "A|name|" piece with the text of the control it
 * names, and recurses when that text holds further references.
 */
namespace Lansazo.Disenador
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.Printing;
    using PdfSharp.Drawing;
    using PdfSharp.Drawing.Layout;
    using PdfSharp.Pdf;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Linq;

    // Out of the build: nothing tells what FuncionesVigenteDispose makes of a
    // label's text or link (no caller uses its result beyond passing it on, no neighbour bears its name).
    public partial class ReportPreviewDocs : Form
    {
        protected internal void Url_Click(object sender, EventArgs e)
        {
            Control lbl = (Control)sender;
            // An empty or null Tag does nothing, and any failure to start the path shows the same
            // "URL invalido" message.
            if (!string.IsNullOrEmpty(Convert.ToString(lbl.Tag)))
            {
                string path = FuncionesVigenteDispose(Convert.ToString(lbl.Tag));
                try
                {
                    System.Diagnostics.Process.Start(path);
                }
                catch
                {
                    MessageBox.Show("URL invalido", "Seleccionar URL", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private string ExpandLabelText(string texto)
        {
            Control label = null;

            // obtener valores
            string newTexto = texto.Replace("\\\\\\", "%").Replace("///", "!");

            var list = newTexto.Split(new string[] { "%" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in list)
            {
                // For "Total: \\\A|lblSuma|\\\" the pieces are "Total: " and "A|lblSuma|"; the
                // second gives etiqueta "lblSuma", and that piece in texto is replaced by the
                // control's text, while the backslash markers around it stay.
                if (item.Contains("A|") && item.Last() == '|')
                {
                    string etiqueta = item.Replace("A|", "").Replace("|", "");
                    // The search looks in PnlEncabezados by Name first, then in ColumnsPanel and
                    // ContractPanel by Tag, and the first match wins.
                    label = PnlEncabezados.Controls.OfType<Control>().ToList().Where(x => x.Name == etiqueta).DefaultIfEmpty().FirstOrDefault();
                    if (label == null)
                        label = ColumnsPanel.Controls.OfType<Control>().ToList().Where(x => x.Tag == etiqueta).DefaultIfEmpty().FirstOrDefault();
                    if (label == null)
                        label = ContractPanel.Controls.OfType<Control>().ToList().Where(x => x.Tag == etiqueta).DefaultIfEmpty().FirstOrDefault();
                    if (label != null)
                    {
                        if (label.Text.Contains("A|"))
                        {
                            texto = texto.Replace(item, ExpandLabelText(label.Text));
                            texto = FuncionesVigenteDispose(texto);
                        }
                        else
                        {
                            texto = texto.Replace(item, label.Text);
                        }
                    }

                }
            }
            return texto;
        }
    }
}
