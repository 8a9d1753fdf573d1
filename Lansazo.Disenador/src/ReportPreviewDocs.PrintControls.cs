/*
 * Draws the labels and pictures of one design panel onto a printed page and its PDF page together.
 * Controls are taken in Name order. Those that are not design elements, are not visible or are
 * marked "Oculto" are passed over, and pictures go to DrawPictureBox. Each label has its text
 * formatted, then its background, text, optional link and border drawn on both outputs. Labels
 * whose accessible name holds "LA1" but not "titulo" are gathered into LabelControls instead of
 * being drawn.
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

	// Out of the build: nothing tells what ResolverEnlace makes of a label's link
	// (the obfuscated ReportPreviewDocs.RenderHeaderLabels.cs resolves links through a StaticHolder proxy); nothing built calls it.
	public partial class ReportPreviewDocs : Form
	{
		private void PrintControls(PrintPageEventArgs e, UltraExpandableGroupBoxPanel uegbp, XGraphics graph)
		{
			RectangleF rectangleEstatico = RectangleF.Empty;
			XRect rectangle = XRect.Empty;
			GraphicsPath roundPath = null;
			// Ordering by Name keeps the drawing order, and so which element paints over which,
			// the same on every page.
			List<Control> controls = uegbp.Controls.Cast<Control>().OrderBy(x => x.Name).ToList();
			// LabelControls is rebuilt on each call, so when the call ends it holds only this
			// panel's labels.
			LabelControls.Clear();
			foreach (Control objectControlDiseño in controls)
			{
				if (!(objectControlDiseño is IDiseñoBase))
				{
					continue;
				}
				if (!((IDiseñoBase)objectControlDiseño).Visible && objectControlDiseño.AccessibleName != "Oculto")
				{
					continue;
				}
				if (objectControlDiseño.AccessibleName == "Oculto")
				{
					continue;
				}
				if (objectControlDiseño is UltraPictureBox)
				{
					UltraPictureBox ctr_pic = (UltraPictureBox)objectControlDiseño;
					if (ctr_pic.Image == null)
						continue;
					DrawPictureBox(e, graph, ctr_pic, "Control", false);
					continue;
				}
				if (!(objectControlDiseño is ultraLabelDiseño))
				{
					continue;
				}
				ultraLabelDiseño ultraLbl = (ultraLabelDiseño)objectControlDiseño;
				string mensaje = string.Empty;
				if (ultraLbl.AccessibleName.Contains("LA1") && !ultraLbl.AccessibleName.Contains("titulo"))
				{
					if (LabelControls.Contains(ultraLbl) == false)
					{
						LabelControls.Add(ultraLbl);
						continue;
					}
				}
				if (ultraLbl.MinimumSize.Height < 129)
				{
					continue;
				}
				double dSize = 1;
				mensaje = ultraLbl.Text;
				// For date editors, text that parses is formatted with StringForMat when one is
				// set, else with the default DateTime text; text that does not parse prints the
				// current date and time instead.
				bool isDate = ultraLbl.AccessibleName == "UltraDateTimeEditor" || ultraLbl.AccessibleName == "UltraCalendarCombo" || ultraLbl.AccessibleName == "DateTimePicker";
				if (isDate && ultraLbl.Text != "")
				{
					DateTime dateTime = DateTime.Now, dateNow = DateTime.Now;
					if (DateTime.TryParse(ultraLbl.Text, out dateTime))
					{
						dateTime = Convert.ToDateTime(ultraLbl.Text);
						dateNow = Convert.ToDateTime(ultraLbl.Text);
					}
					else
					{
						dateTime = dateNow;
					}
					if (!string.IsNullOrEmpty(ultraLbl.StringForMat))
					{
						mensaje = Trasnformformat(dateTime, ultraLbl.StringForMat, null);
					}
					else
						mensaje = dateTime.ToString();
				}
				else if (ultraLbl.Text != "" && new string[] { "EditAutoComplete", "ComboBox", "UltraComboEditor", "UltraComboEditor" }.Contains(ultraLbl.AccessibleName) && double.TryParse(ultraLbl.Text, out dSize))
				{
					// Combo-type labels with numeric text use the number format held in the
					// appearance Tag; other numeric labels use StringForMat when one is set, and
					// anything else prints its text as is.
					double number = Convert.ToDouble(ultraLbl.Text);
					mensaje = number.ToString(ObtenerFormato(ultraLbl.Appearance.Tag));
				}
				else if (!string.IsNullOrEmpty(ultraLbl.StringForMat) && double.TryParse(ultraLbl.Text, out dSize))
				{
					dSize = Convert.ToDouble(ultraLbl.Text);
					mensaje = Trasnformformat(dSize, ultraLbl.StringForMat, null);
				}

				// The page rectangle stays in pixels, shifted by ColumnOffsetX; the PDF rectangle
				// passes X and width through ToPoints, and Y and height through ToPointsAlternate.
				RectangleF rectanglePantalla = new RectangleF(ultraLbl.Location.X + ColumnOffsetX, ultraLbl.Location.Y, ultraLbl.MinimumSize.Width, ultraLbl.MinimumSize.Height);
				rectangleEstatico = new RectangleF(ToPoints(ultraLbl.Location.X + ColumnOffsetX), ToPointsAlternate(ultraLbl.Location.Y), ToPoints(ultraLbl.MinimumSize.Width), ToPointsAlternate(ultraLbl.MinimumSize.Height));
				rectangle = new XRect(ToPoints(ultraLbl.Location.X + ColumnOffsetX), ToPointsAlternate(ultraLbl.Location.Y), ToPoints(ultraLbl.MinimumSize.Width), ToPointsAlternate(ultraLbl.MinimumSize.Height));
				e.Graphics.FillRectangle(new SolidBrush(ultraLbl.Appearance.BackColor), rectanglePantalla);
				graph.DrawRectangle(new XSolidBrush(XColor.FromArgb(ultraLbl.Appearance.BackColor.ToArgb())), rectangle);

				// Default horizontal alignment goes through FitLabelText once per output, with the
				// last argument true for the PDF; any other alignment draws the text directly, and
				// on the PDF it always starts from the top left.
				if (ultraLbl.Appearance.TextHAlign == HAlign.Default)
				{
					FitLabelText(e.Graphics, graph, ultraLbl, rectanglePantalla, mensaje, 4f, 4f, 4f, false);
					FitLabelText(e.Graphics, graph, ultraLbl, rectangleEstatico, mensaje, 4f, 4f, 4f, true);
				}
				else
				{
					e.Graphics.DrawString(mensaje, ultraLbl.Font, new SolidBrush(ultraLbl.Appearance.ForeColor), rectanglePantalla, ObtenerFormatoTexto(ultraLbl));
					XTextFormatter formatter = CreateTextFormatter(graph, ultraLbl);
					formatter.DrawString(mensaje, CreatePdfFont(ultraLbl.Font), new XSolidBrush(XColor.FromArgb(ultraLbl.Appearance.ForeColor.ToArgb())), rectangle, XStringFormats.TopLeft);
				}

				if (!string.IsNullOrEmpty(ultraLbl.Hipervinculo))
				{
					// The clickable area is the label's PDF rectangle, mapped by
					// WorldToDefaultPage into the page's default coordinates, which annotations
					// use.
					PdfRectangle linkRectangle = new PdfRectangle(graph.Transformer.WorldToDefaultPage(rectangle));
					string url = ResolverEnlace(ultraLbl.Hipervinculo);
					PdfLinkAnnotation link = PdfLinkAnnotation.CreateWebLink(linkRectangle, url);
					graph.PdfPage.Annotations.Add(link);
				}

				// Plain borders are drawn for every style except None, Default and Rounded3; the
				// page border uses the control's Width and Height, while the fill above used
				// MinimumSize.
				if (ultraLbl.BorderStyleOuter != UIElementBorderStyle.None)
				{
					if (ultraLbl.BorderStyleOuter != UIElementBorderStyle.Default && ultraLbl.BorderStyleOuter != UIElementBorderStyle.Rounded3)
					{
						var pen = new Pen(ultraLbl.Appearance.BorderColor);
						e.Graphics.DrawRectangle(pen, ultraLbl.Location.X + ColumnOffsetX, ultraLbl.Location.Y, ultraLbl.Width, ultraLbl.Height);
						graph.DrawRectangle(new XPen(XColor.FromArgb(ultraLbl.Appearance.BorderColor.ToArgb()), 1.0), rectangle);
					}
				}
				if (ultraLbl.BorderStyleOuter != UIElementBorderStyle.Rounded3)
				{
					continue;
				}
				// Rounded3 borders are drawn as a rounded path from Engine.roundOval on the page,
				// but as a plain rectangle on the PDF.
				var penDos = new Pen(ultraLbl.Appearance.BorderColor);
				roundPath = Engine.roundOval(ultraLbl.Location.X + ColumnOffsetX, ultraLbl.Location.Y, ultraLbl.Width, ultraLbl.Height);
				e.Graphics.DrawPath(penDos, roundPath);
				graph.DrawRectangle(new XPen(XColor.FromArgb(ultraLbl.Appearance.BorderColor.ToArgb()), 1.0), rectangle);
			}
		}
	}
}
