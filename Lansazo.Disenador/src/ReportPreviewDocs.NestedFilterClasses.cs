/*
 * Small helper classes, each holding values in public fields and offering methods shaped as Func
 * delegates (a T in, a bool, value or pair out) for filtering, reading or projecting movement
 * headers, contract headers, combo items, controls, grid rows and list items. The caller must fill
 * the fields before the first call, because every method reads them on each call. Most classes are
 * stateless between calls, but RowRenderer builds up its text fields and flags across successive
 * calls, so one instance serves one pass over a list. The filters that look properties up by name
 * use reflection, so a missing property or an unparsable string throws at call time.
 */
#region Using directives

using Lansazo.DataAccess;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

#endregion

namespace Lansazo.Disenador
{
	public partial class ReportPreviewDocs : Form
	{
		internal sealed partial class MovKeyFilter
		{
			/// <summary>
			/// True for a header whose MovDevolucion points at the captured Movement's Id;
			/// IsMatchingHeaderSwapped follows the link the other way, to the header Movement
			/// points at.
			/// </summary>
			internal bool IsMatchingHeader(VEncabezadosMov c)
			{
				return c.MovDevolucion == Movement.Id;
			}

			internal bool IsMatchingHeaderSwapped(VEncabezadosMov c)
			{
				return c.Id == Movement.MovDevolucion;
			}

			/// <summary>
			/// Pairs a property name with its value read from Movement, so projecting all
			/// properties gives a name/value list of that one record.
			/// </summary>
			internal NamedValue<string, object> ToPropertyPair(PropertyInfo c)
			{
				return new NamedValue<string, object>(c.Name, c.GetValue(Movement, null));
			}
		}

		internal sealed class AmountReader
		{
			public PropertyInfo Property;

			/// <summary>
			/// Looks the property up by name on the runtime type of each record, so a record type
			/// without it makes GetProperty return null and the call throw; GetTotal does the same
			/// lookup.
			/// </summary>
			internal decimal GetAmount(VEncabezadosMov c)
			{
				return Convert.ToDecimal(c.GetType().GetProperty(Property.Name).GetValue(c, null));
			}

			internal decimal GetTotal(VEncabezadosMov c)
			{
				return Convert.ToDecimal(c.GetType().GetProperty(Property.Name).GetValue(c, null));
			}
		}

		internal sealed class RowRenderer
		{
			public int Position;

			public string CurrentText;

			public ReportPreviewDocs Owner;

			public SizeF TextSize;

			public Graphics Canvas;

			public string LeadingText;

			public float MaxHeight;

			public int CurrentY;

			public bool HasSpace;

			public string HeaderText;

			public string FooterText;

			public string TitleText;

			public string NoteText;

			public string DetailText;

			public string InventoryText;

			public string ReferenceText;

			public string FooterNote;

