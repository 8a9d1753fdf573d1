/*
 * Fills a report preview: reads flags and a barcode value from DescriptionsById by fixed keys,
 * loads the template design, then copies dates and the amount from the current header record into
 * text boxes. If no header is current, ActivaVaciarWinText runs and the method stops. The amount
 * is written in words before ef is reformatted, so Numeroenletras gets the unformatted string.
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

    public partial class ReportPreviewDocs : Form
    {

        protected internal virtual void LoadRecords()
        {
            // A missing key falls back to "0", giving false; any nonzero integer gives true, and a
            // non-integer value makes Convert.ToInt32 throw.
            ShowHeaderBlock = Convert.ToBoolean(Convert.ToInt32(DescriptionsById.Where((KeyValuePair<int, string> k) => k.Key == 0).Select((KeyValuePair<int, string> k) => k.Value)
                .DefaultIfEmpty("0").FirstOrDefault<string>()));

            isAlternateLayout = Convert.ToBoolean(Convert.ToInt32(DescriptionsById.Where((KeyValuePair<int, string> k) => k.Key == 2).Select((KeyValuePair<int, string> k) => k.Value)
                .DefaultIfEmpty("0").FirstOrDefault<string>()));

            // Kept as the raw string, defaulting to "0" when key 50 is absent.
            barcodeValue = DescriptionsById.Where((KeyValuePair<int, string> k) => k.Key == 50).Select((KeyValuePair<int, string> k) => k.Value)
                .DefaultIfEmpty("0").FirstOrDefault<string>();

            isTrimmed = Convert.ToBoolean(Convert.ToInt32(DescriptionsById.Where((KeyValuePair<int, string> k) => k.Key == 51).Select((KeyValuePair<int, string> k) => k.Value)
                .DefaultIfEmpty("0").FirstOrDefault<string>()));

            LoadReporteDesign(_idplantilla);
            VEncabezados VEncabezados = (VEncabezados)this.bsReporteEncabezado.Current;
            if (VEncabezados == null)
            {
                ActivaVaciarWinText();
                return;
            }
            diaChequeActual.Text = DateTime.Now.Day.ToString();
            mesChequeActual.Text = DateTime.Now.Month.ToString();
            anoChequeActual.Text = DateTime.Now.Year.ToString();

            // A null fechavence makes each ?. chain yield null, so these boxes get null text.
            anoCheque.Text = VEncabezados.fechavence?.Year.ToString();
            mesCheque.Text = VEncabezados.fechavence?.Month.ToString();
            diaCheque.Text = VEncabezados.fechavence?.Day.ToString();

            // The "00" format pads to two digits, e.g. day 5 becomes "05", unlike the unpadded
            // cheque fields above.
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
            // Cleared before the count check so a record with no amount shows no leftover words.
            totalChequeenletras.Text = "";
            if (bsReporteEncabezado.Count <= 0)
            {
                return;
            }
            if (VEncabezados.ef != null && VEncabezados.ef != string.Empty)
            {
                totalChequeenletras.Text = Numeroenletras(VEncabezados.ef, prefijo.Trim(), "");
            }

            decimal num;
            // Only parsable amounts are rewritten; "N2" follows the current culture, e.g. "1234.5"
            // becomes "1,234.50" under en-US.
            if (decimal.TryParse(VEncabezados.ef, out num))
            {
                num = Convert.ToDecimal(VEncabezados.ef);
                VEncabezados.ef = num.ToString("N2");
            }
        }
    }
}
