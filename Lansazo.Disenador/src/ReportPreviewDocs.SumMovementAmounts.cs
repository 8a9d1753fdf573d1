/*
 * Totals a numeric column over the movement or contract detail rows by finding the property named
 * in the column text through reflection, returning the sum as text. It also sets up the controls
 * combo once on load.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BarcodeLib;
using Lansazo.Disenador.Classes;
using System;
using Lansazo.BusinessEntity;
using Lansazo.DataAccess;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinListView;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {
		private string SumMovementAmounts( string column)
		{
		    // Turns column text such as "[Monto]" into the property name "Monto".
		    var tot = column.Replace(Environment.NewLine, "").Replace("[", "").Replace("]", "");
		    var result = 0m;
		    for (int i = 0; i < bsReporteDetalleMov.Count; i++)
		    {
		        var current = ((VEncabezadosMov)bsReporteDetalleMov[i]);
		        var prop = current.GetType().GetProperty(tot);
		        // A missing property gives an empty string instead of a total, while an empty list
		        // gives "0".
		        if (prop == null) return "";
		        var j = 0m;
		        // Values whose text is not a decimal are skipped, so "12.5" adds 12.5 and "abc"
		        // adds nothing.
		        if (decimal.TryParse(prop.GetValue(current, null).ToString(), out j))
		            result += Convert.ToDecimal(prop.GetValue(current, null));
		    }
		    return result.ToString();
		}
		private string SumContractAmounts( string column)
		{
		    var tot = column.Replace(Environment.NewLine, "").Replace("[", "").Replace("]", "");
		    double result = 0;
		    for (int i = 0; i < bsReporteDetalleCont.Count; i++)
		    {
		        var current = ((VEncabezadosCont)bsReporteDetalleCont[i]);
		        var prop = current.GetType().GetProperty(tot);
		        if (prop == null) return "";
		        // Unlike the movement sum, every value is added as a double with no parse check.
		        result = result + Convert.ToDouble(prop.GetValue(current, null));
		    }
		    return result.ToString();
		}
		private void HandleControlsLoad( object sender,  EventArgs e)
		{
		    // The flag limits this setup to the first load.
		    if (controlsInitialized) return;
		    if (string.IsNullOrEmpty(cboControles.Text))
		    {
		        // With no text, the first row's value cell is activated instead of assigning a
		        // value.
		        cboControles.DisplayLayout.Rows[0].Cells[cboControles.ValueMember].Activate();
		        controlsInitialized = true;
		        return;
		    }
		    cboControles.Value = 0;
		    controlsInitialized = true;
		}

    }
}