			/// <summary>
			/// Called once per header in order. Only headers at the chosen Position with a
			/// non-empty Encabezado contribute; the other text fields are appended only past both
			/// checks.
			/// </summary>
			internal void RenderRow(VEncabezadosMov c)
			{
				if (c.Posicion != Position)
				{
					return;
				}
				if (string.IsNullOrEmpty(c.Encabezado))
				{
					return;
				}
				CurrentText = string.Concat(CurrentText, c.Encabezado, StringConstants.Get(16590));
				// Layout is measured only when movements are not fixed-space; MeasureString wraps
				// at the label width, so the height grows with the text collected so far, and
				// MaxHeight keeps the tallest seen.
				if (!Owner.esEspacioFijoMovs)
				{
					TextSize = Canvas.MeasureString(string.Concat(LeadingText, StringConstants.Get(23161), CurrentText), Owner.NomInventario.Font, Owner.NomInventario.Size.Width);
					if (TextSize.Height > MaxHeight)
					{
						MaxHeight = TextSize.Height;
					}
					// Once HasSpace becomes true this method never clears it, so every later
					// header in the pass goes to Owner.GroupKey instead of HeaderText.
					if (CurrentY + MaxHeight > Owner.CurrentX + Owner.AvailableHeight)
					{
						HasSpace = true;
					}
					else if (Owner.ultiPag && Owner.MovementCount < Owner.bsReporteDetalleMov.Count - 1)
					{
						// MaxHeight is truncated here: CurrentY 700 and MaxHeight 50.7 give 750;
						// with PageHeight 800 and BottomMargin 60 the limit is 740, so HasSpace
						// turns true.
						decimal bottom = CurrentY + (int)MaxHeight;
						decimal? limit = Owner.BottomMargin.HasValue
							? Owner.PageHeight - Owner.BottomMargin.Value
							: (decimal?)null;
						// With no bottom margin the limit is null and the lifted comparison is
						// false, so this branch never sets the flag.
						if (bottom > limit)
						{
							HasSpace = true;
						}
					}
				}
				if (HasSpace)
				{
					Owner.GroupKey = string.Concat(Owner.GroupKey, c.Encabezado, StringConstants.Get(16590));
				}
				else
				{
					HeaderText = string.Concat(HeaderText, c.Encabezado, StringConstants.Get(16590));
				}
				FooterText = string.Concat(FooterText, c.PiePagina, StringConstants.Get(16825));
				TitleText = string.Concat(TitleText, c.Titulo, StringConstants.Get(16825));
				NoteText = string.Concat(NoteText, c.Nota, StringConstants.Get(16825));
				DetailText = string.Concat(DetailText, c.Detalle, StringConstants.Get(16825));
				// Inventario is formatted through a template rather than joined with a separator
				// like the fields around it.
				InventoryText = string.Concat(InventoryText, string.Format(StringConstants.Get(9203), c.Inventario));
				ReferenceText = string.Concat(ReferenceText, c.Referencia, StringConstants.Get(16825));
				FooterNote = string.Concat(FooterNote, c.NotaPie, StringConstants.Get(16825));
			}
		}

		internal sealed class ContHeaderFilter
		{
			public VEncabezadosCont ContHeader;

			internal NamedValue<string, object> GetPropertyPair(PropertyInfo c)
			{
				return new NamedValue<string, object>(c.Name, c.GetValue(ContHeader, null));
			}
		}

		internal sealed class ComboLookupResolver
		{
			public Dictionary<int, string> Lookup;

			/// <summary>
			/// A null Id looks up key 0; a key absent from Lookup throws KeyNotFoundException.
			/// </summary>
			internal string ResolveComboText(CombosUI2 c)
			{
				return string.Concat(c.Nombre, StringConstants.Get(22798), Lookup[c.Id.GetValueOrDefault()]);
			}

			/// <summary>
			/// Writes back into the item, so calling it twice on the same item appends the
			/// looked-up text twice.
			/// </summary>
			internal void AssignComboText(CombosUI2 c)
			{
				c.Nombre = string.Concat(c.Nombre, StringConstants.Get(22798), Lookup[c.Id.GetValueOrDefault()]);
			}
		}

		internal sealed class ControlBinding
		{
			public UltraGridRow Row;

			/// <summary>
			/// Matches a control to a grid row by comparing its Name with the row's cell under one
			/// fixed column key; RowSelection and ReverseGridRowFilter make the same comparison
			/// from the selected row or from a fixed control.
			/// </summary>
			internal bool MatchesGridRow(Control c)
			{
				return c.Name == Convert.ToString(Row.Cells[StringConstants.Get(17701)].Value);
			}
		}

		internal sealed class RowSelection
		{
			public RowSelectedEventArgs SelectedArgs;

			internal bool MatchesSelectedRow(Control c)
			{
				return c.Name == Convert.ToString(SelectedArgs.Row.Cells[StringConstants.Get(17701)].Value);
			}
		}

		internal sealed class CheckedRowState
		{
			public string ControlName;

			internal bool MatchesControlName(Control c)
			{
				return c.Name == ControlName;
			}
		}

		internal sealed class KeyValueMatcher
		{
			public string[] Keys;

