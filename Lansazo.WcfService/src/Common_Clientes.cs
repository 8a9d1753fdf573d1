/*
 * Supplies the selectors, predicates and row builders that queries over users' roles and tasks,
 * stock, electronic documents, warehouses, balances, units, companies and clients use, along with
 * many small classes whose fields carry values shared by that code. DelegateCache turns grouped
 * user/task rows into a key without the task and a result that gathers the tasks into a list, and
 * it caches its element selector in Selector on first use. ValidationContext, BalanceFilter,
 * UnidadesValidationContext and ClientFilter2 look up their captured record again by id through a
 * query run on Owner and read a flag from the first match. CompanyExportBuilder flattens a company
 * into a sixteen-field tuple, resolving two optional keys to names through Names, and
 * CompanyReportBuilder turns that tuple into one text line. ClientUiMapper, ClientUiPopulator and
 * EntityUiMapper copy fields from view rows into UI objects or build a joined text field from
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// Reduces a role row to the int that InstanceHolder345 returns for it, in the shape of
            /// a Func&lt;UsuariosRolesPerteneceSelect_Result, int&gt;, so it can be passed wherever
            /// such a selector is taken.
            /// </summary>
            internal int MapRoleKey(UsuariosRolesPerteneceSelect_Result role)
            {
                return InstanceHolder345.Get(role);
            }

            /// <summary>
            /// Builds a key from the first eight components of the nine-item row and leaves out the
            /// ninth, the Usuarios_Tareas. Third and Fifth are copied as they are, nulls included,
            /// and the other six are read through accessor singletons. BuildGroupResult unpacks a
            /// key in this same component order, so the two must change together.
            /// </summary>
            internal EightItemTuple<int, bool, int?, bool, int?, bool, string, string> BuildGroupKey(NineItemTuple<int, bool, int?, bool, int?, bool, string, string, Usuarios_Tareas> row)
            {
                return new EightItemTuple<int, bool, int?, bool, int?, bool, string, string>(EagerBeaconTwoSingleton.Get(row), EagerCedarTwoSingleton.Get(row), row.Third, EagerDeltaTwoSingleton.Get(row), row.Fifth, EagerEmberTwoSingleton.Get(row), EagerFalconTwoSingleton.Get(row), EagerGladeTwoSingleton.Get(row));
            }

            /// <summary>
            /// Turns one group back into a nine-field record: the eight key components in their key
            /// order, followed by a list holding every element of the group mapped through
            /// MapTaskRow. For example, a group of three rows gives a record whose last field is a
            /// List of three Usuarios_Tareas.
            /// </summary>
            internal NineItemRecord<int, bool, int?, bool, int?, bool, string, string, List<Usuarios_Tareas>> BuildGroupResult(IGrouping<EightItemTuple<int, bool, int?, bool, int?, bool, string, string>, NineItemTuple<int, bool, int?, bool, int?, bool, string, string, Usuarios_Tareas>> group)
            {
                int first = EagerHarborTwoSingleton.Get(group.Key);
                bool second = EagerIslandTwoSingleton.Get(group.Key);
                int? third = group.Key.Third;
                bool fourth = EagerJuniperTwoSingleton.Get(group.Key);
                int? fifth = group.Key.Fifth;
                bool sixth = EagerKettleTwoSingleton.Get(group.Key);
                string seventh = EagerLanternTwoSingleton.Get(group.Key);
                string eighth = EagerMeadowTwoSingleton.Get(group.Key);
                // Selector is a cached delegate that is read into a local first. It is created
                // only when it is still null, so later groups reuse the same delegate instead of
                // allocating a new one for each call. If two calls find it null at once, each
                // creates one; both point at Instance.MapTaskRow, and the later write stays.
                Func<NineItemTuple<int, bool, int?, bool, int?, bool, string, string, Usuarios_Tareas>, Usuarios_Tareas> selector = Selector;
                if (selector == null)
                {
                    // The delegate is bound to Instance, not to this, so the cached selector does
                    // not depend on which DelegateCache object called it.
                    selector = Instance.MapTaskRow;
                    Selector = selector;
                }
                // ToList copies the group's elements at once, in the order the group yields them,
                // so the record holds no lazy query over the group.
                return new NineItemRecord<int, bool, int?, bool, int?, bool, string, string, List<Usuarios_Tareas>>(first, second, third, fourth, fifth, sixth, seventh, eighth, group.Select(selector).ToList());
            }

            /// <summary>
            /// Returns the Usuarios_Tareas carried by a grouped row, as read by
            /// EagerNectarTwoSingleton. This is the element selector that BuildGroupResult caches.
            /// </summary>
            internal Usuarios_Tareas MapTaskRow(NineItemTuple<int, bool, int?, bool, int?, bool, string, string, Usuarios_Tareas> row)
            {
                return EagerNectarTwoSingleton.Get(row);
            }

            /// <summary>
            /// Reads a nullable int from a task, so callers must be ready for rows that give null.
            /// </summary>
            internal int? SelectTaskId(Usuarios_Tareas task)
            {
                return EagerOrchardTwoSingleton.Get(task);
            }

            /// <summary>
            /// Identity selector: returns the stock row it is given, null included.
            /// </summary>
            internal GetInventarios_Existencia_Recursos_Result PassThroughStock(GetInventarios_Existencia_Recursos_Result stock)
            {
                return stock;
            }

            /// <summary>
            /// Reads an int from a DocElectronicos_DocRecursos through EagerPebbleTwoSingleton.
            /// </summary>
            internal int CountDocResources(DocElectronicos_DocRecursos resource)
            {
                return EagerPebbleTwoSingleton.Get(resource);
            }
        }

        /// <summary>
        /// Carries one Clientes_Prospectos reference inside an object, so every piece of code that
        /// holds this instance reads and writes the same value.
        /// </summary>
        internal sealed class ProspectHolder
        {
            public Clientes_Prospectos Prospect;
        }

        /// <summary>
        /// Pairs an array of codes with an optional key. Key may be null, and Codes is not set
        /// here.
        /// </summary>
        internal sealed class CodeFilterHolder
        {
            public int[] Codes;
            public int? Key;
        }

        internal sealed class ProductIdsHolder
        {
            public int[] ProductIds;
        }

        internal sealed class QuantityHolder
        {
            public int Quantity;
        }

        internal sealed class BranchIdsHolder
        {
            public int[] BranchIds;
        }

        internal sealed class StockCountHolder
        {
            public int StockCount;
        }

        internal sealed class UnitIdsHolder
        {
            public int[] UnitIds;
        }

        internal sealed class UnitCountHolder
        {
            public int UnitCount;
        }

        internal sealed class OptionalIdHolder
        {
            public int? OptionalId;
        }

        internal sealed class WarehouseIdsHolder
        {
            public int[] WarehouseIds;
        }

        internal sealed class WarehouseIdHolder
        {
            public int WarehouseId;
        }

        internal sealed class BalanceIdsHolder
        {
            public int[] BalanceIds;
        }

        internal sealed class BalanceIdHolder
        {
            public int BalanceId;
        }

        internal sealed class ItemIdsHolder
        {
            public int[] ItemIds;
        }

        internal sealed class ItemIdHolder
        {
            public int ItemId;
        }

        /// <summary>
        /// Holds the array of unit ids used as a filter. It is null until assigned.
        /// </summary>
        internal sealed class IdFilter
        {
            public int[] UnitIdList;
        }

        /// <summary>
        /// Owner is the Common instance whose query performs the lookup. Warehouse is the record
        /// that both predicates check, whatever candidate they are handed.
        /// </summary>
        internal sealed class ValidationContext
        {
            public Common Owner;
            public Inventarios_Bodegas Warehouse;

            /// <summary>
            /// Ignores candidate. It builds an id array sized by Lookup.GetInt(1) and places
            /// Warehouse's id at index Lookup.GetInt(0), so the answer depends only on Warehouse
            /// and on what the query returns for that id.
            /// </summary>
            internal bool MatchesWarehouse(Inventarios_Bodegas candidate)
            {
                Common owner = Owner;
                int[] ids = new int[Lookup.GetInt(1)];
                ids[Lookup.GetInt(0)] = RecordIdGetter.Get(Warehouse);
                // Runs the query on owner with the id array and keeps the first match, or null
                // when the query yields no rows.
                Inventarios_Bodegas found = EagerQuarryTwoSingleton.Invoke(owner, ids).FirstOrDefault();
                // With no match, the result is whether Lookup.GetInt(0) is non-zero, not a literal
                // false.
                if (found == null)
                {
                    return Lookup.GetInt(0) != 0;
                }
                // With a match, the bool read from the stored record is returned, not the flag on
                // the in-memory Warehouse.
                return EagerRidgeTwoSingleton.Get(found);
            }

            /// <summary>
            /// Reads the flag from the captured Warehouse and not from candidate, so within one
            /// context every candidate gets the same answer.
            /// </summary>
            internal bool IsActiveWarehouse(Inventarios_Bodegas candidate)
            {
                return EagerSummitTwoSingleton.Get(Warehouse);
            }
        }

        internal sealed class BodegaIdFilter
        {
            public int WarehouseKey;
        }

        internal sealed class BodegaIdsFilter
        {
            public int[] WarehouseList;
        }

        internal sealed class BalanceListHolder
        {
            public int[] BalanceList;
        }

        /// <summary>
        /// Works the same way as ValidationContext, but for Inventarios_Balanzas, whose flag is a
        /// nullable bool.
        /// </summary>
        internal sealed class BalanceFilter
        {
            public Common Owner;
            public Inventarios_Balanzas Balance;

            internal bool MatchesBalance(Inventarios_Balanzas candidate)
            {
                Common owner = Owner;
                int[] ids = new int[Lookup.GetInt(1)];
                ids[Lookup.GetInt(0)] = BalanzaIdGetter.Get(Balance);
                Inventarios_Balanzas found = EagerThistleTwoSingleton.Invoke(owner, ids).FirstOrDefault();
                // A missing record and a found record with a null flag both reach the resolver as
                // null, so NullableBoolResolver decides both cases the same way.
                bool? status;
                if (found != null)
                {
                    status = FrostyAnchorTwoSingleton.Get(found);
                }
                else
                {
                    status = null;
                }
                return NullableBoolResolver.Resolve(ref status);
            }

            internal bool IsActiveBalance(Inventarios_Balanzas candidate)
            {
                // Reads the captured Balance's nullable flag, not candidate's, and applies the
                // same null resolution as MatchesBalance.
                bool? status = FrostyBeaconTwoSingleton.Get(Balance);
                return NullableBoolResolver.Resolve(ref status);
            }
        }

        internal sealed class BalanceKeyHolder
        {
            public int BalanceKey;
        }

        internal sealed class BalanceSelection
        {
            public int[] BalanceSelectionIds;
        }

        internal sealed class UnidadesIdsFilter
        {
            public int[] UnitList;
        }

        /// <summary>
        /// Works the same way as ValidationContext, for Inventarios_Unidades: Owner runs the query
        /// and Unit is the record that is checked.
        /// </summary>
        internal sealed class UnidadesValidationContext
        {
            public Common Owner;
            public Inventarios_Unidades Unit;

            /// <summary>
            /// Looks up Unit again by its id and returns the first match's flag. With no match it
            /// returns Lookup.GetInt(0) != 0. The candidate argument is not read.
            /// </summary>
            internal bool MatchesUnit(Inventarios_Unidades candidate)
            {
                Common owner = Owner;
                int[] ids = new int[Lookup.GetInt(1)];
                ids[Lookup.GetInt(0)] = UnidadIdGetter.Get(Unit);
                Inventarios_Unidades found = UnidadesQuery.Invoke(owner, ids).FirstOrDefault();
                if (found == null)
                {
                    return Lookup.GetInt(0) != 0;
                }
                return FrostyCedarTwoSingleton.Get(found);
            }

            /// <summary>
            /// Gives each candidate the flag of the captured Unit.
            /// </summary>
            internal bool IsActiveUnit(Inventarios_Unidades candidate)
            {
                return FrostyDeltaTwoSingleton.Get(Unit);
            }
        }

        internal sealed class UnidadIdFilter
        {
            public int UnitId;
        }

        internal sealed class UnitOptionalHolder
        {
            public int? OptionalUnitId;
        }

        internal sealed class UnitIdFilter
        {
            public int[] UnitSelectionIdList;
        }

        /// <summary>
        /// Three separate int counters plus a company id array, kept in one object so that code
        /// holding the same instance shares their values.
        /// </summary>
        internal sealed class CompanyCountersHolder
        {
            public int FirstCount;
            public int SecondCount;
            public int ThirdCount;
            public int[] CompanyIds;
        }

        internal sealed class CompanyIdsHolder
        {
            public int[] CompanyIdList;
        }

        internal sealed class CompanyIdHolder
        {
            public int CompanyId;
        }

        internal sealed class CompanyListHolder
        {
            public int[] CompanyList;
        }

        internal sealed class CompanyCodeHolder
        {
            public int CompanyCode;
        }

        internal sealed class CompanyExportBuilder
        {
            public int Index;
            /// <summary>
            /// Maps int keys to the names that BuildCompanyRow puts in place of its two optional
            /// keys.
            /// </summary>
            public Dictionary<int, string> Names;

            /// <summary>
            /// Flattens one Empresas into a sixteen-field tuple. The order of the constructor
            /// arguments defines the layout that CompanyReportBuilder reads; its Item5, Item10 and
            /// Item14 are the int? fields.
            /// </summary>
            internal Tuple16<string, string, string, string, int?, string, string, string, string, int?, string, string, string, int?, string, string> BuildCompanyRow(Empresas company)
            {
                string first = FrostyEmberTwoSingleton.Get(company);
                string second = FrostyFalconTwoSingleton.Get(company);
                // Reads an optional key, passes it through NullableValueReader.Read and looks the
                // result up in Names with InstanceHolder255.Find. The name found becomes the third
                // field.
                int? key = FrostyGladeTwoSingleton.Get(company);
                string third = InstanceHolder255.Find(Names, NullableValueReader.Read(ref key));
                string fourth = FrostyHarborTwoSingleton.Get(company);
                int? fifth = FrostyIslandTwoSingleton.Get(company);
                string sixth = FrostyJuniperTwoSingleton.Get(company);
                string seventh = FrostyKettleTwoSingleton.Get(company);
                string eighth = FrostyLanternTwoSingleton.Get(company);
                string ninth = FrostyMeadowTwoSingleton.Get(company);
                int? tenth = FrostyNectarTwoSingleton.Get(company);
                string eleventh = FrostyOrchardTwoSingleton.Get(company);
                string twelfth = FrostyPebbleTwoSingleton.Get(company);
                // Reuses key for the second optional key, whose name becomes the thirteenth field.
                // The first key has already been consumed, so overwriting it loses nothing.
                key = FrostyQuarryTwoSingleton.Get(company);
                return new Tuple16<string, string, string, string, int?, string, string, string, string, int?, string, string, string, int?, string, string>(first, second, third, fourth, fifth, sixth, seventh, eighth, ninth, tenth, eleventh, twelfth, InstanceHolder255.Find(Names, NullableValueReader.Read(ref key)), FrostyRidgeTwoSingleton.Get(company), FrostySummitTwoSingleton.Get(company), FrostyThistleTwoSingleton.Get(company));
            }
        }

        internal sealed class CompanyReportBuilder
        {
            /// <summary>
            /// Holds the text from the most recent BuildReport call. Each call replaces it.
            /// </summary>
            public string Report;

            /// <summary>
            /// Fills a string array sized by Lookup.GetInt(133) at indices taken from Lookup, then
            /// joins it. Where each piece lands in the output follows the index returned, not the
            /// order of these statements, and unassigned slots stay null, which string.Concat
            /// treats as empty.
            /// </summary>
            internal void BuildReport(Tuple16<string, string, string, string, int?, string, string, string, string, int?, string, string, string, int?, string, string> row)
            {
                string[] parts = new string[Lookup.GetInt(133)];
                parts[Lookup.GetInt(0)] = StringSanitizer.Sanitize(GildedAnchorTwoSingleton.Get(row));
                parts[Lookup.GetInt(1)] = ResourceStrings.Get(27830);
                parts[Lookup.GetInt(5)] = StringSanitizer.Sanitize(GildedBeaconTwoSingleton.Get(row));
                parts[Lookup.GetInt(4)] = ResourceStrings.Get(37829);
                parts[Lookup.GetInt(9)] = StringSanitizer.Sanitize(GildedCedarTwoSingleton.Get(row));
                parts[Lookup.GetInt(10)] = ResourceStrings.Get(27830);
                parts[Lookup.GetInt(11)] = GildedDeltaTwoSingleton.Get(row);
                // Uses the same sanitized value as the slot above. Only when it equals
                // ResourceStrings.Get(37827) does this slot get a prefix plus the
                // CancelacionCuentasLookup text for Item5; otherwise it is empty.
                parts[Lookup.GetInt(12)] = StringSanitizer.Sanitize(GildedCedarTwoSingleton.Get(row)) == ResourceStrings.Get(37827) ? string.Concat(ResourceStrings.Get(23317), CancelacionCuentasLookup.Get(row.Item5)) : string.Empty;
                parts[Lookup.GetInt(13)] = ResourceStrings.Get(37829);
                parts[Lookup.GetInt(14)] = StringSanitizer.Sanitize(GildedEmberTwoSingleton.Get(row));
                parts[Lookup.GetInt(15)] = ResourceStrings.Get(21807);
                parts[Lookup.GetInt(16)] = StringSanitizer.Sanitize(GildedFalconTwoSingleton.Get(row));
                parts[Lookup.GetInt(17)] = ResourceStrings.Get(27830);
                parts[Lookup.GetInt(18)] = StringSanitizer.Sanitize(GildedGladeTwoSingleton.Get(row));
                parts[Lookup.GetInt(19)] = ResourceStrings.Get(37829);
                parts[Lookup.GetInt(20)] = GildedHarborTwoSingleton.Get(row);
                parts[Lookup.GetInt(8)] = ResourceStrings.Get(27830);
                // Item10 is an int?, and a null value's ToString gives an empty string, so a
                // missing number leaves a blank between separators.
                parts[Lookup.GetInt(118)] = row.Item10.ToString();
                parts[Lookup.GetInt(119)] = ResourceStrings.Get(21807);
                parts[Lookup.GetInt(120)] = StringSanitizer.Sanitize(GildedIslandTwoSingleton.Get(row));
                parts[Lookup.GetInt(102)] = ResourceStrings.Get(27830);
                parts[Lookup.GetInt(126)] = StringSanitizer.Sanitize(GildedJuniperTwoSingleton.Get(row));
                parts[Lookup.GetInt(127)] = ResourceStrings.Get(37829);
                parts[Lookup.GetInt(128)] = StringSanitizer.Sanitize(GildedKettleTwoSingleton.Get(row));
                parts[Lookup.GetInt(129)] = ResourceStrings.Get(27830);
                parts[Lookup.GetInt(130)] = GildedLanternTwoSingleton.Get(row);
                // Same rule as the earlier conditional slot, applied to the Kettle value and
                // Item14.
                parts[Lookup.GetInt(131)] = StringSanitizer.Sanitize(GildedKettleTwoSingleton.Get(row)) == ResourceStrings.Get(37827) ? string.Concat(ResourceStrings.Get(23317), CancelacionCuentasLookup.Get(row.Item14)) : string.Empty;
                parts[Lookup.GetInt(132)] = ResourceStrings.Get(37829);
                parts[Lookup.GetInt(121)] = StringSanitizer.Sanitize(GildedMeadowTwoSingleton.Get(row));
                Report = string.Concat(parts);
            }
        }

        internal sealed class FlagHolder
        {
            public bool Flag;
        }

        internal sealed class CounterHolder
        {
            public int Counter;
        }

        internal sealed class PairCounterHolder
        {
            public int First;
            public int Second;
        }

        internal sealed class CompanyFilter
        {
            public int Value19;
        }

        internal sealed class LoteIdsFilter
        {
            public int[] Values;
        }

        internal sealed class LotFilter
        {
            public string Name;
            public int Code;
        }

        internal sealed class ClientFilterState
        {
            /// <summary>
            /// Pairs the owning Common instance with an active flag for code that holds this state.
            /// </summary>
            public Common Owner;
            public bool IsActive;
        }

        internal sealed class ClientIdsFilter
        {
            public int[] ClientIds;
            public Common Owner;
        }

        internal sealed class ClientIdListHolder
        {
            public int[] ClientIdList;
        }

        internal sealed class ClientIdHolder
        {
            public int ClientId;
        }

        internal sealed class ClientCodeHolder
        {
            public int ClientCode;
        }

        internal sealed class ClientNameHolder
        {
            public string ClientName;
            public int ClientNumber;
        }

        /// <summary>
        /// Owner runs the lookup query, Client is the record both predicates check, and ClientIds
        /// is the id list tested by ContainsClientId.
        /// </summary>
        internal sealed class ClientFilter2
        {
            public Common Owner;
            public Clientes Client;
            public int[] ClientIds;

            /// <summary>
            /// Same pattern as MatchesWarehouse: it looks Client up again by id through
            /// ClientesQuery and returns the first match's flag, or Lookup.GetInt(0) != 0 when
            /// nothing matches. The candidate argument is not read.
            /// </summary>
            internal bool MatchesClient(Clientes candidate)
            {
                Common owner = Owner;
                int[] ids = new int[Lookup.GetInt(1)];
                ids[Lookup.GetInt(0)] = ClienteIdGetter.Get(Client);
                Clientes found = ClientesQuery.Invoke(owner, ids).FirstOrDefault();
                if (found == null)
                {
                    return Lookup.GetInt(0) != 0;
                }
                return GildedNectarTwoSingleton.Get(found);
            }

            /// <summary>
            /// Returns the captured Client's status for every candidate.
            /// </summary>
            internal bool IsActiveClient(Clientes candidate)
            {
                return ClienteStatusReader.Get(Client);
            }

            /// <summary>
            /// Uses Enumerable.Contains, which throws ArgumentNullException if ClientIds was never
            /// assigned.
            /// </summary>
            internal bool ContainsClientId(int id)
            {
                return ClientIds.Contains(id);
            }
        }

        internal sealed class ClientHolder
        {
            public Clientes Client;
        }

        internal sealed class ClientEmployeeHolder
        {
            public Clientes_Empleados ClientEmployee;
        }

        internal sealed class ClienteDireccionFilter
        {
            public int EmployeeId;
        }

        internal sealed class ClienteTributosFilter
        {
            public int EmployeeCode;
        }

        internal sealed class EmployeeCountHolder
        {
            public int EmployeeCount;
        }

        internal sealed class ClientRecordHolder
        {
            public string Name;
            public int FirstId;
            public int SecondId;
            public int ThirdId;
        }

        internal sealed class ClientFilter3
        {
            public int[] ClientIdArray;
        }

        internal sealed class ClientFlagsHolder
        {
            public int[] ClientIds;
            public bool IsActive;
            public Common Owner;
            public bool IsVisible;
        }

        /// <summary>
        /// ClientIds is not read by MapClientUi. Owner supplies the pnk separator used when the
        /// text field is empty.
        /// </summary>
        internal sealed class ClientUiMapper
        {
            public int[] ClientIds;
            public Common Owner;

            /// <summary>
            /// Creates a new ClientesUI and copies the view row's fields into it one setter at a
            /// time. The client row is not changed.
            /// </summary>
            internal ClientesUI MapClientUi(VClientes client)
            {
                ClientesUI ui = GildedRidgeTwoSingleton.Create();
                GildedSummitTwoSingleton.Set(ui, VClienteIdReader.Read(client));
                HollowAnchorTwoSingleton.Set(ui, GildedThistleTwoSingleton.Get(client));
                // If the row's text field is empty according to StringEmptyChecker2, it builds a
                // fallback: one field, Owner.pnk, then DateFormatter2 applied to two other fields
                // joined by ResourceStrings.Get(27830). Otherwise the text field is used as it is.
                // Owner is only read on the fallback path.
                HollowDeltaTwoSingleton.Set(ui, StringEmptyChecker2.IsEmpty(GildedPebbleTwoSingleton.Get(client)) ? string.Concat(GildedThistleTwoSingleton.Get(client), Owner.pnk, DateFormatter2.Format(string.Concat(HollowBeaconTwoSingleton.Get(client), ResourceStrings.Get(27830), HollowCedarTwoSingleton.Get(client)))) : GildedPebbleTwoSingleton.Get(client));
                HollowFalconTwoSingleton.Set(ui, HollowEmberTwoSingleton.Get(client));
                ClientUiFieldSetterA.Set(ui, HollowGladeTwoSingleton.Get(client));
                HollowHarborTwoSingleton.Set(ui, ClientFieldGetterA.Get(client));
                HollowJuniperTwoSingleton.Set(ui, HollowIslandTwoSingleton.Get(client));
                HollowLanternTwoSingleton.Set(ui, HollowKettleTwoSingleton.Get(client));
                HollowNectarTwoSingleton.Set(ui, HollowMeadowTwoSingleton.Get(client));
                HollowOrchardTwoSingleton.Set(ui, ClientFieldGetterB.Get(client));
                HollowQuarryTwoSingleton.Set(ui, HollowPebbleTwoSingleton.Get(client));
                HollowSummitTwoSingleton.Set(ui, HollowRidgeTwoSingleton.Get(client));
                // The UI setters take nullable values, so the plain bool and int read from the row
                // are wrapped. These two UI fields are therefore never null after mapping.
                ClientUiFlagSetter.Set(ui, new bool?(HollowThistleTwoSingleton.Get(client)));
                ClientUiNumberSetter.Set(ui, new int?(IvoryAnchorTwoSingleton.Get(client)));
                IvoryCedarTwoSingleton.Set(ui, IvoryBeaconTwoSingleton.Get(client));
                ClientUiFieldSetterB.Set(ui, IvoryDeltaTwoSingleton.Get(client));
                IvoryEmberTwoSingleton.Set(ui, ClientFieldGetterC.Get(client));
                ClientUiFieldSetterC.Set(ui, ClientFieldGetterD.Get(client));
                IvoryGladeTwoSingleton.Set(ui, IvoryFalconTwoSingleton.Get(client));
                IvoryHarborTwoSingleton.Set(ui, GildedQuarryTwoSingleton.Get(client));
                return ui;
            }
        }

        internal sealed class ClientUiPopulator
        {
            /// <summary>
            /// Properties lists the VClientes properties whose values are joined. Mapper supplies
            /// Owner, and through it the separator pnk.
            /// </summary>
            public PropertyInfo[] Properties;
            public ClientUiMapper Mapper;

            /// <summary>
            /// Rebuilds the row's text field by clearing it, then appending each visited property's
            /// value followed by Owner.pnk, and finally dropping a trailing separator. If the loop
            /// visits values "A", null and 7 with a separator of "|", the field goes "A|", "A||",
            /// "A||7|" and ends as "A||7".
            /// </summary>
            internal void PopulateClientFields(VClientes client)
            {
                VClienteTextSetter.Set(client, "");
                PropertyInfo[] properties = Properties;
                for (int index = Lookup.GetInt(0); index < properties.Length; index += Lookup.GetInt(1))
                {
                    PropertyInfo property = properties[index];
                    object value = property.GetValue(client, null);
                    // A null property value becomes an empty string, so it still adds a separator
                    // and keeps the positions of the later values.
                    if (value == null)
                    {
                        value = "";
                    }
                    string text = value.ToString();
                    VClienteTextSetter.Set(client, string.Concat(GildedPebbleTwoSingleton.Get(client), text, Mapper.Owner.pnk));
                }
                // Trims only when the text is not empty and its last single character equals pnk.
                // A pnk longer than one character never equals a single character, so nothing is
                // trimmed in that case.
                if (GildedPebbleTwoSingleton.Get(client).Length > Lookup.GetInt(0))
                {
                    char lastChar = GildedPebbleTwoSingleton.Get(client).Last();
                    if (lastChar.ToString() == Mapper.Owner.pnk)
                    {
                        VClienteTextSetter.Set(client, GildedPebbleTwoSingleton.Get(client).Substring(Lookup.GetInt(0), GildedPebbleTwoSingleton.Get(client).Length - Lookup.GetInt(1)));
                    }
                }
            }
        }

        internal sealed class ClientFilter4
        {
            public int RowId;
        }

        internal sealed class ComboFilter
        {
            public int[] RowIds;
            public Common Owner;
            public bool IsActive;
        }

        internal sealed class ClientIdFilter
        {
            public int[] RowIdList;
            public Common Owner;
        }

        internal sealed class ComboFilter2
        {
            public bool IsActive;
        }

        internal sealed class CompanyFilter2
        {
            public int? Value;
        }

        internal sealed class ClienteTiposFilter
        {
            public int RowId;
        }

        internal sealed class ClienteResFiscalFilter
        {
            public int RowCount;
        }

        internal sealed class ClienteTipoTributoFilter
        {
            public int RowIndex;
        }

        internal sealed class ClienteTiposIdsFilter
        {
            public int[] RowIdArray;
        }

        internal sealed class ClienteEspecialFilter
        {
            public int RowNumber;
        }

        internal sealed class ClienteContactosFilter
        {
            public int RowCode;
        }

        internal sealed class RowListHolder
        {
            public int[] RowList;
        }

        internal sealed class ClientesEmpleadosClosure
        {
            public int[] RowSelectionIds;
        }

        internal sealed class CodigosBancosClosure
        {
            public int RowCounter;
        }

        internal sealed class CuentasEmpleadosClosure
        {
            public int RowTotal;
        }

        internal sealed class EntityUiMapper
        {
            /// <summary>
            /// IsVisible decides the flag set on each mapped entity. OptionalId and Owner are not
            /// read by MapEntityUi.
            /// </summary>
            public int? OptionalId;
            public Common Owner;
            public bool IsVisible;

            /// <summary>
            /// Builds one EntidadBaseUI from a five-field row. It sets a flag, joins the text, the
            /// formatted amount and two formatted dates into the result text, and copies the id.
            /// </summary>
            internal EntidadBaseUI MapEntityUi(Quintet<int, string, decimal, DateTime, DateTime> row)
            {
                EntidadBaseUI entity = EntityFactory.Create();
                // The flag is true when IsVisible, taken as 1 or 0, equals Lookup.GetInt(0).
                EntityFlagSetter.Set(entity, (IsVisible ? 1 : 0) == Lookup.GetInt(0));
                // As in BuildReport, the pieces are placed at indices taken from Lookup, and any
                // slot left unassigned joins as empty.
                string[] parts = new string[Lookup.GetInt(12)];
                parts[Lookup.GetInt(0)] = QuintetTextReader.Get(row);
                parts[Lookup.GetInt(1)] = ResourceStrings.Get(31809);
                decimal amount = QuintetAmountReader.Get(row);
                // The amount is formatted with a format string from ResourceStrings. No culture is
                // passed, so the current culture's separators apply.
                parts[Lookup.GetInt(5)] = amount.ToString(ResourceStrings.Get(37839));
                parts[Lookup.GetInt(4)] = ResourceStrings.Get(37846);
                DateTime date = IvoryKettleTwoSingleton.Get(row);
                // date is passed by reference to the formatter and is then reused for the row's
                // second date.
                parts[Lookup.GetInt(9)] = BriskOrchardTwoSingleton.Format(ref date);
                parts[Lookup.GetInt(10)] = ResourceStrings.Get(37852);
                date = IvoryLanternTwoSingleton.Get(row);
                parts[Lookup.GetInt(11)] = BriskOrchardTwoSingleton.Format(ref date);
                ResultErrorSetter.Set(entity, string.Concat(parts));
                EntityIdSetter.Set(entity, IvoryJuniperTwoSingleton.Get(row));
                return entity;
            }
        }
    }
}
