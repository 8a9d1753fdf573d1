/*
 * Draws a designer label's text at the label's position, shifted down by CurrentY2, on either a
 * GDI+ Graphics or a PDFsharp XGraphics target. Both overloads read the shared CurrentY2 offset,
 * so its value at call time decides which vertical position the text lands on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Lansazo.Disenador.Classes;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Annotations;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
namespace Lansazo.Disenador
{

	public partial class ReportPreviewDocs : Form
	{

		private void DrawLabelValue(Graphics graphics, string text, ultraLabelDiseño label)
		{
			// The label's Y is added to CurrentY2: a label at Y 10 with CurrentY2 at 200 draws at
			// 210.
			graphics.DrawString(text, label.Font, new SolidBrush(label.Appearance.ForeColor), new PointF(label.Location.X, CurrentY2 + label.Location.Y));
		}

		/// <summary>
		/// The PDF counterpart of the method above, with coordinates scaled through ToPoints and
		/// ToPointsAlternate.
		/// </summary>
		private void DrawLabelValue(XGraphics graphics, string text, ultraLabelDiseño label)
		{
			// The color passes through its ARGB value, so alpha carries over.
			XSolidBrush brush = new XSolidBrush(XColor.FromArgb(label.Appearance.ForeColor.ToArgb()));
			// TopLeft anchors the text at the point, matching the GDI+ overload.
			graphics.DrawString(text, CreatePdfFont(label.Font), brush, new XPoint(ToPoints(label.Location.X), ToPointsAlternate(CurrentY2 + label.Location.Y)), XStringFormats.TopLeft);
		}

	}
}
