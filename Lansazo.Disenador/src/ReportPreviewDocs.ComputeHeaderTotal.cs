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
    // Out of the build: it asks ReportPreview, another form of the client
    // program (GetActiveForm, GetTotalByColumn), which is not here; nothing built calls it.
    public partial class ReportPreviewDocs : Form
    {
		private string ComputeHeaderTotal( string column)
		{
		    decimal total;
		    // Equals is an exact, case-sensitive match, so the marker must appear with exactly
		    // these braces and letters.
		    if (column.Equals("{TodosVisibles}"))
		    {
		        // Both column names go in empty and the header's IdEncabezado is passed. This
		        // limits the total to the record that bsReporteEncabezado currently points at,
		        // which must be a VEncabezados.
		        total = ((ReportPreview)ReportPreview.GetActiveForm()).GetTotalByColumn("", "",
		            ((VEncabezados)bsReporteEncabezado.Current).IdEncabezado);
		        return total.ToString();
		    }
		    // Example: "[Importe]#[Cargo]" becomes "Importe#Cargo" and then {"Importe", "Cargo"}.
		    // Any pieces after the second are ignored.
		    var totCols = column.Replace(Environment.NewLine, "").Replace("[", "").Replace("]", "")
		        .Split(new[] {'#'});
		    // Text without a '#' splits into a single piece, so no total is asked for.
		    if (totCols.Length < 2) return "";
		    total = ((ReportPreview) ReportPreview.GetActiveForm()).GetTotalByColumn(totCols[0], totCols[1], null);
		    return total.ToString();
        }
    }
}