			internal bool MatchesKeyValue(KeyValuePair<int, string> c)
			{
				// Keys[0] is parsed on every call, so a non-numeric key throws FormatException for
				// the first element tested.
				return c.Key == Convert.ToInt32(Keys[0]);
			}
		}

		internal sealed class ReverseGridRowFilter
		{
			public Control Anchor;

			internal bool MatchesRowReversed(UltraGridRow c)
			{
				return Convert.ToString(c.Cells[StringConstants.Get(17701)].Value) == Anchor.Name;
			}
		}

		internal sealed class ItemContext
		{
			public UltraListViewItem ListItem;

			internal bool MatchesListItem(Parametros_Recursos c)
			{
				// The list item key is parsed as an int on every call and compared with the report
				// id.
				return c.IdReporte == Convert.ToInt32(ListItem.Key);
			}
		}

		internal sealed class LabelState
		{
			public string Text;

			internal bool MatchesText(Control c)
			{
				return c.Name == Text;
			}

			internal bool MatchesTextAlternate(Control c)
			{
				return c.Name == Text;
			}

			internal bool MatchesTextFallback(Control c)
			{
				return c.Name == Text;
			}
		}

		internal sealed class ColumnFilters
		{
			public string[] Codes;

			/// <summary>
			/// Codes[0] is compared exactly; the Allowed variants also require Activo, and the Vx
			/// variants test CodigoAlterno instead of Codigo.
			/// </summary>
			internal bool MatchesCode(VEncabezadosMov c)
			{
				return c.Codigo == Codes[0];
			}

			internal bool CodeAllowed(VEncabezadosMov c)
			{
				return c.Codigo == Codes[0] && c.Activo;
			}

			internal bool CodeAllowedFallback(VEncabezadosMov c)
			{
				return c.Codigo == Codes[0] && c.Activo;
			}

			internal bool CodeAllowedAlternate(VEncabezadosMov c)
			{
				return c.Codigo == Codes[0] && c.Activo;
			}

			internal bool MatchesVxCode(VEncabezadosMov c)
			{
				return c.CodigoAlterno == Codes[0];
			}

			internal bool VxCodeAllowed(VEncabezadosMov c)
			{
				return c.CodigoAlterno == Codes[0] && c.Activo;
			}

			internal bool VxCodeAllowedFallback(VEncabezadosMov c)
			{
				return c.CodigoAlterno == Codes[0] && c.Activo;
			}

			internal bool VxCodeAllowedAlternate(VEncabezadosMov c)
			{
				return c.CodigoAlterno == Codes[0] && c.Activo;
			}
		}

		internal sealed class RowFilters
		{
			public decimal Threshold;

			internal bool PassesThreshold(VEncabezadosMov c)
			{
				// Strictly greater: a Valor equal to Threshold fails, as does any DC other than 1
				// or an inactive record.
				return c.Valor > Threshold && c.DC == 1 && c.Activo;
			}

			internal bool PassesThresholdAlternate(VEncabezadosMov c)
			{
				return c.Valor > Threshold && c.DC == 1 && c.Activo;
			}
		}

		internal sealed class LabelContext2
		{
			public string Label;

			internal bool MatchesLabel(Control c)
			{
				return c.Name == Label;
			}

			internal bool MatchesLabelAlternate(Control c)
			{
				return c.Name == Label;
			}

			internal bool MatchesLabelFallback(Control c)
			{
				return c.Name == Label;
			}
		}

		internal sealed class CaptionFilter
		{
			public string Caption;

			internal bool MatchesCaption(Control c)
			{
				return c.Name == Caption;
			}

			internal bool MatchesCaptionAlternate(Control c)
			{
				return c.Name == Caption;
			}

			internal bool MatchesCaptionFallback(Control c)
			{
				return c.Name == Caption;
			}
		}

		internal sealed class LabelContext3
		{
			public string Tooltip;

			internal bool MatchesTooltip(Control c)
			{
				return c.Name == Tooltip;
			}

			internal bool MatchesTooltipAlternate(Control c)
			{
				return c.Name == Tooltip;
			}

