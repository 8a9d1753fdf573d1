/*
 * Handles one printed page of the report and builds the matching PDF page at the same time: each
 * call adds a page to document, then draws each element twice, once on e.Graphics and once on the
 * PDF graphics. Fields kept across calls (HasPrimaryHeader, HeaderPagesLeft, DetailPrinted,
 * ContPrinted, DetailOverflowed, HeaderPrinted) decide what each page holds. e.HasMorePages is set
 * whenever content is left over, so the print document keeps calling until nothing remains.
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

	// Out of the build: it prints through printEntireHeader, printDetaitPanelEncabezado,
	// printAgrupationPanels, printEntirePanels, validateEntire and printSubHeader, the print routines that only the
	// obfuscated parts hold (ReportPreviewDocs.RenderHeaderLabels, .RenderDetailPage, .DrawPageContent ...), and
	// MatchesPageSizeName of ReportPreviewDocs.IsTemplateMatch.DelegateCache.
	public partial class ReportPreviewDocs : Form
	{
		private void OnPrintPage(object sender, PrintPageEventArgs e)
		{
			string pageText = null;
			XSize textSize = default(XSize);
			// The PDF gets one page per call, so its pages stay in step with the printed ones.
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
					// Both sizes are scaled by 72/100, so a PageWidth of 850 gives 612 points.
					page.Width = PageWidth * 72 / 100;
					page.Height = PageHeight * 72 / 100;
				}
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
				// PageCount already counts the page added above, so the first call shows "Página 1
				// ", placed right-aligned against the right trim margin.
				int pages = document.PageCount;
				pageText = string.Concat("Página ", pages.ToString(), " ");
				textSize = xGraphics.MeasureString(pageText, font);
				xGraphics.DrawString(pageText, font, XBrushes.Red, page.Width.Point - page.TrimMargins.Right.Point - textSize.Width, page.TrimMargins.Top.Point + textSize.Height);
			}

			string value = PageNumberValue.ToString(ObtenerFormato(TitleLabel.Appearance.Tag));
			CurrentY2 = CurrentX + AvailableHeight + HeaderOffset;
			// From the second page on, a visible title label gets the formatted page value and the
			// footer label its own text, on both outputs; when ultiPag is set, CurrentY2 instead
			// comes from FirstPageLimit less the title label's Y.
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

			if (HasPrimaryHeader || !EncPrimPag)
			{
				printEntireHeader(e, PnlEncabezados, xGraphics);
			}
			// Repeated header pages end the call here without printing the body; while more than
			// one is left, the header source moves to its next record and one more page is
			// requested.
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

			bool morePages = false;
			FooterDrawn = false;
			printAgrupationPanels(e, ColumnsPanel, xGraphics);
			// A false result from either routine is taken as content left over, so another page is
			// requested; with ultiPag set, the matching printed flag is also cleared.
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

			// Once detail and contents are both done, the subheader panel goes on this page if the
			// footer still fits, if it was already pushed once, or if ultiPag is off; otherwise
			// the counts are saved and DetailOverflowed makes the next call take the first branch.
			if (DetailPrinted && ContPrinted)
			{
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

			if (!FooterDrawn)
			{
				FooterY = PageHeight - (int)BottomMargin.Value;
				FooterYf = ToPointsAlternate(PageHeight - (int)BottomMargin.Value);
				DrawOverlays(FooterY, FooterYf, e, xGraphics);
			}
			HasPrimaryHeader = false;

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
	}
}
