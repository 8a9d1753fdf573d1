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

		private void OnPrintPage(object sender, PrintPageEventArgs e)
		{
			string pageText = null;
			XSize textSize = default(XSize);
			// Every printed page adds one PDF page, which keeps the PDF page count equal to the
			// printed page number.
			PdfPage page = document.AddPage();
			page.Size = PageSize.Letter;
			PageSize[] pageSizes = (PageSize[])Enum.GetValues(typeof(PageSize));
			if (HasPendingHeader)
			{
				if (pageSizes.Count(MatchesPageSizeName) > 0)
				{
					page.Size = pageSizes.First(MatchesPageSizeNameAlt);
				}
				else
				{
					// Sizes without a matching PdfSharp name are treated as hundredths of an inch
					// and converted to points, so 850 x 1100 becomes a 612 x 792 page.
					page.Width = PageWidth * 72 / 100;
					page.Height = PageHeight * 72 / 100;
				}
				// Orient set to false means landscape.
				if (this.Orient == false)
				{
					page.Orientation = PageOrientation.Landscape;
				}
			}
			XGraphics xGraphics = XGraphics.FromPdfPage(page);
			if (ImagenFondo != null)
			{
				if (ImagenFondo.Image != null)
				{
					DrawPictureBox(e, xGraphics, ImagenFondo, "Control", true);
				}
			}
			if (ShowHeaderBlock)
			{
				XFont font = new XFont("Arial", 10.0, XFontStyle.Regular);
				int pages = document.PageCount;
				pageText = string.Concat("Página ", pages.ToString(), " ");
				textSize = xGraphics.MeasureString(pageText, font);
				// The counter is right-aligned inside the trim margins. With a page width of 612,
				// a right trim of 0 and text 50 wide, it starts at x = 562.
				xGraphics.DrawString(pageText, font, XBrushes.Red, page.Width.Point - page.TrimMargins.Right.Point - textSize.Width, page.TrimMargins.Top.Point + textSize.Height);
			}

			string value = PageNumberValue.ToString(ObtenerFormato(TitleLabel.Appearance.Tag));
			CurrentY2 = CurrentX + AvailableHeight + HeaderOffset;
			// Page 1 does not get the carried title and footer values.
			if (ultraPrintDocument1.PageNumber != 1 && ((IDiseñoBase)TitleLabel).Visible)
			{
				if (ultiPag)
				{
					CurrentY2 = (int)FirstPageLimit.Value - TitleLabel.Location.Y;
				}
				DrawLabelValue(e.Graphics, value, TitleLabel);
				DrawLabelValue(e.Graphics, FooterLabel.Text, FooterLabel);
				DrawLabelValue(xGraphics, value, TitleLabel);
				DrawLabelValue(xGraphics, FooterLabel.Text, FooterLabel);
			}

			// The full header prints on the first page, or on every page when EncPrimPag is false.
			if (HasPrimaryHeader || !EncPrimPag)
			{
				printEntireHeader(e, PnlEncabezados, xGraphics);
			}
			// In repeated-header mode the page holds only the header detail, and the detail panels
			// are never reached. Another page is requested while more than one header record is
			// left, which advances the header binding source once per page.
			if (HeaderRepeatCount > 0)
			{
				printDetaitPanelEncabezado(e, PnlEncabezados, xGraphics);
				if (HeaderPagesLeft > 1)
				{
					bsReporteEncabezado.MoveNext();
					e.HasMorePages = true;
					HeaderPagesLeft -= 1;
				}
				return;
			}

			// The page continues if either the detail panels or the contract panels did not fit.
			bool morePages = false;
			FooterDrawn = false;
			printAgrupationPanels(e, ColumnsPanel, xGraphics);
			if (!printEntirePanels(e, ColumnsPanel, xGraphics))
			{
				morePages = true;
				if (ultiPag)
				{
					DetailPrinted = false;
				}
			}
			if (!validateEntire(e, ColumnsPanel, xGraphics))
			{
				morePages = true;
				if (ultiPag)
				{
					ContPrinted = false;
				}
			}
			if (morePages)
			{
				e.HasMorePages = true;
				HeaderPrinted = false;
			}

			if (HasPrimaryHeader)
			{
				printDetaitPanelEncabezado(e, PnlEncabezados, xGraphics);
			}
			else if (!EncPrimPag)
			{
				printDetaitPanelEncabezado(e, PnlEncabezados, xGraphics);
			}

			if (DetailPrinted && ContPrinted)
			{
				// The contract panel is printed only if the footer still fits below the detail.
				// Otherwise the page is pushed on, and the movement and contract counts are kept
				// so the next page can resume from them.
				if (PageHeight - FooterHeight - DetailSpacing > FooterOffset || DetailOverflowed || !ultiPag)
				{
					AvailableHeight = PageHeight - CurrentX - FooterOffset;
					printSubHeader(e, ContractPanel, xGraphics);
				}
				else
				{
					e.HasMorePages = true;
					MovementCount = bsReporteDetalleMov.Count;
					pageCount = bsReporteDetalleCont.Count;
					DetailOverflowed = true;
				}
			}

			// The footer is drawn here only if panel printing has not already drawn it.
			if (!FooterDrawn)
			{
				FooterY = PageHeight - (int)BottomMargin.Value;
				FooterYf = ToPointsAlternate(PageHeight - (int)BottomMargin.Value);
				DrawOverlays(FooterY, FooterYf, e, xGraphics);
			}
			// Cleared so the primary-header branches only apply to the first page.
			HasPrimaryHeader = false;

			// Carried totals are drawn only when this page ended inside the detail, because
			// HeaderPrinted was cleared when more pages were requested.
			if (HeaderPrinted || !DetailLabel2.Visible)
			{
				return;
			}
			CurrentY2 = CurrentX + AvailableHeight + HeaderOffset;
			value = PageNumberValue.ToString(ObtenerFormato(TitleLabel.Appearance.Tag));
			if (ultiPag)
			{
				CurrentY2 = PageHeight - (int)BottomMargin.Value - DetailLabel2.Location.Y;
			}
			DrawLabelValue(e.Graphics, value, DetailLabel2);
			DrawLabelValue(e.Graphics, TotalLabel.Text, TotalLabel);
			DrawLabelValue(xGraphics, value, DetailLabel2);
			DrawLabelValue(xGraphics, TotalLabel.Text, TotalLabel);
		}

		/// <summary>
		/// Draws to the printer in screen pixels at the label's offset below CurrentY2.
		/// </summary>
		private void DrawLabelValue(Graphics graphics, string text, ultraLabelDiseño label)
		{
			graphics.DrawString(text, label.Font, new SolidBrush(label.Appearance.ForeColor), new PointF(label.Location.X, CurrentY2 + label.Location.Y));
		}

		/// <summary>
		/// The PDF counterpart of the method above, with coordinates scaled through ToPoints and
		/// ToPointsAlternate.
		/// </summary>
		private void DrawLabelValue(XGraphics graphics, string text, ultraLabelDiseño label)
		{
			XSolidBrush brush = new XSolidBrush(XColor.FromArgb(label.Appearance.ForeColor.ToArgb()));
			graphics.DrawString(text, CreatePdfFont(label.Font), brush, new XPoint(ToPoints(label.Location.X), ToPointsAlternate(CurrentY2 + label.Location.Y)), XStringFormats.TopLeft);
		}

		private void PrintControls(PrintPageEventArgs e, UltraExpandableGroupBoxPanel uegbp, XGraphics graph)
		{
			RectangleF rectangleEstatico = RectangleF.Empty;
			XRect rectangle = XRect.Empty;
			GraphicsPath roundPath = null;
			// Controls are sorted by name so the drawing order is fixed, and later names paint
			// over earlier ones.
			List<Control> controls = uegbp.Controls.Cast<Control>().OrderBy(x => x.Name).ToList();
			// LabelControls is rebuilt for each panel printed.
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
				// LA1 labels that are not titles are only collected here and are not drawn in this
				// pass.
				if (ultraLbl.AccessibleName.Contains("LA1") && !ultraLbl.AccessibleName.Contains("titulo"))
				{
					if (LabelControls.Contains(ultraLbl) == false)
					{
						LabelControls.Add(ultraLbl);
						continue;
					}
				}
				// Labels whose MinimumSize height is under 129 are skipped.
				if (ultraLbl.MinimumSize.Height < 129)
				{
					continue;
				}
				double dSize = 1;
				mensaje = ultraLbl.Text;
				bool isDate = ultraLbl.AccessibleName == "UltraDateTimeEditor" || ultraLbl.AccessibleName == "UltraCalendarCombo" || ultraLbl.AccessibleName == "DateTimePicker";
				if (isDate && ultraLbl.Text != "")
				{
					// Date text that cannot be parsed falls back to the current time.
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
				else if (ultraLbl.Text != "" && new string[] { "EditAutoComplete", "ComboBox", "UltraComboEditor", "UltraComboEditor" }.Contains(ultraLbl.AccessibleName))
				{
					double number = Convert.ToDouble(ultraLbl.Text);
					mensaje = number.ToString(ObtenerFormato(ultraLbl.Appearance.Tag));
				}
				else if (!string.IsNullOrEmpty(ultraLbl.StringForMat) && double.TryParse(ultraLbl.Text, out dSize))
				{
					dSize = Convert.ToDouble(ultraLbl.Text);
					mensaje = Trasnformformat(dSize, ultraLbl.StringForMat, null);
				}

				RectangleF rectanglePantalla = new RectangleF(ultraLbl.Location.X + ColumnOffsetX, ultraLbl.Location.Y, ultraLbl.MinimumSize.Width, ultraLbl.MinimumSize.Height);
				rectangleEstatico = new RectangleF(ToPoints(ultraLbl.Location.X + ColumnOffsetX), ToPointsAlternate(ultraLbl.Location.Y), ToPoints(ultraLbl.MinimumSize.Width), ToPointsAlternate(ultraLbl.MinimumSize.Height));
				rectangle = new XRect(ToPoints(ultraLbl.Location.X + ColumnOffsetX), ToPointsAlternate(ultraLbl.Location.Y), ToPoints(ultraLbl.MinimumSize.Width), ToPointsAlternate(ultraLbl.MinimumSize.Height));
				// The background is filled before the text so the text stays on top.
				e.Graphics.FillRectangle(new SolidBrush(ultraLbl.Appearance.BackColor), rectanglePantalla);
				graph.DrawRectangle(new XSolidBrush(XColor.FromArgb(ultraLbl.Appearance.BackColor.ToArgb())), rectangle);

				// The same aligned text is drawn twice, with the last flag choosing the printer or
				// the PDF.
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
					// Link annotations use default PDF page coordinates, so the drawn rectangle is
					// converted from world space first.
					PdfRectangle linkRectangle = new PdfRectangle(graph.Transformer.WorldToDefaultPage(rectangle));
					string url = ResolverEnlace(ultraLbl.Hipervinculo);
					PdfLinkAnnotation link = PdfLinkAnnotation.CreateWebLink(linkRectangle, url);
					graph.PdfPage.Annotations.Add(link);
				}

				if (ultraLbl.BorderStyleOuter != UIElementBorderStyle.None)
				{
					// Default and Rounded3 borders do not get a plain rectangle here.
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
				var penDos = new Pen(ultraLbl.Appearance.BorderColor);
				// Rounded borders are curved only on the printer, while the PDF gets a plain
				// rectangle.
				roundPath = Engine.roundOval(ultraLbl.Location.X + ColumnOffsetX, ultraLbl.Location.Y, ultraLbl.Width, ultraLbl.Height);
				e.Graphics.DrawPath(penDos, roundPath);
				graph.DrawRectangle(new XPen(XColor.FromArgb(ultraLbl.Appearance.BorderColor.ToArgb()), 1.0), rectangle);
			}
		}

	}
}
