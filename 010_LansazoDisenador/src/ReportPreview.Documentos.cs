using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lansazo.DataAccess;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinListView;
using Aplicacion = Lansazo.BusinessEntity.Aplicacion;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {
        private void RefreshListItems()
        {
            List<UltraListViewItem> items;
            Image imagen;
            ultraDockPropiedades.ControlPanes[1].Closed = false;

            var primero = TemplateListView.Items[0];
            var segundo = TemplateListView.Items[1];
            if (!TemplateListView.Items.Contains(primero))
            {
                TemplateListView.Items.Clear();
                TemplateListView.Items.Insert(0, primero);
                TemplateListView.Items.Insert(1, segundo);
            }

            // The second item follows backgroundVisible and is hidden whenever it is false.
            TemplateListView.Items[1].Visible = true;
            if (backgroundVisible == false)
            {
                TemplateListView.Items[1].Visible = false;
            }

            // The filter is deferred, so it sees selectedIds as it is each time the query runs. It
            // must be copied into resourceParameters before the loop, because the loop adds every
            // shown ID to selectedIds and a later run would return only the skipped ones.
            var mRecursos = ObtenerRecursos().Where(x => !selectedIds.Contains(x.ID_Prametro));
            items = new List<UltraListViewItem>();
            imagen = null;
            resourceParameters.AddRange(mRecursos.ToList());

            // Iterates a snapshot, so adding to selectedIds inside the loop does not change what
            // this loop visits.
            foreach (var re in mRecursos.ToList())
            {
                // The group is the text after the last underscore, for example "Logo_empresa"
                // gives the start case of "empresa". A name with no underscore falls into "Otros".
                var nombre = ControlExtensions.GetStartCase((re.Nombre.Contains("_") == true) ? re.Nombre.Split('_').Last() : "Otros");
                if (!ExisteControl(nombre))
                {
                    continue;
                }

                if (re.Imagen == null)
                {
                    continue;
                }

                var item = new UltraListViewItem("Recurso" + re.ID_Prametro);
                // The MemoryStream stays open because the Image reads from it for as long as the
                // Image is in use.
                imagen = Image.FromStream(new MemoryStream(re.Imagen), true, false);
                item.Appearance.Image = imagen;
                item.Value = re.Descripcion;
                item.Tag = re.ID_Prametro;
                items.Add(item);
                // Recording the ID here keeps later refreshes from adding the same resource twice.
                selectedIds.Add(re.ID_Prametro);
            }

            TemplateListView.Items.AddRange(items.ToArray());
        }

        private void ToggleBackground(object c, EventArgs e)
        {
            backgroundVisible = true;
            // ImagenFondo is added only once, however many times the toggle fires.
            if (!layoutControls.Contains(ImagenFondo))
            {
                layoutControls.Add(ImagenFondo);
            }

            Hide();
        }

        private void OnPageSetupDisplaying(object c, PageSetupDialogDisplayingEventArgs e)
        {
            // All pagination counters start again before page setup, so the preview that follows
            // is laid out from the first page.
            MovementCount = 0;
            pageCount = 0;
            pageFlag = 0;
            columnCount = 0;
            scaleFactor = 3;
            comboItems.Clear();
            rowCount = 0;
            DetailOverflowed = false;
            currentPage = 0;

            if (_idDocumento != 95)
            {
                return;
            }

            if (string.IsNullOrEmpty(paperSource))
            {
                // If the printer reports no Letter size, FirstOrDefault gives null.
                ultraPrintDocument1.PageSettings.PaperSize = ultraPrintDocument1.PageSettings.PrinterSettings.PaperSizes.Cast<PaperSize>()
                    .AsQueryable().Where(p => p.Kind.ToString() == "Letter").FirstOrDefault();
            }
        }

        private string ReplaceLabelTokens(string s, string id)
        {
            decimal _result = 0;
            var _esNumerico = true;
            // These fragments are removed first so they are not read as part of a field name.
            var _expresion = s.Replace("?amp;", "").Replace("?gt;", "");
            var _delimitador = new string[]
            {
                "+",
                "-",
                "*",
                "/",
                "(",
                "×",
                "÷"
            };
            // Splits the formula on operator signs to get the operands. For example,
            // "Subtotal+Iva×2" gives "Subtotal", "Iva" and "2".
            var _cGrupos = _expresion.Split(_delimitador, StringSplitOptions.RemoveEmptyEntries);
            // Totals are recalculated before any label is read, so on the last page the footer
            // fields hold final values.
            if (IsLastPage)
            {
                CalcularTotales();
            }

            for (var c = 0; c < _cGrupos.Length; c++)
            {
                var _cControl = _cGrupos[c];
                // A numeric literal stays in the expression as it is.
                if (decimal.TryParse(_cControl, out _result))
                {
                    continue;
                }

                var control = PnlEncabezados.Controls.Cast<Control>().ToList().Where(x => x.Name == _cControl).DefaultIfEmpty(null).FirstOrDefault();
                if (control == null)
                {
                    control = ColumnsPanel.Controls.Cast<Control>().ToList().Where(x => x.Name == _cControl).DefaultIfEmpty(null).FirstOrDefault();
                }
                if (control == null)
                {
                    control = ContractPanel.Controls.Cast<Control>().ToList().Where(x => x.Name == _cControl).DefaultIfEmpty(null).FirstOrDefault();
                }

                var label = control as UltraLabel;
                if (label == null)
                {
                    // A name that does not match a label makes the whole result text instead of a
                    // number.
                    _esNumerico = false;
                    continue;
                }

                var texto = label.Text;
                if (texto == Aplicacion.APP_CFDI.TIPOS_CAMPOS.ENCABEZADO)
                {
                    s = s.Replace(_cControl, GetInfoEncabezado(texto, MovementHeaders));
                }
                else if (texto == Aplicacion.APP_CFDI.TIPOS_CAMPOS.LINEAS)
                {
                    s = s.Replace(_cControl, GetInfoLineas(texto, ContractHeaders));
                }
                else if (texto == Aplicacion.APP_CFDI.TIPOS_CAMPOS.PIE_FORMATO_MIXTO ||
                         texto == Aplicacion.APP_CFDI.TIPOS_CAMPOS.PIE_FORMATO_VENTA ||
                         texto == Aplicacion.APP_CFDI.TIPOS_CAMPOS.PIE_FORMATO_CONTINUO)
                {
                    s = s.Replace(_cControl, GetInfoPie(texto));
                }
                else if (texto == Aplicacion.APP_CFDI.TIPOS_CAMPOS.BARCODE_SIMPLE ||
                         texto == Aplicacion.APP_CFDI.TIPOS_CAMPOS.BARCODE ||
                         texto == Aplicacion.APP_CFDI.TIPOS_CAMPOS.HASHFEL ||
                         texto == Aplicacion.APP_CFDI.TIPOS_CAMPOS.QRCODE ||
                         texto == Aplicacion.APP_CFDI.TIPOS_CAMPOS.PICTURE ||
                         texto == Aplicacion.APP_CFDI.TIPOS_CAMPOS.MONEDA)
                {
                    s = s.Replace(_cControl, GetInfoCodigo(texto));
                }
                else if (_cControl == "LINK")
                {
                    // If the name is already in CurrentText, the name itself is returned. This
                    // stops a formula that refers back to itself from recursing.
                    if (CurrentText.Contains(control.Name))
                    {
                        return control.Name;
                    }

                    CurrentText = string.Concat(CurrentText, id, "|");
                    var _valorConvertido = GetValorFormula(texto, control.Name);
                    if (!decimal.TryParse(_valorConvertido, out _result))
                    {
                        _esNumerico = false;
                    }
                    s = s.Replace(_cControl, _valorConvertido);
                }
                else if (decimal.TryParse(texto, out _result) && _esNumerico)
                {
                    if (_cControl == "Cargounidad")
                    {
                        s = s.Replace(_cControl, texto);
                    }
                    else
                    {
                        // Underscores are removed only for numeric values, except for Cargounidad.
                        s = s.Replace(_cControl, texto).Replace("_", "");
                    }
                }
                else
                {
                    _esNumerico = false;
                    s = s.Replace(_cControl, texto);
                }
            }

            // A non-numeric result is joined text: "A+B" becomes the two values placed next to
            // each other with the plus sign dropped.
            if (!_esNumerico)
            {
                s = s.Replace("+", "");
                return s;
            }

            s = s.Replace("|", "_");
            if (s.Contains("×"))
            {
                // The display signs become C# operators, and a doubled sign left by the
                // replacement collapses to one.
                s = s.Replace("×", "*");
                s = s.Replace("**", "*");
            }

            if (s.Contains("÷"))
            {
                s = s.Replace("÷", "/");
                s = s.Replace("//", "/");
            }

            var _total = EvaluarExpresion(s, esWeb, id);
            return _total.ToString();
        }
    }
}