			internal bool MatchesTooltipFallback(Control c)
			{
				return c.Name == Tooltip;
			}
		}

		private sealed class PredicateChain<T0>
		{
			public Func<T0, bool> First;

			public Func<T0, bool> Second;

			/// <summary>
			/// || stops after First when it is true and &amp;&amp; stops when it is false, so
			/// Second may not run.
			/// </summary>
			internal bool Evaluate(T0 c)
			{
				return First(c) || Second(c);
			}

			internal bool EvaluateAlternate(T0 c)
			{
				return First(c) && Second(c);
			}
		}

		[Serializable]
		private sealed class AcceptAllFilter<T>
		{
			/// <summary>
			/// Static fields of a generic class exist once per closed type, so each T gets its own
			/// Predicate slot and its own Instance.
			/// </summary>
			public static Func<T, bool> Predicate;

			public static readonly AcceptAllFilter<T> Instance = new AcceptAllFilter<T>();

			internal bool Accept(T c)
			{
				return true;
			}
		}

		private sealed class FilterContext<T0> where T0 : new()
		{
			public PropertyInfo Property;

			public string Value;

			public string PropertyName;

			/// <summary>
			/// Convert.ToString turns a null property value into an empty string, so none of the
			/// three string tests throws on null values; string.Equals and Contains compare
			/// ordinally, case included.
			/// </summary>
			internal bool MatchesValue(T0 c)
			{
				return string.Equals(Convert.ToString(Property.GetValue(c, null)), Value);
			}

			internal bool MatchesValueTrimmed(T0 c)
			{
				// Only the property value is trimmed, so a Value with surrounding spaces never
				// matches.
				return Convert.ToString(Property.GetValue(c, null)).Trim() == Value;
			}

			internal bool MatchesValueLike(T0 c)
			{
				return Convert.ToString(Property.GetValue(c, null)).Contains(Value);
			}

			internal bool IsLessThan(T0 c)
			{
				// Unlike the string tests this resolves PropertyName on each record's runtime
				// type, and Value is parsed with the current culture on every call; a null Value
				// converts to 0.
				return Convert.ToDecimal(c.GetType().GetProperty(PropertyName).GetValue(c, null)) < Convert.ToDecimal(Value);
			}

			internal bool IsGreaterThan(T0 c)
			{
				return Convert.ToDecimal(c.GetType().GetProperty(PropertyName).GetValue(c, null)) > Convert.ToDecimal(Value);
			}

			internal bool IsNotGreaterThan(T0 c)
			{
				return Convert.ToDecimal(c.GetType().GetProperty(PropertyName).GetValue(c, null)) <= Convert.ToDecimal(Value);
			}

			internal bool IsNotLessThan(T0 c)
			{
				return Convert.ToDecimal(c.GetType().GetProperty(PropertyName).GetValue(c, null)) >= Convert.ToDecimal(Value);
			}
		}

		[Serializable]
		private sealed class AlwaysTrueFilter<T> where T : new()
		{
			public static Func<T, bool> Predicate1;

			public static Func<T, bool> Predicate2;

			public static Func<T, bool> Predicate3;

			public static Func<T, bool> Predicate4;

			public static Func<T, bool> Predicate5;

			public static Func<T, bool> Predicate6;

			public static readonly AlwaysTrueFilter<T> Instance = new AlwaysTrueFilter<T>();

			internal bool AcceptFirst(T c)
			{
				return true;
			}

			internal bool AcceptSecond(T c)
			{
				return true;
			}

			internal bool AcceptThird(T c)
			{
				return true;
			}

			internal bool AcceptFourth(T c)
			{
				return true;
			}

			internal bool AcceptFifth(T c)
			{
				return true;
			}

			internal bool AcceptSixth(T c)
			{
				return true;
			}
		}

		internal sealed class IndexedNameFilter
		{
			public string[] Names;

			public int Index;

			public Func<Control, bool> FirstPredicate;

			public Func<Control, bool> SecondPredicate;

