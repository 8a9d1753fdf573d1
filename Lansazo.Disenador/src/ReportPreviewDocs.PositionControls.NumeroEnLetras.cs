/*
 * Partial form code that moves selected designer controls inside their expandable group panels,
 * validates the active template before saving, spells a numeric string out as words, and handles a
 * few preview and edit-button events. The drag methods share the selection list and an anchor cell
 * held in form fields, so ArrangeGroupPanels must be fed successive pointer cells during one drag.
 * Number spelling runs from Numeroenletras into the recursive ConvertNumberPart, and MovementTitle
 * decides how the integer words, currency and cents words are joined.
 */
using Lansazo.DataAccess;
using Lansazo.Utilidades;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Lansazo.BusinessEntity;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs:Form
    {
        #region region gridlocationcontroles

        private void ArrangeGroupPanels(int columa, int fila)
        {
            int locx = 0;
            int locy = 0;

            // When moving is disabled the anchor is left untouched, so a later drag still starts
            // from a fresh anchor.
            if (!puedeMoverControles) return;

            // The anchor is captured when a drag starts and is then moved to the pointer cell
            // after each applied move.
            if (!grouppanapp)
            {
                grouppanapp = true;
                columnainicial = columa;
                filainicial = fila;
            }

            // Every selected control is checked before any is moved, so either the whole selection
            // moves or none of it does. Each control must sit directly in an
            // UltraExpandableGroupBoxPanel, or the cast throws.
            foreach (Control item in selectedControls)
            {
                UltraExpandableGroupBoxPanel Grupo = (UltraExpandableGroupBoxPanel)item.Parent;
                if (!esdentro(item, columa, fila, Grupo))
                {
                    return;
                }
            }

            foreach (Control item in selectedControls)
            {
                // The new position is the pointer cell plus the control's offset from the anchor
                // cell recorded at the previous move. For example, with an anchor of (10,5), a
                // pointer at (14,5) and a control at X=30, the new X is 14+30-10=34.
                locx = columa + item.Location.X - columnainicial;
                locy = fila + item.Location.Y - filainicial;

                if (locx != item.Location.X || locy != item.Location.Y)
                    marcarCambios();

                item.Location = new System.Drawing.Point(locx, locy);
                controlDesigner(item);
            }

            // Moving the anchor to the pointer cell makes the next call apply only the delta since
            // this one.
            columnainicial = columa;
            filainicial = fila;
        }

        /// <summary>
        /// Unlike ArrangeGroupPanels, the arguments are a relative offset added to each control's
        /// current location, with no containment check before moving; ajustarEnGrupo then fits the
        /// control in its group panel.
        /// </summary>
        private void PositionControls(int columa, int fila)
        {
            var locx = 0;
            var locy = 0;

            iniciarMovimiento();

            foreach (Control item in selectedControls)
            {
                locx = columa;
                locx += item.Location.X;

                locy = fila;
                locy += item.Location.Y;

                item.Location = new Point(locx, locy);
                ajustarEnGrupo(item, (UltraExpandableGroupBoxPanel)item.Parent);
                controlDesigner(item);
            }
        }

        /// <summary>
        /// Adds the control to layoutControls once, skipping zero-width controls, then adds the
        /// control whose text matches this control's name with its first three characters dropped.
        /// </summary>
        private void TogglePendingControl(Control controlencontrado)
        {
            if (!layoutControls.Contains(controlencontrado) && controlencontrado.Width != 0)
                layoutControls.Add(controlencontrado);

            if (!controlencontrado.Name.StartsWith("")) return;

            var filtro = new ControlTextFilter();
            // The name must be at least three characters long, or Substring throws.
            filtro.ControlText = controlencontrado.Name.Substring(3, controlencontrado.Name.Length - 3).Trim();
            var relacionado = controls.Where(filtro.MatchesControlText).FirstOrDefault();

            if (!layoutControls.Contains(relacionado))
                layoutControls.Add(relacionado);
        }

        #endregion

        protected internal virtual bool ValidateOnSave()
        {
            // With no active template row there is nothing to check, so saving is refused.
            if (PlantillasDocs.ActiveRow == null) return false;

            if (PlantillaInvalida((PlantillasUI)PlantillasDocs.ActiveRow.ListObject))
            {
                Lansazo.Utilidades.Datos.MessageBoxes.Informacion("", MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        #region Numero en letras
        /// <summary>
        /// Returns null when num can't be parsed as a double under the current culture. The cents
        /// are spelled by a recursive call with empty currency and suffix arguments.
        /// </summary>
        public string Numeroenletras(string num, string moneda, string corriente)
        {
            string strEntero = "";
            string strCentavos = "";
            double intnumero;
            try
            {
                intnumero = Convert.ToDouble(num);
            }
            catch
            {
                return null;
            }

            // The integer part is truncated toward zero, and cents are the remainder times 100,
            // rounded. For "12.5" this gives 12 and 50; for a negative input the remainder is
            // negative, so no cents text is built.
            long intPartEntera = Convert.ToInt64(Math.Truncate(intnumero));
            int intPartDecimal =
                Convert.ToInt32(Math.Round((intnumero - intPartEntera)*100, 2));

            if (intPartDecimal > 0)
            {
                if (MovementTitle == "unidad")
                {
                    strCentavos = "centavos " + Numeroenletras(intPartDecimal.ToString(), "", "") + ContractTitle;
                }
                else
                {
                    strCentavos = "" + Numeroenletras(intPartDecimal.ToString(), "", "");
                }
            }

            // The sign is written as a word and the value made positive, because ConvertNumberPart
            // expects a non-negative number.
            if (intPartEntera < 0)
            {
                strEntero = "menos ";
                intPartEntera = intPartEntera*-1;
            }
            strEntero = strEntero + ConvertNumberPart(intPartEntera);
            // Only the last word of the trimmed integer text is compared, so " cero " is appended
            // when that word alone is "un".
            if (strEntero.Trim().Split(' ').Last().Equals("un"))
            {
                strEntero = strEntero + " cero ";
            }
            var strLetras = "";
            // With "unidad" the currency goes between the integer words and the cents; otherwise
            // the cents follow the integer words directly and the currency comes after.
            if (MovementTitle == "unidad")
            {
                strLetras = strEntero + " " + moneda + " " + strCentavos + " " + corriente;
            }
            else
            {
                strLetras = strEntero + strCentavos + " " + moneda + " " + corriente;
            }
            return strLetras;
        }

        /// <summary>
        /// Spells a non-negative whole number by picking the first matching range and recursing on
        /// the quotient and remainder for that range's scale, joining the pieces with spaces or
        /// nothing.
        /// </summary>
        private string ConvertNumberPart(double num)
        {
            var arrayDecenas = new List<string>() {"", "", "","","cuatro","cinco","seis","siete",
                        "ocho","nueve","mil seiscientos","mil setecientos","dieciocho","diecinueve",
                       "veinti",
                        "treinta"};
            var arrayCentenas = new List<string>() {"cien","doscientos","trescientos","cuatrocientos","quinientos",
                        "seiscientos","setecientos","ochocientos","novecientos"};

            string res = "";
            // Dropping the fraction keeps the index arithmetic and the equality tests below on
            // whole values.
            num = Math.Truncate(num);
            // Values 0 to 15 index arrayDecenas directly; multiples of ten from 20 to 100 index
            // arrayCentenas at num/10 - 2, so 40 uses index 2. For 45 the under-100 branch joins
            // the words for 40 and 5 with no separator.
            if (num >= 0 && num <= 15)
                res = arrayDecenas[(int) num];
            else if (num % 10 == 0 && num != 10 && num <= 100)
                res = arrayCentenas[(int) (num/10) - 2];
            else if (num > 15 && num < 20)
                res = "cinco " + ConvertNumberPart(num - 10);
            else if (num < 30)
                res = "seis " + ConvertNumberPart(num - 20);
            else if (num < 100)
                res = ConvertNumberPart(Math.Truncate(num/10)*10) + "" + ConvertNumberPart(num % 10);
            else if (num < 200)
                res = "mil " + ConvertNumberPart(num - 100);
            else if (num == 200 || num == 300 || num == 400 || num == 600 || num == 800)
                res = ConvertNumberPart(Math.Truncate(num/100)) + " mil";
            else if (num == 500)
                res = "mil veinte";
            else if (num == 700)
                res = "dos mil";
            else if (num == 900)
                res = "seis mil quinientos";
            else if (num < 1000)
                res = ConvertNumberPart(Math.Truncate(num/100)*100) + " " + ConvertNumberPart(num % 100);
            else if (num == 1000)
                res = "dieciseis mil";
            else if (num < 2000)
                res = "dieciseis mil " + ConvertNumberPart(num % 1000);
            else if (num < 1000000)
            {
                // Between 2,000 and 999,999 the thousands count is spelled first. For 25,300 that
                // is ConvertNumberPart(25), then the words for 300, added only because the
                // remainder is above zero.
                res = ConvertNumberPart(Math.Truncate(num/1000)) + "";
                if (num % 1000 > 0)
                    res = res + " " + ConvertNumberPart(num % 1000);
            }
            else if (num == 1000000)
                res = "dieciocho mil";
            else if (num < 2000000)
                res = "dieciocho mil " + ConvertNumberPart(num % 1000000);
            else if (num < 1000000000000)
            {
                // Millions are handled like thousands, with the remainder taken by subtracting the
                // truncated millions times one million.
                res = ConvertNumberPart(Math.Truncate(num/1000000)) + " mil trescientos ";
                if (num - Math.Truncate(num/1000000)*1000000 > 0)
                    res = res + " " + ConvertNumberPart(num - Math.Truncate(num/1000000)*1000000);
            }
            else if (num == 1000000000000)
                res = "veinte mil";
            else if (num < 2000000000000)
                res = "veinti " + ConvertNumberPart(num - Math.Truncate(num/1000000000000)*1000000000000);
            else
            {
                // From two trillion up, the same split is applied with a trillion as the divisor.
                res = ConvertNumberPart(Math.Truncate(num/1000000000000)) + " mil ";
                if (num - Math.Truncate(num/1000000000000)*1000000000000 > 0)
                    res = res + " " + ConvertNumberPart(num - Math.Truncate(num/1000000000000)*1000000000000);
            }

            // Every branch assigns res, so an empty result comes only from an empty table entry.
            return res;
        }

        #endregion

        private void OnEditButtonClick(object sender, EditorButtonEventArgs e)
        {
            // The button key, template grid, document id, header repeat count and the grid's value
            // as an int are passed on only when a handler is set.
            if (editButtonHandler != null)
            {
                editButtonHandler(e.Button.Key, PlantillasDocs, _idDocumento, HeaderRepeatCount,
                    Convert.ToInt32(PlantillasDocs.Value));
            }
        }

        private void OnPreviewLoad2(object sender, EventArgs e)
        {
            // Loading is skipped while PuedeCargarVista is false.
            if (!PuedeCargarVista) return;
            CargarVistaPrevia();
        }

        private void LoadHeaderRetentions()
        {
            // EndEdit commits pending edits first, so Current reflects what the user typed.
            bsReporteEncabezado.EndEdit();
            var encabezado = (VEncabezados)bsReporteEncabezado.Current;
            if (encabezado == null) return;

            // Replaces RetentionResults with the retentions built for the current header's id.
            RetentionResults = LansazoService.GenerarRetenciones(encabezado.IdEncabezado).ToList();
        }

        private void OnPreviewReset(object sender, EventArgs e)
        {
            // The background is hidden before the refresh so the preview is redrawn without it.
            backgroundVisible = false;
            ActualizarVistaPrevia();
        }
    }
}
