/*
 * Resolves the formula held in a label into a value. It splits the formula on operator signs to
 * get operand names and looks each one up as a control. The operand's name in s is then replaced
 * by text chosen from the matched label's text. While every replaced operand stays numeric, the
 * operator signs are normalized and the text is evaluated by EvaluarExpresion. Otherwise the
 * replaced text itself is returned.
 */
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
    // Out of the build: nothing tells what CalcularTotales, GetInfoEncabezado,
    // GetInfoLineas, GetInfoPie, GetInfoCodigo, GetValorFormula and EvaluarExpresion compute, nor the texts of
    // Aplicacion.APP_CFDI.TIPOS_CAMPOS; nothing built calls it.
    public partial class ReportPreviewDocs : Form
    {
        private string ReplaceLabelTokens(string s, string id)
        {
            // Only an out target for the TryParse calls; its value is never used.
            decimal _result = 0;
            // Becomes false when any operand has no label, or when a replaced text or formula
            // value does not parse as a number. It decides the path taken at the end.
            var _esNumerico = true;
            // Only the copy used for splitting loses "?amp;" and "?gt;". The replacements below
            // act on s, which keeps them.
            var _expresion = s.Replace("?amp;", "").Replace("?gt;", "");
            var _delimitador = new string[]
            {
                "+",
                "-",
                "*",
                "/",
                "(",
                ")",
                "×",
                "÷"
            };
            // Splits the formula on operator signs and parentheses to get the operands. For
            // example, "(Subtotal+Iva)×2" gives "Subtotal", "Iva" and "2".
            var _cGrupos = _expresion.Split(_delimitador, StringSplitOptions.RemoveEmptyEntries);
            // On the last page totals are computed before any operand is looked up.
            if (IsLastPage)
            {
                CalcularTotales();
            }

            for (var c = 0; c < _cGrupos.Length; c++)
            {
                var _cControl = _cGrupos[c];
                // Numeric literals such as the "2" in "(Subtotal+Iva)×2" stay in s as they are.
                if (decimal.TryParse(_cControl, out _result))
                {
                    continue;
                }

                // Looks in the header panel, then the columns panel, then the contract panel. The
                // first control whose Name matches exactly wins.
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
                // An operand with no control, or with a non-label control, stays unchanged in s
                // and marks the result as non-numeric.
                if (label == null)
                {
                    _esNumerico = false;
                    continue;
                }

                var texto = label.Text;
                if (texto == Aplicacion.APP_CFDI.TIPOS_CAMPOS.ENCABEZADO)
                {
                    // Replace acts on every occurrence of the operand in s, also inside longer
                    // names. The field-kind branches leave _esNumerico as it was.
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
                    // When CurrentText already holds the control's name, that name is returned at
                    // once in place of any value.
                    if (CurrentText.Contains(control.Name))
                    {
                        return control.Name;
                    }

                    // Appends id followed by "|" before the formula value is fetched.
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
                        // For every operand except "Cargounidad", every underscore in the whole of
                        // s is removed, not only the ones in the replaced text.
                        s = s.Replace(_cControl, texto).Replace("_", "");
                    }
                }
                else
                {
                    _esNumerico = false;
                    s = s.Replace(_cControl, texto);
                }
            }

            if (!_esNumerico)
            {
                // For example, "Nombre+Apellido" with texts "Ana" and "Gil" becomes "Ana+Gil" and
                // then "AnaGil".
                s = s.Replace("+", "");
                return s;
            }

            s = s.Replace("|", "_");
            // Turns × into *, then collapses a doubled sign. For example, "4*×2" becomes "4**2"
            // and then "4*2"; ÷ is handled the same way below.
            if (s.Contains("×"))
            {
                s = s.Replace("×", "*");
                s = s.Replace("**", "*");
            }

            if (s.Contains("÷"))
            {
                s = s.Replace("÷", "/");
                s = s.Replace("//", "/");
            }

            // The evaluated total is returned as its ToString text.
            var _total = EvaluarExpresion(s, esWeb, id);
            return _total.ToString();
        }
    }
}
