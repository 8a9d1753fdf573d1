/*
 * Draws one group panel's printable controls onto a print page and a PdfSharp page at the same
 * time. It first resets the per-page state and filters the movement and contract headers, then
 * refreshes the details. Next it works out the top space, bottom space and available height, and
 * it returns early when there are no detail rows, when every row is already counted or when the
 * space is negative. It then walks the panel's controls. Images go to DrawImage, and matching
 * labels are recorded in StatusLabel and LeftLabels. Selected labels are painted with their
 * background, text and border, and each border is recorded as a color range in print units and in
 * PDF units.
 */
#pragma warning disable 108, 114
namespace Lansazo.Disenador
{	
	using IEnumerator = global::System.Collections.IEnumerator;
	using IDisposable = global::System.IDisposable;
	using Pen = global::System.Drawing.Pen;
	using PrintPageEventArgs = global::System.Drawing.Printing.PrintPageEventArgs;
	using Convert = global::System.Convert;
	using Control = global::System.Windows.Forms.Control;
	using XGraphics = PdfSharp.Drawing.XGraphics;
	using XTextFormatter = PdfSharp.Drawing.Layout.XTextFormatter;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Linq;
	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;
	using PdfSharp.Drawing;
	using Lansazo.Disenador.Classes;
	
	public partial class ReportPreviewDocs : global::System.Windows.Forms.Form
	{
		/// <summary>Obtener el largo del encabezado y verificar qué coordenada es la 
		/// más alta para comenzar a imprimir el detalle de movimientos en la siguiente página</summary>
		/// <param name="c">Parámetros de página actual.</param>
		/// <param name="e">Grupo actual que se está imprimiendo</param>
		private void DrawPageContent(PrintPageEventArgs c, UltraExpandableGroupBoxPanel e, XGraphics x)
		{
			int bottomSpace = 0;
			int topSpace = 0;
			PdfSharp.Drawing.XRect pdfRect = default(PdfSharp.Drawing.XRect);
			// Both lists are cleared on every call, so they only hold border ranges from this
			// page; the float list mirrors the int list in PDF units.
			this.IntColorRanges.Clear();
			this.FloatColorRanges.Clear();
			
			this.FooterY = 0;
			this.FooterYf = 2.14F;
			this.HeaderPrinted = true;
			this.StatusLabel = null;
			// For document 238 the movement headers are narrowed with the shared predicate first,
			// so any text filter below runs on the reduced list.
			if (((this._idDocumento == 238)))
			{
				this.MovementHeaders = this.MovementHeaders.Where(DelegateCache.SharedInstance.IsMovementCredit01).ToList();
			}
			if (!string.IsNullOrEmpty(this.filtroPorMov))
				this.ApplyMovementFilter(this.filtroPorMov, this.MovementHeaders);
			
			// Called after the optional movement filter, so the headers are already filtered when
			// the detail is refreshed.
			this.RefreshMovementDetail();
			if ((!string.IsNullOrEmpty(this.filtroPorCont)))
				this.ApplyContractFilter(this.filtroPorCont, this.ContractHeaders);
			
			this.RefreshContractDetail();
			
			// These are the first-page defaults: header height and top space come from
			// FirstPageLimit, and bottom space comes from BottomMargin.
			this.HeaderHeight = Convert.ToInt32(this.FirstPageLimit);
			bottomSpace = Convert.ToInt32(this.BottomMargin);
			topSpace = Convert.ToInt32(this.FirstPageLimit);
			// When ultiPag is false or the detail overflowed, FooterOffset replaces the bottom
			// margin.
			if (!ultiPag || this.DetailOverflowed)
			{
				bottomSpace = this.FooterOffset;
			}
			// In this case the top space becomes CurrentX and the header height becomes the header
			// panel's height.
			if (!EncPrimPag || this.HasPrimaryHeader)
			{
				topSpace = this.CurrentX;
				ReportPreviewDocs current = this;
				current.HeaderHeight = PnlEncabezados.Size.Height;
			}
			this.FooterHeight = topSpace;
			
			// Nothing is drawn when both binding sources are empty, or when their counts already
			// equal MovementCount and pageCount.
			if (bsReporteDetalleMov.Count == 0 && bsReporteDetalleCont.Count == 0)
				return;
			if (bsReporteDetalleMov.Count == this.MovementCount && bsReporteDetalleCont.Count == this.pageCount)
				return;
			
			// Example: a PageHeight of 1100, a topSpace of 200 and a bottomSpace of 100 give 800;
			// if the margins exceed the page, the result is negative and drawing stops.
			this.AvailableHeight = (this.PageHeight - topSpace - bottomSpace);
			if (this.AvailableHeight < 0)
			{
				return;
			}
			IEnumerator enumerator_1 = e.Controls.GetEnumerator();
			try
			{
				while (enumerator_1.MoveNext())
				{
					Control control = (Control)enumerator_1.Current;
					// Every control in the panel must implement IDiseñoBase, or the cast throws;
					// only controls with Imprimir set are processed.
					if (((IDiseñoBase)control).Imprimir)
					{
						
						if ((control is UltraPictureBox))
						{
							if (control.Name != StringConstants.cvs(16398))
							{
								UltraPictureBox pictureBox = control as UltraPictureBox;
								if ((pictureBox.Image != null))
								{
									this.DrawImage(c, x, pictureBox, StringConstants.cvs(16408), false);
								}
							}
						}
						else
						{
							if ((control is ultraLabelDiseño))
							{
								// The label is recorded as StatusLabel or in LeftLabels before the
								// name checks below, so a label can be recorded even when it is
								// not drawn.
								ultraLabelDiseño label = control as ultraLabelDiseño;
								if (label.Name == StringConstants.cvs(16400))
								{
									this.StatusLabel = label;
								}
								if (label.Name.Contains(StringConstants.cvs(16823)))
								{
									if (!label.Name.Contains(StringConstants.cvs(16449)))
									{
										if (!this.LeftLabels.Contains(label))
										{
											this.LeftLabels.Add(label);
										}
									}
								}
								if (!label.Name.Contains(StringConstants.cvs(16449)))
								{
									if (!label.Name.Contains(StringConstants.cvs(16423)))
									{
										continue;
									}
								}
								if (!label.Name.Contains(StringConstants.cvs(16437)))
								{
									// A label is drawn unless its name has the second marker and
									// its frame style is None or Default.
									if (!label.Name.Contains(StringConstants.cvs(16423))
												|| (label.FrameStyle != UIElementBorderStyle.None
													&& label.FrameStyle != UIElementBorderStyle.Default))
									{
										// Example: a location of (10,20) with a ColumnOffsetX of
										// 5, a HeaderHeight of 100 and a BottomPadding of 4 gives
										// a left of 15 and a top of 124.
										Point location = e.Controls[label.Name].Location;
										int left = location.X + this.ColumnOffsetX;
										int top = location.Y + this.HeaderHeight + this.BottomPadding;
										Size size = label.Size;
										RectangleF rect = new RectangleF(left, top, size.Width, size.Height);
										pdfRect = new PdfSharp.Drawing.XRect(this.ToPdfX(left), this.ToPdfY(top), this.ToPdfX(size.Width), this.ToPdfY(size.Height));
										
										// The label is painted twice, first on the print graphics
										// and then on the PDF graphics, with the same colors and
										// text.
										c.Graphics.FillRectangle(new SolidBrush(label.Appearance.BackColor), rect);
										c.Graphics.DrawString(label.Text, label.Font, new SolidBrush(label.Appearance.ForeColor), rect, this.GetStringFormat(label));
										x.DrawRectangle(new XSolidBrush(XColor.FromArgb(label.Appearance.BackColor.ToArgb())), pdfRect);
										XTextFormatter formatter = this.CreateTextFormatter(x, label);
										formatter.DrawString(label.Text, this.ToXFont(label.Font), new XSolidBrush(XColor.FromArgb(label.Appearance.ForeColor.ToArgb())), pdfRect, XStringFormats.TopLeft);
										
										// A border range holds the row's top with its start and
										// end x, and it is kept only when esQuitarEsp is false.
										if (label.FrameStyle != UIElementBorderStyle.None
													&& (int)label.FrameStyle != IntConstants.cvw(127)
													&& !esQuitarEsp)
										{
											this.IntColorRanges.Add(new Tuple<int, int, int, System.Drawing.Color>(top, left, left + label.Width, label.Appearance.BorderColor));
											this.FloatColorRanges.Add(new Tuple<float, float, float, System.Drawing.Color>(this.ToPdfY(top), this.ToPdfX(left), this.ToPdfX(left) + this.ToPdfX(label.Width), label.Appearance.BorderColor));
										}
										
										if (label.FrameStyle != UIElementBorderStyle.None
													&& label.FrameStyle != UIElementBorderStyle.Default)
										{
											Pen pen = new Pen(label.Appearance.BorderColor);
											// The printed border uses the label's own Location
											// rather than the lookup by name, with the same
											// offsets.
											c.Graphics.DrawRectangle(pen, label.Location.X + this.ColumnOffsetX, label.Location.Y + this.HeaderHeight + this.BottomPadding, label.Width, label.Height);
											x.DrawRectangle(new XPen(XColor.FromArgb(label.Appearance.BorderColor.ToArgb()), IntConstants.cvz(3)), pdfRect);
										}
									}
								}
							}
						}
					}
				}
			}
			finally
			{
				// Disposes the enumerator when it supports IDisposable, as foreach would.
				IDisposable enumerator_1_dispose = (enumerator_1 as global::System.IDisposable);
				if ((enumerator_1_dispose != null))
				{
					enumerator_1_dispose.Dispose();
				}
			}
		}
	}
}
