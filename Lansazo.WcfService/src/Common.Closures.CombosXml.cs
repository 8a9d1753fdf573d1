/*
 * Nested classes of Common that hold captured values for predicates and selectors over XML
 * elements, menu rows, payroll items, classifications and headers, plus plain holder classes that
 * only carry fields. The XElement filters come in three repeated shapes, all keyed on the child
 * element named by ResourceStrings.GetString(14095): a list test that passes when the child's text
 * is absent from Values, an equality test against a stored string, and an equality test against
 * HolderOne437.GetText(Combo). Fields must be assigned before a method runs, because no class sets
 * defaults except ItemGroupSelector, which fills in its own Predicate on first use.
 * PayrollItemFilter and ClasifSaveContext take an item argument but decide from their stored
 * fields instead.
 */
using Lansazo.DataAccess;
using Lansazo.FacturacionElectronica;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using Microsoft.SqlServer.Management.Smo.Agent;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
	public partial class Common
	{
		internal sealed class StringListFilter
		{
			public string[] Values;

			internal bool IsInList(XElement element)
			{
				// The explicit string conversion yields null when the child is missing, so such an
				// element passes unless Values itself holds null. Example: Values = {"A","B"}; a
				// child "C" gives true and a child "A" gives false. Values must be non-null, or
				// Enumerable.Contains throws ArgumentNullException.
				return !Values.Contains((string)element.Element(ResourceStrings.GetString(14095)));
			}
		}

		internal sealed class ValueFilter
		{
			public string Value21;

			internal bool MatchesValue(XElement element)
			{
				// string == compares ordinally and case-sensitively, and a missing child converts
				// to null, so an element without the child matches only when Value21 is null.
				return (string)element.Element(ResourceStrings.GetString(14095)) == Value21;
			}
		}

		internal sealed class ComboFilter4
		{
			public CombosUI3 Combo;

			internal bool MatchesCombo(XElement element)
			{
				// GetText(Combo) is evaluated again for every element tested, so a filter run over
				// n elements makes n calls.
				return (string)element.Element(ResourceStrings.GetString(14095)) == HolderOne437.GetText(Combo);
			}
		}

		internal sealed class ComboContext
		{
			public string[] Values;

			internal bool IsInList(XElement element)
			{
				// Same exclusion test as StringListFilter.IsInList, against this instance's own
				// Values array.
				return !Values.Contains((string)element.Element(ResourceStrings.GetString(14095)));
			}
		}

		internal sealed class ElementMatcher
		{
			public string Value22;

			internal bool MatchesValue(XElement element)
			{
				// Same ordinal, null-sensitive equality as ValueFilter.MatchesValue, against
				// Value22.
				return (string)element.Element(ResourceStrings.GetString(14095)) == Value22;
			}
		}

		internal sealed class ComboCursor
		{
			public CombosUI3 Combo;

			internal bool MatchesCombo(XElement element)
			{
				// Same combo comparison as ComboFilter4.MatchesCombo, against this instance's
				// Combo.
				return (string)element.Element(ResourceStrings.GetString(14095)) == HolderOne437.GetText(Combo);
			}
		}

		internal sealed class ComboContext2
		{
			public string[] Values;

			internal bool IsInList(XElement element)
			{
				return !Values.Contains((string)element.Element(ResourceStrings.GetString(14095)));
			}
		}

		internal sealed class ElementFilter
		{
			public string Value23;

			internal bool MatchesValue(XElement element)
			{
				return (string)element.Element(ResourceStrings.GetString(14095)) == Value23;
			}
		}

		internal sealed class ComboFilter32
		{
			public CombosUI3 Combo;

			internal bool MatchesCombo(XElement element)
			{
				return (string)element.Element(ResourceStrings.GetString(14095)) == HolderOne437.GetText(Combo);
			}
		}

		internal sealed class ComboContext3
		{
			public string[] Values;

			internal bool IsInList(XElement element)
			{
				return !Values.Contains((string)element.Element(ResourceStrings.GetString(14095)));
			}
		}

		internal sealed class ElementSelection
		{
			public string Value24;

			internal bool MatchesValue(XElement element)
			{
				return (string)element.Element(ResourceStrings.GetString(14095)) == Value24;
			}
		}

		internal sealed class ComboFilter42
		{
			public CombosUI3 Combo;

			internal bool MatchesCombo(XElement element)
			{
				return (string)element.Element(ResourceStrings.GetString(14095)) == HolderOne437.GetText(Combo);
			}
		}

		internal sealed class ExportOptions
		{
			public string[] Values;

			internal bool IsInList(XElement element)
			{
				return !Values.Contains((string)element.Element(ResourceStrings.GetString(14095)));
			}
		}

		internal sealed class ItemRecord
		{
			public string Value25;

			internal bool MatchesValue(XElement element)
			{
				return (string)element.Element(ResourceStrings.GetString(14095)) == Value25;
			}
		}

		internal sealed class AttributeRecord
		{
			public CombosUI3 Combo;

			internal bool MatchesCombo(XElement element)
			{
				return (string)element.Element(ResourceStrings.GetString(14095)) == HolderOne437.GetText(Combo);
			}
		}

		internal sealed class ComboConfig
		{
			public string[] Values;

			internal bool IsInList(XElement element)
			{
				return !Values.Contains((string)element.Element(ResourceStrings.GetString(14095)));
			}
		}

		internal sealed class ItemRecord2
		{
			public string Value26;

			internal bool MatchesValue(XElement element)
			{
				return (string)element.Element(ResourceStrings.GetString(14095)) == Value26;
			}
		}

		internal sealed class ComboFilter6
		{
			public CombosUI3 Combo;

			internal bool MatchesCombo(XElement element)
			{
				return (string)element.Element(ResourceStrings.GetString(14095)) == HolderOne437.GetText(Combo);
			}
		}

		internal sealed class ExportTemplate
		{
			public string[] Values;

			internal bool IsInList(XElement element)
			{
				return !Values.Contains((string)element.Element(ResourceStrings.GetString(14095)));
			}
		}

		internal sealed class ElementMatcher2
		{
			public string Value27;

			internal bool MatchesValue(XElement element)
			{
				return (string)element.Element(ResourceStrings.GetString(14095)) == Value27;
			}
		}

		internal sealed class AttributeEntry
		{
			public CombosUI3 Combo;

			internal bool MatchesCombo(XElement element)
			{
				return (string)element.Element(ResourceStrings.GetString(14095)) == HolderOne437.GetText(Combo);
			}
		}

		internal sealed class ComboSettings
		{
			public string[] Values;

			internal bool IsInList(XElement element)
			{
				return !Values.Contains((string)element.Element(ResourceStrings.GetString(14095)));
			}
		}

		internal sealed class LookupRow
		{
			public string Value28;

			internal bool MatchesValue(XElement element)
			{
				return (string)element.Element(ResourceStrings.GetString(14095)) == Value28;
			}
		}

		internal sealed class ComboFilter8
		{
			public CombosUI3 Combo;

			internal bool MatchesCombo(XElement element)
			{
				return (string)element.Element(ResourceStrings.GetString(14095)) == HolderOne437.GetText(Combo);
			}
		}

		internal sealed class ConfigFilter
		{
			public string[] Values;

			internal bool IsInList(XElement element)
			{
				return !Values.Contains((string)element.Element(ResourceStrings.GetString(14095)));
			}
		}

		internal sealed class EntryContext
		{
			public string Value29;

			internal bool MatchesValue(XElement element)
			{
				return (string)element.Element(ResourceStrings.GetString(14095)) == Value29;
			}
		}

		internal sealed class NullableStringListFilter
		{
			public string[] Values;

			internal bool IsInListOrMissing(XElement element)
			{
				// Unlike the other list filters, a missing child is handled before the array is
				// consulted.
				XElement node = element.Element(ResourceStrings.GetString(14095));
				if (node == null)
				{
					// A missing child counts as passing without touching Values, so Values may be
					// null if every element lacks the child.
					return true;
				}
				// Example: Values = {"X"}; a child with text "Y" gives true and "X" gives false.
				return !Values.Contains((string)node);
			}
		}

		internal sealed class ParametrosRecursosSaveRequest
		{
			public Parametros_Recursos Resources;
		}

		internal sealed class IdsFlagHolder
		{
			public int[] Ids;
			public bool Flag;
		}

		internal sealed class IdsFlagHolder2
		{
			public int[] Ids;
			public bool Flag;
		}

		internal sealed class ContractDocHolder
		{
			public Nomina_Contratos_DocRecursos ContractDocs;
		}

		internal sealed class ClientDocHolder
		{
			public Clientes_DocRecursos ClientDocs;
		}

		internal sealed class ProspectDocHolder
		{
			public Clientes_Prospectos_DocRecursos2 ProspectDocs;
		}

		internal sealed class InventariosDocRecursosHolder
		{
			public Inventarios_DocRecursos InventoryDocs;
		}

		internal sealed class CompanyDocHolder
		{
			public Empresas_DocRecursos CompanyDocs;
		}

		internal sealed class RepairDocHolder
		{
			public Reparacion_Automotores_DocRecursos RepairDocs;
		}

		internal sealed class EncabezadosDocRecursosHolder
		{
			public Encabezados_DocRecursos HeaderDocs;
		}

		internal sealed class IntValueHolder
		{
			public int Number;
		}

		internal sealed class IntValueHolder2
		{
			public int Number;
		}

		internal sealed class IntValueHolder3
		{
			public int Number;
		}

		internal sealed class MenuSelectionFilter
		{
			public int Id;
			public string Name;

			internal bool MatchesName(VMenuUserSelect menu)
			{
				// Exact ordinal comparison of the menu's name, turned into text by
				// TextConverter.ToText, against Name.
				return TextConverter.ToText(MenuUserSelectAccessor.GetName(menu)) == Name;
			}

			internal bool MatchesNameIgnoreCase(VMenuUserSelect menu)
			{
				// Both sides go through UrlNormalizer.Normalize before StringComparer2.AreEqual,
				// so two names can match here even when MatchesName rejects them.
				return StringComparer2.AreEqual(UrlNormalizer.Normalize(TextConverter.ToText(MenuUserSelectAccessor.GetName(menu))), UrlNormalizer.Normalize(Name));
			}

			internal bool MatchesNameLoose(VMenuUserSelect menu)
			{
				// Same normalization as MatchesNameIgnoreCase, but the final comparison is
				// StringComparer.Matches, so the result follows that method's rule rather than
				// equality.
				return StringComparer.Matches(UrlNormalizer.Normalize(TextConverter.ToText(MenuUserSelectAccessor.GetName(menu))), UrlNormalizer.Normalize(Name));
			}
		}

		internal sealed class RangeHolder
		{
			public int Min;
			public int Max;
		}

		internal sealed class RangeHolder2
		{
			public int Start;
			public int End;
		}

		internal sealed class LabelHolder
		{
			public string Label;
		}

		internal sealed class CodeHolder
		{
			public string Code;
		}

		internal sealed class MenuUserIdsArgs
		{
			public int Row;
			public int Column;
		}

		internal sealed class FavouriteUpdateArgs
		{
			public int Width;
			public int Height;
		}

		internal sealed class FavouriteAddArgs
		{
			public int X;
			public int Y;
		}

		internal sealed class FavouriteRemoveArgs
		{
			public int Year;
			public int Month;
		}

		internal sealed class CountHolder
		{
			public int Count;
		}

		internal sealed class BoundsHolder
		{
			public int Low;
			public int High;
		}

		internal sealed class ButtonTagQueryArgs
		{
			public int Index;
		}

		internal sealed class TipoContratoDuplicateCheck
		{
			public int Total;
		}

		internal sealed class CodesHolder
		{
			public int[] Codes;
		}

		internal sealed class ContratoDuplicateCheck
		{
			public int Rank;
		}

		internal sealed class ContratoGetRequest
		{
			public int[] Levels;
		}

		internal sealed class BaseItemIdFilter
		{
			public int Depth;
		}

		internal sealed class ContractIdFilter
		{
			public int Order;
		}

		internal sealed class ContratoCriteria
		{
			public int Sequence;
		}

		internal sealed class BasesCriteria
		{
			public int Offset;
			public int Length;
		}

		internal sealed class BatchHolder
		{
			public int[] Batch;
		}

		internal sealed class CargoFilter
		{
			public int Step;
		}

		internal sealed class GroupsHolder
		{
			public int[] Groups;
		}

		internal sealed class BucketHolder
		{
			public int Bucket;
		}

		internal sealed class PayrollItemFilter
		{
			public bool IsActive;
			public Nomina_Items Items;

			internal bool IsEnabled(Nomina_Items item)
			{
				// The item argument is not read, so every item gets the same answer from IsActive.
				return IsActive;
			}

			internal bool IsItemValid(Nomina_Items item)
			{
				// Validity is checked on the stored Items, not on the argument, so all items share
				// one result.
				return NominaItemsAccessor.IsValid(Items);
			}
		}

		internal sealed class PeriodFlags
		{
			public bool IsFirstPeriod;
			public bool IsLastPeriod;
		}

		internal sealed class MovementsHolder
		{
			public Nomina_Movimientos Movements;
		}

		internal sealed class ItemsFillState
		{
			public int?[] OptionalCodes;
			public int Size;
		}

		internal sealed class DeductionKindFilter
		{
			public int Expected;

			/// <summary>
			/// Passes items whose kind, read through DevengadosDeduciblesAccessor.GetKind, equals
			/// Expected.
			/// </summary>
			internal bool MatchesExpectedKind(Devengados_DeduciblesUI item)
			{
				return DevengadosDeduciblesAccessor.GetKind(item) == Expected;
			}
		}

		internal sealed class PositionsHolder
		{
			public int[] Positions;
		}

		internal sealed class PlantillaQuery
		{
			public int[] Selections;
		}

		internal sealed class MatrixHolder
		{
			public int[] Matrix;
		}

		internal sealed class MovementsHolder2
		{
			public Nomina_Movimientos Movements;
		}

		/// <summary>
		/// Picks one item per group: first by Predicate, then by the cached unset test as a
		/// fallback.
		/// </summary>
		internal sealed class ItemGroupSelector
		{
			public int? OptionalKey;
			public int Key;
			public int Version;
			public int? OptionalFallback;
			public Func<NominaBasesItemsPersonalizadosAndPorContratoUI, bool> Predicate;

			internal NominaBasesItemsPersonalizadosAndPorContratoUI FirstMatchingItem(IGrouping<int, NominaBasesItemsPersonalizadosAndPorContratoUI> group)
			{
				// Predicate is filled in lazily and kept, so a caller-supplied predicate is used
				// as is and later calls reuse MatchesKey without rebinding.
				if (Predicate == null)
				{
					Predicate = MatchesKey;
				}
				NominaBasesItemsPersonalizadosAndPorContratoUI item = group.FirstOrDefault(Predicate);
				if (item == null)
				{
					// Reached only when no item satisfies Predicate; if the cached test also
					// matches nothing, the method returns null.
					item = group.FirstOrDefault(DelegateCache.Instance.IsNominaBaseUnset);
				}
				return item;
			}

			internal bool MatchesKey(NominaBasesItemsPersonalizadosAndPorContratoUI item)
			{
				// The optional key is nullable, so lifted equality makes an item with no key never
				// match Key.
				return NominaBaseItemAccessor.GetOptionalKey(item) == Key;
			}

			internal bool MatchesFallback(NominaBasesItemsPersonalizadosAndPorContratoUI item)
			{
				int key = NominaBaseItemKeyAccessor.GetKey(item);
				// With OptionalFallback set to 5, an item with key 5 passes and one with key 7
				// fails; with OptionalFallback null the key is compared with a second read of
				// itself, which passes whenever GetKey returns the same value twice.
				return key == (OptionalFallback ?? NominaBaseItemKeyAccessor.GetKey(item));
			}
		}

		internal sealed class AmountHolder
		{
			public int Amount;
		}

		internal sealed class PersonalizadasBasesHolder
		{
			public Nomina_Bases_Personalizadas PersonalizedBases;
		}

		internal sealed class ContractBasesHolder
		{
			public Nomina_Bases_PorContrato ContractBases;
		}

		internal sealed class ContractFilter2
		{
			public int Level;
			public int? OptionalLevel;
		}

		internal sealed class PayrollFilter
		{
			public int Quantity;
		}

		internal sealed class DateRangeFilter2
		{
			public DateTime StartDate;
			public DateTime EndDate;
			public int Days;
		}

		internal sealed class IdListFilter
		{
			public int[] Numbers;
		}

		internal sealed class ClasifSaveContext
		{
			public Common Owner;
			public Nomina_Clasificacion Classification;

			internal bool MatchesClassification(Nomina_Clasificacion classification)
			{
				// The lookup uses the id of the stored Classification, not the argument, and keeps
				// only the first result of NominaClasificacionLookup.Find.
				Nomina_Clasificacion existing = NominaClasificacionLookup.Find(Owner, new int[] { NominaClasificacionIdAccessor.GetId(Classification) }).FirstOrDefault();
				if (existing == null)
				{
					// No existing record means no match, so IsMatch is never called with null.
					return false;
				}
				// The decision rests on the record loaded from the lookup, not on the stored
				// Classification itself.
				return NominaClasificacionAccessor.IsMatch(existing);
			}

			internal bool IsClassificationValid(Nomina_Clasificacion classification)
			{
				// Validates the stored Classification; the argument does not affect the result.
				return NominaClasificacionValidator.IsValid(Classification);
			}
		}

		internal sealed class MarkerHolder
		{
			public int Marker;
		}

		internal sealed class AportesNominaParams
		{
			public int First;
			public int Second;
		}

		internal sealed class HeaderValidator
		{
			public int Status;
			public int[] AllowedCodes;
			public string Pattern;
			public string ExpectedText;

			internal bool IsValidHeader(Encabezados header)
			{
				// .Value throws InvalidOperationException when the header has no first date, so
				// callers need headers where it is set.
				DateTime firstDate = EncabezadosDateAccessor.GetFirstDate(header).Value;
				// Both dates use the same format string from resource 27026 and the culture from
				// CultureProvider.GetCulture(), so Pattern and ExpectedText must be written in
				// that format and culture.
				if (firstDate.ToString(ResourceStrings.GetString(27026), CultureProvider.GetCulture()) != Pattern)
				{
					// Short-circuits here, so the second date is read only when the first one
					// matches.
					return false;
				}
				DateTime secondDate = EncabezadosSecondDateAccessor.GetSecondDate(header).Value;
				// As with the first date, .Value throws when the second date is missing, but only
				// on headers that passed the first check.
				return secondDate.ToString(ResourceStrings.GetString(27026), CultureProvider.GetCulture()) == ExpectedText;
			}
		}

		internal sealed class KeysHolder
		{
			public List<int> Keys;
		}

		internal sealed class ComisionesParams
		{
			public int Revision;
		}

		internal sealed class ContractFilter3
		{
			public int[] Tags;
		}

		internal sealed class ClientFilter5
		{
			public int Priority;
		}

		internal sealed class ContratosFilterState
		{
			public int[] Slots;
		}

		internal sealed class AttemptsHolder
		{
			public int Attempts;
		}

		internal sealed partial class LiquidationQuery
		{
			public int ContractId;
			public int PageSize;
			public DateTime? FromDate;
			public DateTime? EndDate;
			/// <summary>
			/// Liquidations starts as null and must be created before anything is added to it.
			/// </summary>
			public List<MovimientosLiqUI> Liquidations;
			/// <summary>
			/// Selector and Applier are delegate fields with no default, so they stay null until a
			/// caller assigns them.
			/// </summary>
			public Func<IGrouping<string, LiquidarVacacionesNomina_Result>, Nomina_Movimientos> Selector;
			public Action<Nomina_Movimientos> Applier;
		}
	}
}
