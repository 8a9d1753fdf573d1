/*
 * Lays out and draws one page of report detail rows from bsReporteDetalleMov on both the print
 * page graphics and a PdfSharp XGraphics. Each field is placed at the Left/Top of its design
 * control in grb, pushed down by the running bottomMargin offset. A call first works out the
 * usable band from the page limits, then draws any caption text still held in GroupKey and any
 * subtotals left in ControlCaptions by the previous page. It then walks rows from MovementCount:
 * each row is measured in one pass, rejected whole if it would cross the band, and otherwise drawn
 * in a second pass, followed by group subtotals when a comboItems entry matches. MovementCount,
 * pageIndex, GroupKey, ControlCaptions, scaleFactor and PageNumberValue keep their values between
 * calls, so a call that returns false leaves the next call to resume where this one stopped.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lansazo.DataAccess;
using Lansazo.Disenador.Classes;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {
        /// <summary>
        /// Returns true when no further detail page is needed (empty or fully consumed source, a
        /// band with negative height, a field placed below the band, or rows run out with result
        /// still true) and false when the page filled or caption text or subtotals must continue on
        /// the next page.
        /// </summary>
        private bool RenderDetailPage(PrintPageEventArgs e, UltraExpandableGroupBoxPanel grb, XGraphics x)
        {
            bool result = true;
            // DetailPrinted is set on every call, including those that return early below.
            DetailPrinted = true;
            int yActual = 0;
            int yMaxima = 0;
            // numeroFila numbers the printed rows and resumes from pageIndex, which the loop keeps
            // one behind it.
            int numeroFila = pageIndex;

            // Maps a design control to its place on the print page: Left shifted by ColumnOffsetX,
            // Top pushed down by HeaderHeight, bottomMargin and BottomPadding. As a local function
            // it reads bottomMargin when called, so the same control lands lower for each row
            // already laid out.
            RectangleF AreaPantalla(Control objetivo) => new RectangleF(objetivo.Left + ColumnOffsetX, objetivo.Top + HeaderHeight + bottomMargin + BottomPadding, objetivo.Width, objetivo.Height);

            // Same rectangle as AreaPantalla, with horizontal values passed through
            // StaticHolder130.eig and vertical ones through StaticHolder131.eii for the PDF page.
            XRect AreaPdf(Control objetivo) => new XRect(StaticHolder130.eig(this, objetivo.Left + ColumnOffsetX), StaticHolder131.eii(this, objetivo.Top + HeaderHeight + bottomMargin + BottomPadding), StaticHolder130.eig(this, objetivo.Width), StaticHolder131.eii(this, objetivo.Height));

            // Draws the same string twice so both outputs stay in step: on the print graphics with
            // the label's font, fore color and the format from StaticHolder159.ekm, then on the
            // PDF with an XTextFormatter and the converted font, anchored top-left.
            void DibujarTexto(UltraLabel destino, string contenido, RectangleF zona, XRect zonaPdf)
            {
                e.Graphics.DrawString(contenido, destino.Font, new SolidBrush(destino.Appearance.ForeColor), zona, StaticHolder159.ekm(this, destino));
                XTextFormatter formateador = StaticHolder161.ekq(this, x, destino);
                Color colorTexto = destino.Appearance.ForeColor;
                formateador.DrawString(contenido, StaticHolder126.ehy(this, destino.Font), new XSolidBrush(XColor.FromArgb(colorTexto.ToArgb())), zonaPdf, XStringFormats.TopLeft);
            }

            // Grows alto to cover a control and never shrinks it: in fixed-spacing mode
            // (esEspacioFijoMovs) to the control's design height, otherwise to the measured text
            // height, which also resizes the control for the drawing pass. Example, flexible mode:
            // alto 3 and a measured 31.6 give alto 31.6 and a control height of 32.
            void AjustarAlto(Control ajustado, SizeF tamano, ref float alto)
            {
                if (ajustado.Height > alto && esEspacioFijoMovs)
                    alto = ajustado.Height;
                if (tamano.Height > alto && !esEspacioFijoMovs)
                {
                    alto = tamano.Height;
                    ajustado.Size = new Size(ajustado.Width, Convert.ToInt32(tamano.Height));
                }
            }

            // Formats an amount for a label. When LabelCheck.dno is false for the control's
            // StaticHolder149.ejs value, the amount goes to StaticHolder150.eju with the label's
            // appearance; otherwise the decimal is formatted with what StaticHolder115.ehc derives
            // from the appearance. The control must be an UltraLabel.
            string FormatearMonto(Control origen, decimal valorMonto)
            {
                if (!LabelCheck.dno(StaticHolder149.ejs(origen)))
                    return StaticHolder150.eju(this, valorMonto, StaticHolder149.ejs(origen), StaticHolder114.eha(((UltraLabel)origen).Appearance));
                return valorMonto.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(((UltraLabel)origen).Appearance)));
            }

            // Both heights start at IntConstants.cvy(3) and only grow, so a row with nothing
            // measured still advances the layout by that base plus espaciado.
            float altoFila = IntConstants.cvy(3);
            float altoInventario = IntConstants.cvy(3);
            bool detenerPagina = false;
            // Gap added under every caption, row and subtotal block when bottomMargin advances.
            double espaciado = TextMeasurer.dnq(DocumentTitle);
            // HeaderHeight and the bottomMargin offset are reset for each page; bottomMargin then
            // accumulates each block's height as the page fills.
            HeaderHeight = StaticHolder056.eco(FirstPageLimit);
            bottomMargin = IntConstants.cvw(129);

            // Nothing to print when the source is empty or every row was already consumed on
            // earlier pages with no subtotals left pending.
            if (bsReporteDetalleMov.Count == 0 || (bsReporteDetalleMov.Count == MovementCount && ControlCaptions.Count == 0))
                return result;

            int limitePie = StaticHolder056.eco(BottomMargin);
            int limiteEncabezado = StaticHolder056.eco(FirstPageLimit);
            // Away from the last page, or when detail has already overflowed, the footer reserve
            // is FooterOffset instead of BottomMargin.
            if (!ultiPag || DetailOverflowed)
                limitePie = FooterOffset;
            // When the first-page header rule does not apply, the body starts at CurrentX and the
            // header height is taken from PnlEncabezados.
            if (!EncPrimPag || HasPrimaryHeader)
            {
                limiteEncabezado = CurrentX;
                HeaderHeight = PnlEncabezados.Size.Height;
            }

            // Usable band height. Example: PageHeight 1100, limiteEncabezado 200 and limitePie 150
            // give 750. The band ends at CurrentX + AvailableHeight, the bound every fit test
            // below uses.
            AvailableHeight = PageHeight - limiteEncabezado - limitePie;
            // A band with negative height draws nothing and reports the detail as finished.
            if (AvailableHeight < 0)
                return result;

            // FooterHeight tracks the lowest y reached on this page, starting at the top of the
            // detail area; it is raised from yMaxima as blocks are placed and feeds the subtotal
            // fit test.
            FooterHeight = HeaderHeight + bottomMargin;
            // comboItems goes through StaticHolder189.emu only when esTotalOrdenamiento is set and
            // columnCount is below the last row index.
            if (esTotalOrdenamiento && columnCount < bsReporteDetalleMov.Count - 1)
                StaticHolder189.emu(this, comboItems);

            // GroupKey holds caption text for NomInventario, split into pieces; the pieces that
            // fit the band are drawn now and the rest stay in GroupKey for the next page.
            if (!TextChecker.dls(GroupKey))
            {
                string Inventario = string.Empty, Inventario1 = string.Empty, Inventario2 = string.Empty;
                // Empty pieces are dropped, so consecutive separators add no blank entries.
                string[] partes = GroupKey.Split(new string[] { StringConstants.cvs(20098) }, StringSplitOptions.RemoveEmptyEntries).ToArray();
                SizeF w = default(SizeF);
                altoInventario = NomInventario.Size.Height;
                // Each piece is appended with a separator, and the whole text so far is measured
                // wrapped to NomInventario's width; altoInventario keeps the tallest measure.
                foreach (string r in partes)
                {
                    Inventario = Inventario + r + StringConstants.cvs(16590);
                    w = e.Graphics.MeasureString(Inventario, NomInventario.Font, NomInventario.Size.Width);
                    if (w.Height > altoInventario)
                        altoInventario = w.Height;

                    bool cabe;
                    // Since altoInventario only grows, once this bound test fails it fails for
                    // every later piece, so the text that fits is always a leading run of the
                    // pieces.
                    if (NomInventario.Top + HeaderHeight + bottomMargin + altoInventario + BottomPadding > CurrentX + AvailableHeight)
                    {
                        cabe = false;
                    }
                    else if (!ultiPag || MovementCount >= bsReporteDetalleMov.Count - 1)
                    {
                        cabe = true;
                    }
                    else
                    {
                        // On the last page with rows still ahead, the caption must also pass
                        // DecimalComparer.diw against PageHeight minus BottomMargin.
                        decimal requerido = NomInventario.Top + HeaderHeight + bottomMargin + (int)altoInventario + BottomPadding;
                        decimal? limite = PageHeight - BottomMargin;
                        cabe = !(DecimalComparer.diw(requerido, limite.GetValueOrDefault()) & limite.HasValue);
                    }

                    if (cabe)
                        Inventario1 = Inventario1 + r + StringConstants.cvs(16590);
                    else
                        Inventario2 = Inventario2 + r + StringConstants.cvs(16590);
                }

                // When no piece fits and the remainder equals the whole GroupKey, a message is
                // shown and the caption is dropped instead of being carried to the next page.
                if (TextChecker.dls(Inventario1) && PropertyNameEquals.dmo(GroupKey, Inventario2))
                {
                    MessageBoxes.dec(StringConstants.cvs(16577) + Inventario2 + StringConstants.cvs(16625), (MessageBoxIcon)IntConstants.cvw(24));
                    GroupKey = string.Empty;
                }
                else
                {
                    // When every piece fits, the last IntConstants.cvw(4) characters are cut and
                    // the StringConstants.cvs(20199) ending is added in their place.
                    if (Inventario1.Length > 1 && TextChecker.dls(Inventario2))
                    {
                        Inventario1 = Inventario1.Substring(0, Inventario1.Length - IntConstants.cvw(4));
                        Inventario1 = Inventario1 + StringConstants.cvs(20199);
                    }

                    // A leftover remainder becomes the new GroupKey and stops the page after the
                    // fitting part is drawn; the next call starts by laying out that remainder.
                    if (TextChecker.dls(Inventario2)) GroupKey = string.Empty;
                    else
                    {
                        GroupKey = Inventario2;
                        detenerPagina = true;
                    }

                    // The caption box uses the measured altoInventario, not NomInventario's design
                    // height, so the wrapped text gets its full height.
                    RectangleF rect = new RectangleF(NomInventario.Left + ColumnOffsetX, NomInventario.Top + HeaderHeight + bottomMargin + BottomPadding, NomInventario.Size.Width, altoInventario);
                    XRect rect2 = new XRect(StaticHolder130.eig(this, NomInventario.Left + ColumnOffsetX), StaticHolder131.eii(this, NomInventario.Top + HeaderHeight + bottomMargin + BottomPadding), StaticHolder130.eig(this, NomInventario.Size.Width), StaticHolder131.eii(this, altoInventario));
                    DibujarTexto(NomInventario, Inventario1, rect, rect2);

                    // Rows start below the caption. Example: altoInventario 28.4 and espaciado 4
                    // add 32.
                    bottomMargin += Convert.ToInt32(altoInventario + espaciado);
                    yActual = NomInventario.Top + HeaderHeight + bottomMargin + BottomPadding;
                    if (yActual > yMaxima)
                        yMaxima = yActual;
                    if (yMaxima > FooterHeight)
                        FooterHeight = yMaxima;
                }
            }

            // With caption text pending, no rows are drawn on this page; DetailSpacing records the
            // caption height and false asks for another page.
            if (detenerPagina)
            {
                DetailSpacing = altoInventario;
                result = false;
                return result;
            }

            // Subtotals that did not fit under the last row of the previous page are drawn first,
            // at offset 0, and then cleared; scaleFactor still holds their block height from that
            // page.
            if (ControlCaptions.Count > 0)
            {
                StaticHolder198.enm(this, e.Graphics, x, 0, true);
                ControlCaptions.Clear();
                bottomMargin += Convert.ToInt32(scaleFactor + espaciado);
                DetailSpacing = scaleFactor;
            }

            // Ids from StaticHolder205.eoa already printed in this call, so for document cvw(238)
            // each id's fields are drawn at most once per call.
            List<int> cuentasVistas = new List<int>();
            decimal importe = 0;
            PropertyInfo[] propiedades = new PropertyInfo[0];
            string sufijo = string.Empty;
            Control ctrl;

            // Resumes at the first row not yet consumed; MovementCount follows indice so the next
            // call can resume at the row where this one stops.
            for (int indice = MovementCount; indice < bsReporteDetalleMov.Count; indice++)
            {
                MovKeyFilter filtroMov = new MovKeyFilter();
                MovementCount = indice;
                // result turns false at the end of a pass when subtotals or group text must wait;
                // the loop stops at the top of the next pass with MovementCount on the row not yet
                // drawn.
                if (!result)
                    break;

                // Each row starts from the base height and grows as its fields are measured.
                altoFila = IntConstants.cvy(3);
                detenerPagina = false;
                filtroMov.Movement = (VEncabezadosMov)bsReporteDetalleMov[MovementCount];
                // movimiento keeps the row as read, while filtroMov.Movement may be swapped for a
                // matching row or cleared below; fields are drawn only for a non-null Movement.
                VEncabezadosMov movimiento = (VEncabezadosMov)bsReporteDetalleMov[MovementCount];

                if (_idDocumento == IntConstants.cvw(238))
                {
                    // For document cvw(238), a row with no StaticHolder203.enw value is skipped
                    // when any row matches it under IsMatchingHeader.
                    int coincidencias = ((VEncabezadosMov[])StaticHolder202.enu(bsReporteDetalleMov)).Count(new Func<VEncabezadosMov, bool>(filtroMov.IsMatchingHeader));
                    if (!StaticHolder203.enw(filtroMov.Movement).HasValue && coincidencias > 0)
                        continue;
                }

                if (!dw.deq(filtroMov.Movement))
                {
                    // A null filtroPorMov is tested as an empty string; rows failing the
                    // ElementKeyCheck.des test are skipped without drawing or moving the layout.
                    string filtro = filtroPorMov ?? "";
                    if (!ElementKeyCheck.des(filtro, StringConstants.cvs(20322)))
                        continue;
                }

                sufijo = string.Empty;
                if (_idDocumento == IntConstants.cvw(238))
                {
                    // A row with an enw value is replaced by the first row matching under
                    // IsMatchingHeaderSwapped, or by null when none does.
                    if (StaticHolder203.enw(filtroMov.Movement).HasValue)
                        filtroMov.Movement = ((VEncabezadosMov[])StaticHolder202.enu(bsReporteDetalleMov)).Where(new Func<VEncabezadosMov, bool>(filtroMov.IsMatchingHeaderSwapped)).DefaultIfEmpty(null).FirstOrDefault();

                    if (filtroMov.Movement != null)
                    {
                        // An id seen earlier in this call clears Movement, so its fields are not
                        // drawn again, while the row still takes vertical space below.
                        if (cuentasVistas.Contains(StaticHolder205.eoa(filtroMov.Movement)))
                            filtroMov.Movement = null;
                        else
                            cuentasVistas.Add(StaticHolder205.eoa(filtroMov.Movement));
                    }
                }

                if (_idDocumento == IntConstants.cvw(238))
                {
                    // Five values from the unswapped row are keyed by the names of the labels that
                    // show them; the amount uses the number format of buu's appearance.
                    Dictionary<string, string> valores = new Dictionary<string, string>();
                    valores.Add(StringConstants.cvs(17269), StaticHolder208.eog(movimiento));
                    valores.Add(StringConstants.cvs(17159), StaticHolder210.eok(movimiento));
                    valores.Add(StringConstants.cvs(17173), StaticHolder211.eom(movimiento) ?? "");
                    decimal valorMov = dz.dew(movimiento);
                    valores.Add(StringConstants.cvs(17185), valorMov.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(buu.Appearance))));
                    valores.Add(StringConstants.cvs(17214), StaticHolder212.eoo(movimiento));

                    foreach (KeyValuePair<string, string> par in valores)
                    {
                        // Keys with no matching control in grb, or whose control fails
                        // StaticHolder118.ehi, are skipped.
                        if (grb.Controls.IndexOfKey(par.Key) < 0)
                            continue;
                        ctrl = grb.Controls[par.Key];
                        if (!StaticHolder118.ehi((IDiseñoBase)ctrl))
                            continue;

                        // These labels are measured and drawn right away, before the fit test
                        // further down.
                        SizeF medida = e.Graphics.MeasureString(par.Value, ctrl.Font, ctrl.Width);
                        AjustarAlto(ctrl, medida, ref altoFila);
                        DibujarTexto((UltraLabel)ctrl, par.Value, AreaPantalla(ctrl), AreaPdf(ctrl));
                    }
                }

                if (filtroMov.Movement != null)
                {
                    numeroFila++;
                    // Example: pageIndex 7 at entry; rows drawn as 8 and 9 leave pageIndex 8; a
                    // row counted as 10 and then rejected for space leaves 9, so the next page
                    // numbers it 10 again.
                    pageIndex = numeroFila - 1;
                    // Each public property of the row becomes a name/value pair through
                    // ToPropertyPair; a control in grb whose name matches a pair's name shows that
                    // value.
                    propiedades = filtroMov.Movement.GetType().GetProperties();
                    List<NamedValue<string, object>> campos = propiedades.Select(new Func<PropertyInfo, NamedValue<string, object>>(filtroMov.ToPropertyPair)).ToList();
                    // The delegate for LeftLabels is built once and cached in
                    // DelegateCache.LabelDesignFunc01 for later rows and calls.
                    Func<ultraLabelDiseño, NamedValue<string, object>> selector = DelegateCache.LabelDesignFunc01;
                    if (selector == null)
                    {
                        selector = new Func<ultraLabelDiseño, NamedValue<string, object>>(DelegateCache.SharedInstance.BuildLabelPair01);
                        DelegateCache.LabelDesignFunc01 = selector;
                    }
                    campos.AddRange(LeftLabels.Select(selector).ToList());
                    if (StatusLabel != null)
                        campos.Add(StaticHolder222.epi(StatusLabel.Name, StatusLabel.Text));

                    // Slots filled by StaticHolder227.eps. Every slot the drawing pass reads is
                    // preset to empty, so its labels print blank when that call does not run for
                    // this row.
                    string[] calculados = new string[IntConstants.cvw(126)];
                    calculados[0] = string.Empty;
                    calculados[1] = string.Empty;
                    calculados[IntConstants.cvw(4)] = string.Empty;
                    calculados[IntConstants.cvw(5)] = string.Empty;
                    calculados[IntConstants.cvw(17)] = string.Empty;
                    calculados[IntConstants.cvw(16)] = string.Empty;
                    calculados[IntConstants.cvw(8)] = string.Empty;
                    string texto = string.Empty;

                    // Measuring pass: sets each label's text and grows altoFila and yMaxima
                    // without drawing, so a row that does not fit is left whole for the next page.
                    foreach (NamedValue<string, object> campo in campos)
                    {
                        if (grb.Controls.IndexOfKey(StaticHolder223.epk(campo)) < 0)
                            continue;
                        ctrl = grb.Controls[StaticHolder223.epk(campo)];
                        importe = 0;
                        texto = string.Empty;
                        if (!StaticHolder118.ehi((IDiseñoBase)ctrl))
                            continue;

                        SizeF medida = default(SizeF);
                        yActual = ctrl.Top + HeaderHeight + bottomMargin + BottomPadding;
                        // A control placed below the whole band can never fit; after the message,
                        // every row and content item is marked consumed and true ends the detail.
                        if (ctrl.Top > AvailableHeight)
                        {
                            MessageBoxes.dec(StringConstants.cvs(17356) + ctrl.Name + StringConstants.cvs(17365), (MessageBoxIcon)IntConstants.cvw(24));
                            MovementCount = bsReporteDetalleMov.Count;
                            pageCount = bsReporteDetalleCont.Count;
                            StaticHolder224.epm(bsReporteDetalleCont);
                            return true;
                        }
                        if (yActual > yMaxima)
                            yMaxima = yActual;

                        object valorCampo = StaticHolder225.epo(campo);
                        // Decimal values are formatted as amounts, and the formatted text is what
                        // gets measured and later drawn.
                        if (valorCampo is decimal)
                        {
                            importe = Convert.ToDecimal(valorCampo);
                            texto = FormatearMonto(ctrl, importe);
                            medida = e.Graphics.MeasureString(texto, ctrl.Font, ctrl.Width);
                            ctrl.Text = texto;
                        }
                        else if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16975)))
                        {
                            // eps returns a suffix for this control and fills calculados for
                            // labels drawn in the second pass; a GroupKey that TextChecker.dls
                            // does not accept afterwards stops the page once this row is complete.
                            sufijo = StaticHolder227.eps(this, StaticHolder205.eoa(filtroMov.Movement), StaticHolder208.eog(filtroMov.Movement), yMaxima, e.Graphics, ref calculados);
                            medida = e.Graphics.MeasureString(valorCampo?.ToString() + sufijo, ctrl.Font, ctrl.Width);
                            texto = valorCampo?.ToString() + sufijo;
                            ctrl.Text = texto;
                            if (!TextChecker.dls(GroupKey))
                                detenerPagina = true;
                        }
                        else if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16398)) || PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16400)))
                        {
                            // The two image controls reserve their design size.
                            medida = new SizeF(ctrl.Width, ctrl.Height);
                        }
                        else if (StaticHolder229.epw(ctrl.Name, StringConstants.cvs(16823)))
                        {
                            // The text comes from StaticHolder230.epy, which may replace the font
                            // through ref, and is measured with the font it returns; the drawing
                            // pass builds it again.
                            CurrentText = string.Empty;
                            Font fuente = ctrl.Font;
                            string textoEtiqueta = StaticHolder230.epy(this, (UltraLabel)ctrl, e.Graphics, ref fuente);
                            medida = e.Graphics.MeasureString(textoEtiqueta, fuente, ctrl.Width);
                        }
                        else
                        {
                            // Other values become text through StaticHolder231.eqa; only labels
                            // keep it as their text.
                            medida = e.Graphics.MeasureString(StaticHolder231.eqa(valorCampo), ctrl.Font, ctrl.Width);
                            if (ctrl is UltraLabel)
                                ctrl.Text = StaticHolder231.eqa(valorCampo);
                        }

                        AjustarAlto(ctrl, medida, ref altoFila);

                        // With esTotalOrdenamiento, the first row records in fixedRowHeight the
                        // largest Top among its controls; the subtotal offset rowCount is measured
                        // from it.
                        if (esTotalOrdenamiento && MovementCount == 0 && (fixedRowHeight < ctrl.Top || fixedRowHeight == 0))
                            fixedRowHeight = ctrl.Top;
                    }

                    // Example: CurrentX 150 and AvailableHeight 800 end the band at 950; yMaxima
                    // 900 with altoFila 60 reaches 960, so the row waits for the next page.
                    bool paginaLlena = yMaxima + altoFila >= CurrentX + AvailableHeight && MovementCount < bsReporteDetalleMov.Count;
                    // On the last page with rows after this one, the row must also pass
                    // DecimalComparer.diw against PageHeight minus BottomMargin.
                    if (!paginaLlena && ultiPag && MovementCount < bsReporteDetalleMov.Count - 1)
                    {
                        decimal requerido = yMaxima + (int)altoFila;
                        decimal? limite = PageHeight - BottomMargin;
                        paginaLlena = DecimalComparer.diw(requerido, limite.GetValueOrDefault()) & limite.HasValue;
                    }
                    // Breaking here skips the MovementCount update at the end of the loop, so this
                    // row becomes the first one on the next page.
                    if (paginaLlena)
                    {
                        result = false;
                        break;
                    }

                    // The first row's height, truncated, is kept in currentPage and added to
                    // fixedRowHeight when rowCount is computed. Example: 31.8 gives 31.
                    if (MovementCount == 0)
                        currentPage = (int)altoFila;

                    // Drawing pass: each control that passed the measuring pass is painted at its
                    // position for this row on both targets.
                    foreach (NamedValue<string, object> campo in campos)
                    {
                        if (grb.Controls.IndexOfKey(StaticHolder223.epk(campo)) < 0)
                            continue;
                        ctrl = grb.Controls[StaticHolder223.epk(campo)];
                        importe = 0;
                        texto = string.Empty;
                        if (!StaticHolder118.ehi((IDiseñoBase)ctrl))
                            continue;

                        RectangleF area = AreaPantalla(ctrl);
                        XRect areaPdf = AreaPdf(ctrl);
                        // The design rectangle in converted PDF units but as a RectangleF, for the
                        // helpers that take both forms.
                        RectangleF areaEscalada = new RectangleF(StaticHolder130.eig(this, ctrl.Left + ColumnOffsetX), StaticHolder131.eii(this, ctrl.Top + HeaderHeight + bottomMargin + BottomPadding), StaticHolder130.eig(this, ctrl.Width), StaticHolder131.eii(this, ctrl.Height));

                        // Labels get their back color painted first, so text and images land on
                        // top of it in both outputs.
                        if (ctrl is UltraLabel)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(((UltraLabel)ctrl).Appearance.BackColor), area);
                            Color fondo = ((UltraLabel)ctrl).Appearance.BackColor;
                            x.DrawRectangle(new XSolidBrush(XColor.FromArgb(fondo.ToArgb())), areaPdf);
                        }

                        object valorCampo = StaticHolder225.epo(campo);
                        if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16989)))
                        {
                            // StringConstants.cvs(16981) is appended to the text set in the
                            // measuring pass before drawing.
                            ctrl.Text = ctrl.Text + StringConstants.cvs(16981);
                            DibujarTexto((UltraLabel)ctrl, ctrl.Text, area, areaPdf);
                        }
                        else if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16983)))
                        {
                            // PageNumberValue is a running sum of this field over every drawn row
                            // and keeps growing across calls; Convert.ToDecimal turns a null value
                            // into 0.
                            PageNumberValue += Convert.ToDecimal(valorCampo);
                            DibujarTexto((UltraLabel)ctrl, ctrl.Text, area, areaPdf);
                        }
                        else if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16995)))
                        {
                            // The labels in this chain show the calculados slot that eps filled
                            // during the measuring pass.
                            ctrl.Text = calculados[1];
                            DibujarTexto((UltraLabel)ctrl, calculados[1], area, areaPdf);
                        }
                        else if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(17008)))
                        {
                            ctrl.Text = calculados[IntConstants.cvw(4)];
                            DibujarTexto((UltraLabel)ctrl, calculados[IntConstants.cvw(4)], area, areaPdf);
                        }
                        else if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16908)))
                        {
                            ctrl.Text = calculados[0];
                            DibujarTexto((UltraLabel)ctrl, calculados[0], area, areaPdf);
                        }
                        else if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16920)))
                        {
                            ctrl.Text = calculados[IntConstants.cvw(17)];
                            DibujarTexto((UltraLabel)ctrl, calculados[IntConstants.cvw(17)], area, areaPdf);
                        }
                        else if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16919)))
                        {
                            ctrl.Text = calculados[IntConstants.cvw(16)];
                            DibujarTexto((UltraLabel)ctrl, calculados[IntConstants.cvw(16)], area, areaPdf);
                        }
                        else if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16929)))
                        {
                            ctrl.Text = calculados[IntConstants.cvw(5)];
                            DibujarTexto((UltraLabel)ctrl, calculados[IntConstants.cvw(5)], area, areaPdf);
                        }
                        else if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16954)))
                        {
                            ctrl.Text = calculados[IntConstants.cvw(8)];
                            DibujarTexto((UltraLabel)ctrl, calculados[IntConstants.cvw(8)], area, areaPdf);
                        }
                        else if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16398)))
                        {
                            if (valorCampo != null)
                            {
                                // Byte arrays are decoded into a GDI+ image and the same stream is
                                // given to PdfSharp; exceptions while drawing are swallowed,
                                // leaving only the background.
                                if (valorCampo.GetType() == typeof(byte[]))
                                {
                                    MemoryStream flujo = new MemoryStream((byte[])valorCampo);
                                    Image imagen = Image.FromStream(flujo, true, false);
                                    try
                                    {
                                        e.Graphics.DrawImage(imagen, area);
                                        x.DrawImage(XImage.FromStream(flujo), areaPdf);
                                        flujo.Close();
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    // An Image value is saved to a memory stream in the
                                    // StaticHolder240.eqs format and rewound, because XImage is
                                    // loaded from a stream.
                                    Image imagen = (Image)valorCampo;
                                    using (MemoryStream flujo = new MemoryStream())
                                    {
                                        imagen.Save(flujo, StaticHolder240.eqs());
                                        flujo.Position = 0;
                                        try
                                        {
                                            e.Graphics.DrawImage(imagen, area);
                                            x.DrawImage(XImage.FromStream(flujo), areaPdf);
                                            flujo.Close();
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        else if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16950)))
                        {
                            int idUno = StaticHolder242.eqw(filtroMov.Movement);
                            int idDos = StaticHolder243.eqy(filtroMov.Movement);
                            decimal proporcion = 0;
                            // The amount is the row's quantity times factores[0] over factores[1],
                            // and a zero divisor leaves 0. Example: quantity 10 with factors 3 and
                            // 4 gives 7.5; a null quantity counts as 0.
                            decimal[] factores = StaticHolder244.era(iy.doo(this), idDos, new int?(idUno));
                            if (factores[1] != decimal.Zero)
                            {
                                decimal? cantidad = StaticHolder246.ere(filtroMov.Movement);
                                proporcion = cantidad.GetValueOrDefault() * factores[0] / factores[1];
                            }
                            texto = FormatearMonto(ctrl, proporcion);
                            ctrl.Text = texto;
                            DibujarTexto((UltraLabel)ctrl, texto, area, areaPdf);
                        }
                        else if (PropertyNameEquals.dmo(ctrl.Name, StringConstants.cvs(16400)))
                        {
                            // The image comes from StaticHolder248.eri applied to the text of the
                            // StringConstants.cvs(17088) control, only when that control passes
                            // ehi and LabelCheck.dno is false for its text.
                            Control codigo = grb.Controls[StringConstants.cvs(17088)];
                            if (StaticHolder118.ehi((IDiseñoBase)codigo) && !LabelCheck.dno(codigo.Text))
                            {
                                Bitmap imagenCodigo = StaticHolder248.eri(this, codigo.Text, StatusLabel);
                                if (imagenCodigo != null)
                                {
                                    e.Graphics.DrawImage(imagenCodigo, area);
                                    using (MemoryStream flujo = new MemoryStream())
                                    {
                                        imagenCodigo.Save(flujo, StaticHolder240.eqs());
                                        flujo.Position = 0;
                                        x.DrawImage(XImage.FromStream(flujo), areaPdf);
                                        flujo.Close();
                                    }
                                }
                            }
                        }
                        else if (StaticHolder229.epw(ctrl.Name, StringConstants.cvs(16823)))
                        {
                            // Rebuilds the text as in the measuring pass and hands both rectangle
                            // forms to StaticHolder249.erk.
                            CurrentText = string.Empty;
                            Font fuente = ctrl.Font;
                            string textoEtiqueta = StaticHolder230.epy(this, (UltraLabel)ctrl, e.Graphics, ref fuente);
                            StaticHolder249.erk(this, (UltraLabel)ctrl, textoEtiqueta, fuente, area, areaEscalada, areaPdf, x, e);
                        }
                        else if (((UltraLabel)ctrl).Appearance.TextHAlign == HAlign.Default)
                        {
                            StaticHolder158.ekk(this, e.Graphics, x, (UltraLabel)ctrl, area, ctrl.Text, IntConstants.cvy(4), IntConstants.cvy(4), IntConstants.cvy(4), false);
                            StaticHolder158.ekk(this, e.Graphics, x, (UltraLabel)ctrl, areaEscalada, ctrl.Text, IntConstants.cvy(4), IntConstants.cvy(4), IntConstants.cvy(4), true);
                        }
                        else
                        {
                            DibujarTexto((UltraLabel)ctrl, ctrl.Text, area, areaPdf);
                        }
                    }
                }

                // Label names are StringConstants.cvs(16423) followed by each number from cvw(331)
                // up to, not including, cvw(332); they are drawn for every row, including rows
                // whose Movement was cleared.
                for (int linea = IntConstants.cvw(331); linea < IntConstants.cvw(332); linea++)
                {
                    ctrl = grb.Controls[StringConstants.cvs(16423) + linea.ToString()];
                    UltraLabel lineaEtiqueta = (UltraLabel)ctrl;
                    if (!StaticHolder118.ehi((IDiseñoBase)lineaEtiqueta))
                        continue;

                    RectangleF area = AreaPantalla(ctrl);
                    XRect areaPdf = AreaPdf(ctrl);
                    // Only labels whose border style is None or Default are drawn as text here.
                    UIElementBorderStyle borde = StaticHolder172.elm(lineaEtiqueta);
                    if (borde != UIElementBorderStyle.None && borde != UIElementBorderStyle.Default)
                        continue;

                    DibujarTexto(lineaEtiqueta, lineaEtiqueta.Text, area, areaPdf);
                }

                // The row-number label always gets numeroFila as its text, but it is drawn only
                // when it passes ehi.
                UltraLabel etiquetaFila = (UltraLabel)grb.Controls[StringConstants.cvs(17117)];
                etiquetaFila.Text = numeroFila.ToString();
                if (StaticHolder118.ehi((IDiseñoBase)etiquetaFila))
                    DibujarTexto(etiquetaFila, etiquetaFila.Text, AreaPantalla(etiquetaFila), AreaPdf(etiquetaFila));

                // Moves the layout below this row. Example: altoFila 24.6 and espaciado 4 add 29
                // to bottomMargin; DetailSpacing keeps the row height.
                bottomMargin += Convert.ToInt32(altoFila + espaciado);
                DetailSpacing = altoFila;
                if (yMaxima > FooterHeight)
                    FooterHeight = yMaxima;

                // Group subtotals follow the row when some comboItems entry is accepted by
                // MatchesComboSelection; the first such entry is used.
                if (filtroMov.Movement != null && comboItems.Count > 0)
                {
                    CombosUI2 combo = comboItems.FirstOrDefault(new Func<CombosUI2, bool>(MatchesComboSelection));
                    if (combo != null)
                    {
                        scaleFactor = IntConstants.cvy(3);
                        SizeF medidaTotal = default(SizeF);
                        ControlCaptions.Clear();
                        string leyenda = string.Empty;
                        int topeMinimo = 0;
                        decimal total = 0;
                        List<VEncabezadosMov> filasGrupo = new List<VEncabezadosMov>();

                        // For each property of the row, a value control named
                        // StringConstants.cvs(16437) plus the property name and a caption control
                        // named StringConstants.cvs(17131) plus the name are queued in
                        // ControlCaptions with their text.
                        foreach (PropertyInfo propiedad in propiedades)
                        {
                            AmountReader lector = new AmountReader();
                            lector.Property = propiedad;
                            if (grb.Controls.IndexOfKey(StringConstants.cvs(16437) + lector.Property.Name) < 0)
                                continue;

                            Control controlValor = grb.Controls[StringConstants.cvs(16437) + lector.Property.Name];
                            Control controlLeyenda = grb.Controls[StringConstants.cvs(17131) + lector.Property.Name];
                            leyenda = string.Empty;

                            if (StaticHolder118.ehi((IDiseñoBase)controlValor))
                            {
                                total = 0;
                                filasGrupo = new List<VEncabezadosMov>();
                                // filasGrupo is filled by StaticHolder182.emg for the combo's
                                // StaticHolder253.ers value. A property accepted by
                                // ElementKeyCheck.des against cvs(17127) takes the maximum
                                // GetTotal; any other sums GetAmount, which gives 0 for no rows.
                                StaticHolder182.emg(this, StaticHolder253.ers(combo), filasGrupo);
                                if (!ElementKeyCheck.des(lector.Property.Name, StringConstants.cvs(17127)))
                                    total = filasGrupo.Sum(new Func<VEncabezadosMov, decimal>(lector.GetAmount));
                                else
                                    total = filasGrupo.Max(new Func<VEncabezadosMov, decimal>(lector.GetTotal));

                                if (!LabelCheck.dno(StaticHolder149.ejs(controlValor)))
                                    leyenda = StaticHolder150.eju(this, total, StaticHolder149.ejs(controlValor), null);
                                else
                                    leyenda = total.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(((UltraLabel)controlValor).Appearance)));

                                medidaTotal = e.Graphics.MeasureString(leyenda, controlValor.Font, controlValor.Width);
                                // scaleFactor, reset to the base height above, grows to the
                                // tallest subtotal or caption and becomes the height of the
                                // subtotal block.
                                AjustarAlto(controlValor, medidaTotal, ref scaleFactor);
                                StaticHolder254.eru(ControlCaptions, controlValor, leyenda);

                                // topeMinimo keeps the smallest Top among queued controls, with 0
                                // meaning none yet.
                                if (topeMinimo == 0)
                                    topeMinimo = controlValor.Top;
                                else if (topeMinimo > controlValor.Top)
                                    topeMinimo = controlValor.Top;
                            }

                            if (StaticHolder118.ehi((IDiseñoBase)controlLeyenda))
                            {
                                // The caption is the control's text, then
                                // StringConstants.cvs(16825), then the combo's erw text without
                                // its last character; it is measured with the value control's font
                                // and width.
                                leyenda = controlLeyenda.Text + StringConstants.cvs(16825) + StaticHolder255.erw(combo).Substring(0, StaticHolder255.erw(combo).Length - 1);
                                medidaTotal = e.Graphics.MeasureString(leyenda, controlValor.Font, controlValor.Width);
                                AjustarAlto(controlLeyenda, medidaTotal, ref scaleFactor);
                                StaticHolder254.eru(ControlCaptions, controlLeyenda, leyenda);

                                if (topeMinimo == 0)
                                    topeMinimo = controlLeyenda.Top;
                                else if (topeMinimo > controlLeyenda.Top)
                                    topeMinimo = controlLeyenda.Top;
                            }
                        }

                        // rowCount is the distance, either way, between the top of the subtotal
                        // block and fixedRowHeight plus currentPage. Example: topeMinimo 120,
                        // fixedRowHeight 40 and currentPage 30 give 50; topeMinimo 60 gives 10.
                        if (topeMinimo > fixedRowHeight + currentPage)
                            rowCount = topeMinimo - (fixedRowHeight + currentPage);
                        else
                            rowCount = fixedRowHeight + currentPage - topeMinimo;

                        // The block fits if the lowest y so far, plus the row, the offset and the
                        // block height, stays inside the band; on the last page with rows ahead, a
                        // test through StaticHolder256.ery against PageHeight minus BottomMargin
                        // can still accept it.
                        bool cabenTotales = FooterHeight + altoFila + rowCount + scaleFactor < CurrentX + AvailableHeight;
                        if (!cabenTotales && ultiPag && MovementCount < bsReporteDetalleMov.Count - 1)
                        {
                            decimal requerido = FooterHeight + (int)altoFila + rowCount + (int)scaleFactor;
                            decimal? limite = PageHeight - BottomMargin;
                            cabenTotales = StaticHolder256.ery(requerido, limite.GetValueOrDefault()) & limite.HasValue;
                        }

                        // Drawn subtotals push the layout down by their height, spacing and
                        // offset. When they do not fit, ControlCaptions stays filled and false
                        // ends the page, so the next call draws them first.
                        if (cabenTotales)
                        {
                            StaticHolder198.enm(this, e.Graphics, x, rowCount, false);
                            bottomMargin += Convert.ToInt32(scaleFactor + espaciado + rowCount);
                            DetailSpacing = scaleFactor;
                            ControlCaptions.Clear();
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }

                if (detenerPagina)
                    result = false;
                // Only the last row needs this: for any other row the next pass sets MovementCount
                // to indice + 1 before it breaks. On the last row, a drawn row whose subtotals wait
                // for the next page is consumed; one that left group text pending stays current.
                if (!result && !detenerPagina)
                    MovementCount = indice + 1;
            }

            // The same StaticHolder224.epm call is made on bsReporteDetalleCont before the early
            // return inside the loop.
            StaticHolder224.epm(bsReporteDetalleMov);
            return result;
        }
    }
}
