/*
 * Prepares a report preview form: one method seeds two combos, one loads template settings and
 * readies the form, and one resets paging state before opening a preview dialog.
 * LoadTemplateSettings can stop at two early checks. When the `_plant` collection has entries, it
 * copies one setting per field from the matching entry, falling back to a fixed value when none
 * matches. It then either takes a finishing step or renders and wires the controls combo.
 * btnVistaPrevia_Click clears counters and page state, builds a fresh dialog, attaches its
 * handlers and shows it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Lansazo.DataAccess;

namespace Lansazo.Disenador
{
	public partial class ReportPreviewDocs : Form
	{
		/// <summary>
		/// Makes the same pair of calls, with the same two string keys, on both PlantillasDocs and
		/// cboControles, so the two combos get matching initial setup.
		/// </summary>
		protected internal virtual void FillCombosInitialInfo()
		{
			StaticHolder072.Invoke(PlantillasDocs, StringConstants.Get(17701));
			StaticHolder073.Invoke(PlantillasDocs, StringConstants.Get(17724));
			StaticHolder072.Invoke(cboControles, StringConstants.Get(17701));
			StaticHolder073.Invoke(cboControles, StringConstants.Get(17724));
		}

		private void LoadTemplateSettings(object sender, EventArgs e)
		{
			// Leaves before any template setting is read when this first check holds.
			if (StaticHolder074.Invoke(this))
			{
				return;
			}
			char[] separator = new char[IntConstants.Get(1)];
			separator[IntConstants.Get(0)] = (char)IntConstants.Get(241);
			// The split result is turned into an array with ToArray before it goes to actionSink,
			// so the sink gets a finished array rather than a lazy sequence.
			StaticHolder076.Invoke(this.actionSink, StaticHolder075.Invoke(_propiedadesMostrar, separator).ToArray());
			StaticHolder034.Invoke(this.actionSink, IntConstants.Get(167));
			StaticHolder077.Invoke(this);
			ErrorReporter.Invoke(this);
			ReportSaver.Invoke(this);
			// This second exit comes after the save and error steps have already run.
			if (StaticHolder078.Invoke(this))
			{
				return;
			}
			// Settings load only when `_plant` has entries; otherwise every field below keeps its
			// previous value.
			if (PageCounter.Invoke(_plant) > IntConstants.Get(0))
			{
				// Each field takes the value from the first entry that passes its match predicate.
				// DefaultIfEmpty supplies the value used when no entry matches, which matters
				// where it differs from the type's default, as for paperSource and
				// esEspacioFijoMovs.
				this.ultiPag = _plant.Where(IsTemplateMatch17).Select(DelegateCache.SharedInstance.EvaluateTemplateFlag07).DefaultIfEmpty(IntConstants.Get(0) != 0)
					.FirstOrDefault();
				this.esQuitarEsp = _plant.Where(IsTemplateMatch18).Select(DelegateCache.SharedInstance.EvaluateTemplateFlag08).DefaultIfEmpty(IntConstants.Get(0) != 0)
					.FirstOrDefault();
				this.paperSource = _plant.Where(IsTemplateMatch19).Select(DelegateCache.SharedInstance.EvaluateTemplateText04).DefaultIfEmpty(StringConstants.Get(16890))
					.FirstOrDefault();
				// The four margins fall back to a zero decimal, while widthPaper and heightPaper
				// below fall back to null.
				this.MargLeft = _plant.Where(IsTemplateMatch20).Select(DelegateCache.SharedInstance.EvaluateTemplateDecimal07).DefaultIfEmpty(new decimal?(default(decimal)))
					.FirstOrDefault();
				this.MargRight = _plant.Where(IsTemplateMatch21).Select(DelegateCache.SharedInstance.EvaluateTemplateDecimal08).DefaultIfEmpty(new decimal?(default(decimal)))
					.FirstOrDefault();
				this.MargTop = _plant.Where(IsTemplateMatch22).Select(DelegateCache.SharedInstance.EvaluateTemplateDecimal09).DefaultIfEmpty(new decimal?(default(decimal)))
					.FirstOrDefault();
				this.MargBottom = _plant.Where(IsTemplateMatch23).Select(DelegateCache.SharedInstance.EvaluateTemplateDecimal10).DefaultIfEmpty(new decimal?(default(decimal)))
					.FirstOrDefault();
				this.Orient = _plant.Where(IsTemplateMatch24).Select(DelegateCache.SharedInstance.EvaluateTemplateFlag09).DefaultIfEmpty(IntConstants.Get(0) != 0)
					.FirstOrDefault();
				this.esEspacioFijoMovs = _plant.Where(IsTemplateMatch25).Select(DelegateCache.SharedInstance.EvaluateTemplateFlag10).DefaultIfEmpty(IntConstants.Get(1) != 0)
					.FirstOrDefault();
				this.interlineado = _plant.Where(IsTemplateMatch26).Select(DelegateCache.SharedInstance.EvaluateTemplateInt02).DefaultIfEmpty(default(int?))
					.FirstOrDefault();
				this.OrdernPorMov = _plant.Where(IsTemplateMatch27).Select(DelegateCache.SharedInstance.EvaluateTemplateText05).DefaultIfEmpty(null)
					.FirstOrDefault();
				this.OrdernPorCont = _plant.Where(IsTemplateMatch28).Select(DelegateCache.SharedInstance.EvaluateTemplateText06).DefaultIfEmpty(null)
					.FirstOrDefault();
				this.widthPaper = _plant.Where(IsTemplateMatch29).Select(DelegateCache.SharedInstance.EvaluateTemplateDecimal11).DefaultIfEmpty(default(decimal?))
					.FirstOrDefault();
				this.heightPaper = _plant.Where(IsTemplateMatch30).Select(DelegateCache.SharedInstance.EvaluateTemplateDecimal12).DefaultIfEmpty(default(decimal?))
					.FirstOrDefault();
				this.filtroPorMov = _plant.Where(IsTemplateMatch31).Select(DelegateCache.SharedInstance.EvaluateTemplateText07).DefaultIfEmpty(null)
					.FirstOrDefault();
				this.filtroPorCont = _plant.Where(IsTemplateMatch32).Select(DelegateCache.SharedInstance.EvaluateTemplateText08).DefaultIfEmpty(null)
					.FirstOrDefault();
				this.EncPrimPag = _plant.Where(IsTemplateMatch33).Select(DelegateCache.SharedInstance.EvaluateTemplateFlag11).DefaultIfEmpty(IntConstants.Get(0) != 0)
					.FirstOrDefault();
				this.esTotalOrdenamiento = _plant.Where(IsTemplateMatch34).Select(DelegateCache.SharedInstance.EvaluateTemplateFlag12).DefaultIfEmpty(IntConstants.Get(0) != 0)
					.FirstOrDefault();
			}
			// When `_finalizar` is set, one step runs and the rendering and combo wiring below are
			// skipped.
			if (_finalizar)
			{
				StaticHolder079.Invoke(this);
				return;
			}
			ReportRenderer.Invoke(this);
			StaticHolder080.Invoke(this);
			// OnCheckStateChanged is attached only on the path that does not finish early.
			StaticHolder081.Invoke(cboControles, new EditorCheckedListSettings.CheckStateChangedHandler(OnCheckStateChanged));
			StaticHolder083.Invoke(StaticHolder082.Invoke(cboControles), StringConstants.Get(16795));
			StaticHolder084.Invoke(this);
		}

		public void btnVistaPrevia_Click(object sender, EventArgs e)
		{
			// Clears the busy flag, close handling, counters and page state so each preview starts
			// from zero; HeaderPagesLeft restarts at NumCont.
			this.isBusy = IntConstants.Get(0) != 0;
			this.CloseHandled = IntConstants.Get(0) != 0;
			this.PageNumberValue = default(decimal);
			this.MovementCount = IntConstants.Get(0);
			this.scaleFactor = IntConstants.GetSingle(3);
			this.rowCount = IntConstants.Get(0);
			this.columnCount = IntConstants.Get(0);
			StaticHolder085.Invoke(this.comboItems);
			this.currentPage = IntConstants.Get(0);
			this.pageCount = IntConstants.Get(0);
			this.pageFlag = IntConstants.Get(0);
			this.DetailOverflowed = IntConstants.Get(0) != 0;
			this.HeaderPagesLeft = NumCont;
			// Each click builds a new dialog rather than reusing the previous one.
			this.printPreviewDialog = StaticHolder086.Invoke();
			// Both handlers are attached before rendering and showing, so they are in place for
			// the preview's printing and page setup events.
			StaticHolder087.Invoke(this.printPreviewDialog, new PrintingEventHandler(OnPreviewPrinting));
			StaticHolder088.Invoke(this.printPreviewDialog, new PageSetupDialogDisplayingEventHandler(OnPageSetupDisplaying));
			ReportRenderer.Invoke(this);
			StaticHolder089.Invoke(this.printPreviewDialog, this);
			// Applies a window state to the last element of the collection returned for this form.
			StaticHolder091.Invoke(StaticHolder090.Invoke(this)[StaticHolder090.Invoke(this).Count() - IntConstants.Get(1)], (FormWindowState)IntConstants.Get(4));
		}
	}
}