			public Func<Control, bool> ThirdPredicate;

			internal bool MatchesIndexedName(Control c)
			{
				// Index picks which of the shared Names is tested, so several instances can share
				// one array and each match a different name.
				return c.Name == Names[Index];
			}

			internal bool MatchesIndexedNameAlternate(Control c)
			{
				return c.Name == Names[Index];
			}

			internal bool MatchesIndexedNameFallback(Control c)
			{
				return c.Name == Names[Index];
			}
		}

		internal sealed class ContractFilterState
		{
			public string[] Keys;

			internal bool MatchesRange(VEncabezadosCont c)
			{
				// Inclusive range under culture-aware comparison: with Keys A100 and A200, A150
				// passes while A2000 fails, since it sorts after A200.
				return string.Compare(c.Codigo, Keys[0]) >= 0 && string.Compare(c.Codigo, Keys[1]) <= 0;
			}

			internal bool MatchesRangeAlternate(VEncabezadosCont c)
			{
				return string.Compare(c.Codigo, Keys[0]) >= 0 && string.Compare(c.Codigo, Keys[1]) <= 0;
			}

			internal bool MatchesRangeFallback(VEncabezadosCont c)
			{
				return string.Compare(c.Codigo, Keys[0]) >= 0 && string.Compare(c.Codigo, Keys[1]) <= 0;
			}
		}

		internal sealed class MovValueReader
		{
			public string[] Names;

			internal object ReadValue(VEncabezadosMov c)
			{
				return c.GetType().GetProperty(Names[0]).GetValue(c, null);
			}
		}

		internal sealed class IndexedMovValueReader
		{
			public int Index;

			public MovValueReader Reader;

			/// <summary>
			/// Reads the property named at Index in the reader's Names array, so one name list can
			/// yield successive keys from several instances.
			/// </summary>
			internal object ReadIndexedValue(VEncabezadosMov c)
			{
				return c.GetType().GetProperty(Reader.Names[Index]).GetValue(c, null);
			}
		}

		internal sealed class ContValueReader
		{
			public string[] Names;

			internal object ReadValue(VEncabezadosCont c)
			{
				return c.GetType().GetProperty(Names[0]).GetValue(c, null);
			}
		}

		internal sealed class ContractSortStep
		{
			public int Index;

			public ContValueReader Reader;

			internal object ReadIndexedValue(VEncabezadosCont c)
			{
				return c.GetType().GetProperty(Reader.Names[Index]).GetValue(c, null);
			}
		}

		internal sealed class PageState
		{
			public int Value;

			internal bool MatchesRetention(GenerarRetenciones_Result c)
			{
				return c.IdMovimiento == Value;
			}
		}

		internal sealed class CodeMatcher
		{
			public string Code;

			internal bool MatchesCode(VEncabezadosMov c)
			{
				// Code is parsed on every call, so it must hold an integer string.
				return c.IdDocumento == Convert.ToInt32(Code);
			}
		}

		internal sealed class ComboFilter
		{
			public string Text;

			public Func<CombosUI2, bool> Predicate;

			internal bool MatchesComboText(CombosUI2 c)
			{
				return c.Codigo == Text;
			}
		}

		internal sealed class MovKeyMatcher
		{
			public VEncabezadosMov Movement;

			internal bool MatchesMovKey(VEncabezadosMov c)
			{
				return c.MovDevolucion == Movement.Id;
			}
		}

		internal sealed class LabelCursor
		{
			public string Name;

			public Func<Control, bool> FirstPredicate;

			public Func<Control, bool> SecondPredicate;

			public Func<Control, bool> ThirdPredicate;

			internal bool MatchesName(Control c)
			{
				// Only the stored Name is trimmed, on every call, so a control whose own Name has
				// spaces still fails to match.
				return c.Name == Name.Trim();
			}

			internal bool MatchesNameAlternate(Control c)
			{
				return c.Name == Name.Trim();
			}

			internal bool MatchesNameFallback(Control c)
			{
				return c.Name == Name.Trim();
			}
		}
	}
}
