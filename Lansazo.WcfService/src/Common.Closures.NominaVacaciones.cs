/*
 * Each group of vacation-liquidation result rows becomes one Nomina_Movimientos in
 * LiquidationQuery.Build. Build takes identifiers and dates from the group's first row, fills
 * several amount fields by summing per-row selectors over the whole group, and copies ContractId,
 * PageSize, FromDate and EndDate from the query instance. The six sum selectors are created once
 * and kept in static DelegateCache fields, so later calls reuse them. AddMovement wraps a built
 * movement in a MovimientosLiqUI item and hands it, together with the Liquidations list, to
 * jrx.aqbw. The remaining nested classes carry captured values into predicates and callbacks, and
 * a few also hold the matching or saving logic those callbacks run.
 */
namespace Lansazo.WcfService {
    public partial class Common {
        internal sealed partial class LiquidationQuery {

            /// <summary>
            /// Builds one movement from a non-empty group. The first call to Enumerable.First
            /// throws InvalidOperationException on an empty group, before anything else is read.
            /// The instance members ContractId, PageSize, FromDate and EndDate are read when Build
            /// runs, so they must be set before it is called. Every amount field is a sum over all
            /// rows of the group, not a value taken from a single row.
            /// </summary>
            internal Lansazo.DataAccess.Nomina_Movimientos Build(System.Linq.IGrouping<string, Lansazo.DataAccess.LiquidarVacacionesNomina_Result> group) {
                // Every setter call below writes into this one object. The method returns that
                // same instance, so nothing is copied along the way.
                Lansazo.DataAccess.Nomina_Movimientos movement = global::jrd.aqai();
                global::jre.aqak(movement, ContractId);
                // This is the first First call on the group, so an empty group fails here. The
                // integer is read from the group's first row, and ResultMatchFilter.Matches later
                // compares the same value against ExpectedCode.
                global::jrf.aqam(movement, global::FirstIntValueGetter.afpe(System.Linq.Enumerable.First <Lansazo.DataAccess.LiquidarVacacionesNomina_Result>(group)));
                global::jrg.aqao(movement, PageSize);
                Lansazo.DataAccess.Nomina_Movimientos valueTarget = movement;
                System.Linq.IGrouping<string, Lansazo.DataAccess.LiquidarVacacionesNomina_Result> valueSource = group;
                // The selector comes from a static cache that is shared by every Build call. When
                // the slot is still null, the branch below creates a delegate bound to
                // DelegateCache.Instance.ReadVacacionesAmountOne and stores it. Every later call
                // then reuses that stored delegate and allocates no new one.
                System.Func < Lansazo.DataAccess.LiquidarVacacionesNomina_Result, decimal > valueSelector = DelegateCache.VacacionesMontoSelector1;

                if ( ( valueSelector == null ? 0 : 1 ) == 0 ) {
                    valueSelector = new System.Func < Lansazo.DataAccess.LiquidarVacacionesNomina_Result, decimal > ( DelegateCache.Instance.ReadVacacionesAmountOne );
                    DelegateCache.VacacionesMontoSelector1 = valueSelector;
                }

                // Enumerable.Sum over decimals adds the selected amount of every row in the group.
                // For example, rows yielding 100 and 250 give 350. An empty sequence gives 0, and
                // a total beyond decimal's range throws OverflowException.
                global::EntityUpdater.affs(valueTarget, System.Linq.Enumerable.Sum<Lansazo.DataAccess.LiquidarVacacionesNomina_Result>(valueSource, valueSelector));
                // FirstOrDefault cannot return null here, because First already succeeded on this
                // same group. It yields the same first row that jrh.aqaq then reads.
                global::jri.aqas(movement, global::jrh.aqaq(System.Linq.Enumerable.FirstOrDefault<Lansazo.DataAccess.LiquidarVacacionesNomina_Result>(group)));
                // The value from Lookup.GetInt(1) is wrapped as a nullable int because the setter
                // takes int?. The same lookup value is reused later as a boolean and as a short,
                // so changing that entry affects all three fields.
                global::jrj.aqau(movement, new System.Nullable<int>( ( global::Lookup.GetInt(1)) ));
                Lansazo.DataAccess.Nomina_Movimientos amountTarget = movement;
                System.Linq.IGrouping<string, Lansazo.DataAccess.LiquidarVacacionesNomina_Result> firstSource = group;
                // This is the second cached selector slot. It follows the same create-once pattern
                // as the first slot, but it is bound to ReadVacacionesAmountTwo.
                System.Func < Lansazo.DataAccess.LiquidarVacacionesNomina_Result, decimal > firstSelector = DelegateCache.VacacionesMontoSelector2;

                if ( ( firstSelector == null ? 0 : 1 ) == 0 ) {
                    firstSelector = new System.Func < Lansazo.DataAccess.LiquidarVacacionesNomina_Result, decimal > ( DelegateCache.Instance.ReadVacacionesAmountTwo );
                    DelegateCache.VacacionesMontoSelector2 = firstSelector;
                }
                // firstAmount is the group total from the second selector, combined through
                // SingletonHolder048.zmk with a decimal built from Lookup.GetInt(103). That same
                // lookup value is used again for thirdAmount and for the field set by jrl.aqay, so
                // all three change together.
                decimal firstAmount = global::SingletonHolder048.zmk(System.Linq.Enumerable.Sum<Lansazo.DataAccess.LiquidarVacacionesNomina_Result>(firstSource, firstSelector), new System.Decimal (global::Lookup.GetInt(103)));
                System.Linq.IGrouping<string, Lansazo.DataAccess.LiquidarVacacionesNomina_Result> secondSource = group;
                System.Func < Lansazo.DataAccess.LiquidarVacacionesNomina_Result, decimal > secondSelector = DelegateCache.VacacionesMontoSelector3;

                if ( ( secondSelector == null ? 0 : 1 ) == 0 ) {
                    secondSelector = new System.Func < Lansazo.DataAccess.LiquidarVacacionesNomina_Result, decimal > ( DelegateCache.Instance.ReadVacacionesAmountThree );
                    DelegateCache.VacacionesMontoSelector3 = secondSelector;
                }
                // The stored nullable decimal is built in two steps. SingletonHolder032.zla first
                // combines firstAmount with the third selector's group total. The result is then
                // written into the movement through jrk.aqaw.
                global::jrk.aqaw(amountTarget, new System.Nullable < System.Decimal >(global::SingletonHolder032.zla(firstAmount, System.Linq.Enumerable.Sum<Lansazo.DataAccess.LiquidarVacacionesNomina_Result>(secondSource, secondSelector))));
                Lansazo.DataAccess.Nomina_Movimientos markTarget = movement;
                System.Linq.IGrouping<string, Lansazo.DataAccess.LiquidarVacacionesNomina_Result> thirdSource = group;
                System.Func < Lansazo.DataAccess.LiquidarVacacionesNomina_Result, decimal > thirdSelector = DelegateCache.VacacionesMontoSelector4;

                if ( ( thirdSelector == null ? 0 : 1 ) == 0 ) {
                    thirdSelector = new System.Func < Lansazo.DataAccess.LiquidarVacacionesNomina_Result, decimal > ( DelegateCache.Instance.ReadVacacionesAmountFour );
                    DelegateCache.VacacionesMontoSelector4 = thirdSelector;
                }
                // Same shape as firstAmount, but using the fourth selector. The zmk call and the
                // Lookup.GetInt(103) operand are identical to those used for firstAmount.
                decimal thirdAmount = global::SingletonHolder048.zmk(System.Linq.Enumerable.Sum<Lansazo.DataAccess.LiquidarVacacionesNomina_Result>(thirdSource, thirdSelector), new System.Decimal (global::Lookup.GetInt(103)));
                System.Linq.IGrouping<string, Lansazo.DataAccess.LiquidarVacacionesNomina_Result> fourthSource = group;
                System.Func < Lansazo.DataAccess.LiquidarVacacionesNomina_Result, decimal > fourthSelector = DelegateCache.VacacionesMontoSelector5;

                if ( ( fourthSelector == null ? 0 : 1 ) == 0 ) {
                    fourthSelector = new System.Func < Lansazo.DataAccess.LiquidarVacacionesNomina_Result, decimal > ( DelegateCache.Instance.ReadVacacionesAmountFive );
                    DelegateCache.VacacionesMontoSelector5 = fourthSelector;
                }
                global::EntityMarker.afig(markTarget, global::SingletonHolder032.zla(thirdAmount, System.Linq.Enumerable.Sum<Lansazo.DataAccess.LiquidarVacacionesNomina_Result>(fourthSource, fourthSelector)));
                // The constant from Lookup.GetInt(103) is written directly into the movement here.
                // It is the same value that was combined into firstAmount and thirdAmount above.
                global::jrl.aqay(movement, new System.Decimal (global::Lookup.GetInt(103)));
                // The flag is true exactly when Lookup.GetInt(1) is non-zero.
                global::jrm.aqba(movement, global::Lookup.GetInt(1) != 0);
                // Both dates come from the group's first row, read through jrn.aqbc and jrp.aqbg.
                // Each is wrapped as a nullable DateTime to match the setter's parameter type.
                global::jro.aqbe(movement, new System.Nullable < System.DateTime >(global::jrn.aqbc(System.Linq.Enumerable.First<Lansazo.DataAccess.LiquidarVacacionesNomina_Result>(group))));
                global::jrq.aqbi(movement, new System.Nullable < System.DateTime >(global::jrp.aqbg(System.Linq.Enumerable.First<Lansazo.DataAccess.LiquidarVacacionesNomina_Result>(group))));
                // The explicit cast to short keeps only the low 16 bits of the lookup value when
                // the project compiles unchecked. A value outside the short range would therefore
                // wrap instead of throwing.
                global::jrr.aqbk(movement, new System.Nullable < System.Int16 >(( short) ( global::Lookup.GetInt(1)) ));
                Lansazo.DataAccess.Nomina_Movimientos totalTarget = movement;
                System.Linq.IGrouping<string, Lansazo.DataAccess.LiquidarVacacionesNomina_Result> totalSource = group;
                System.Func < Lansazo.DataAccess.LiquidarVacacionesNomina_Result, decimal > totalSelector = DelegateCache.VacacionesMontoSelector6;

                if ( ( totalSelector == null ? 0 : 1 ) == 0 ) {
                    totalSelector = new System.Func < Lansazo.DataAccess.LiquidarVacacionesNomina_Result, decimal > ( DelegateCache.Instance.ReadVacacionesAmountSix );
                    DelegateCache.VacacionesMontoSelector6 = totalSelector;
                }
                // The sixth selector's total over all rows is stored as a nullable decimal. Unlike
                // the earlier derived fields, it is written with no further combining step.
                global::jrs.aqbm(totalTarget, new System.Nullable < System.Decimal >(System.Linq.Enumerable.Sum<Lansazo.DataAccess.LiquidarVacacionesNomina_Result>(totalSource, totalSelector)));
                // FromDate and EndDate come from the query instance, not from the rows. Every
                // movement built by the same query therefore shares this date range.
                global::jrt.aqbo(movement, FromDate);
                global::jru.aqbq(movement, EndDate);
                // The returned object is the one created at the top of the method. It can be
                // passed on to AddMovement.
                return movement;
            }

            /// <summary>
            /// Wraps the movement in a MovimientosLiqUI item obtained from jrv.aqbs and attaches
            /// the movement to it with jrw.aqbu. It then passes the item and the Liquidations list
            /// to jrx.aqbw. The list reference is taken from the instance at call time, so
            /// Liquidations must be assigned before this is called.
            /// </summary>
            internal void AddMovement(Lansazo.DataAccess.Nomina_Movimientos movement) {
                System.Collections.Generic.List<Lansazo.DataAccess.MovimientosLiqUI> items = Liquidations;
                Lansazo.DataAccess.MovimientosLiqUI item = global::jrv.aqbs();
                global::jrw.aqbu(item, movement);
                global::jrx.aqbw(items, item);
            }
        }

        /// <summary>
        /// Predicate over liquidation rows. A row's integer value, the same one Build reads from
        /// the first row, must equal ExpectedCode before its nullable flag is examined at all.
        /// </summary>
        internal sealed class ResultMatchFilter {
            /// <summary>
            /// The code each row is compared against. It is 0 until a caller assigns it.
            /// </summary>
            public int ExpectedCode;
            public ResultMatchFilter() {
            }

            /// <summary>
            /// Rows with a different code return the value of Lookup.GetInt(0) != 0 immediately.
            /// For matching rows, the nullable flag is passed by reference to two helpers. The
            /// single &amp; operator means both helpers run, even when the first comparison already
            /// fails.
            /// </summary>
            internal bool Matches(Lansazo.DataAccess.LiquidarVacacionesNomina_Result result) {
                if ( global::FirstIntValueGetter.afpe(result) != ExpectedCode ) {
                    return global::Lookup.GetInt(0) != 0;
                }
                System.Nullable < System.Boolean > flag = global::jry.aqby(result);
                bool expected = global::Lookup.GetInt(1) != 0;
                return global::NullableBoolResolver.aajo(ref flag) == expected & global::NullableBoolCheck.alnq(ref flag);
            }
        }

        /// <summary>
        /// Carries one period index into a closure. Its int field starts at 0 until it is assigned.
        /// </summary>
        internal sealed class EncabHolder {
            public int PeriodIndex;
            public EncabHolder() {
            }
        }

        /// <summary>
        /// The captured array stays null until a caller assigns it, as in every other Indexes, Ids,
        /// Mask and Values holder below.
        /// </summary>
        internal sealed class IdsHolder3 {
            public int[] Indexes;
            public IdsHolder3() {
            }
        }

        /// <summary>
        /// Holds two integer bounds for a cost-centre query. Both fields default to 0.
        /// </summary>
        internal sealed class CentroCostoFilter2 {
            public int RangeStart;
            public int RangeEnd;
            public CentroCostoFilter2() {
            }
        }

        internal sealed class ContratoFilter {
            public int Counter;
            public ContratoFilter() {
            }
        }

        internal sealed class ItemIdsFilter {
            public int[] Values;
            public ItemIdsFilter() {
            }
        }

        /// <summary>
        /// Pairs an integer level with one ReteFteDetail row so that both can be captured together.
        /// The row reference is null until it is set.
        /// </summary>
        internal sealed class ReteFteHolder {
            public int Level;
            public Lansazo.DataAccess.GetReteFteDet_Result ReteFteDetail;
            public ReteFteHolder() {
            }
        }

        /// <summary>
        /// Boxes a single movement reference so that a closure can read it, or swap it for another
        /// one, after capture.
        /// </summary>
        internal sealed class MovementHolder {
            public Lansazo.DataAccess.Nomina_Movimientos Movement;
            public MovementHolder() {
            }
        }

        internal sealed class IdListHolder2 {
            public int[] Mask;
            public IdListHolder2() {
            }
        }

        /// <summary>
        /// Predicate helper that uses the Common host to look up the retirement reason record for
        /// Reason's id. Host and Reason must both be set before either method runs.
        /// </summary>
        internal sealed class RetirementReasonFilter {
            public Lansazo.WcfService.Common Host;
            public Lansazo.DataAccess.Nomina_Motivos_Retiro Reason;
            public RetirementReasonFilter() {
            }

            /// <summary>
            /// Puts Reason's id, read through eoo.afvs, into a one-element array and queries
            /// through jrz.aqca with the host. When no record comes back, it returns the value of
            /// Lookup.GetInt(0) != 0. Otherwise the answer comes from jsa.aqcc applied to the first
            /// record found.
            /// </summary>
            internal bool HasMatch(Lansazo.DataAccess.Nomina_Motivos_Retiro candidate) {
                Lansazo.WcfService.Common owner = Host;
                int[] ids = new System.Int32[] {
                    global::eoo.afvs(Reason)
                };
                Lansazo.DataAccess.Nomina_Motivos_Retiro match = System.Linq.Enumerable.FirstOrDefault<Lansazo.DataAccess.Nomina_Motivos_Retiro>(global::jrz.aqca(owner, ids));

                // This null check keeps jsa.aqcc from ever receiving a missing record.
                if ( ( (object) match == null ? 0 : 1 ) == 0 ) {
                    return global::Lookup.GetInt(0) != 0;
                }
                return global::jsa.aqcc(match);
            }

            /// <summary>
            /// The result comes from jsb.aqce applied to the captured Reason, not to the candidate
            /// passed in.
            /// </summary>
            internal bool IsValid(Lansazo.DataAccess.Nomina_Motivos_Retiro candidate) {
                return global::jsb.aqce(Reason);
            }
        }

        internal sealed class RetiroIdHolder {
            public int RetiroId;
            public RetiroIdHolder() {
            }
        }

        internal sealed class CommissionFilter {
            public int LineNumber;
            public CommissionFilter() {
            }
        }

        internal sealed class CommissionEmployeeFilter {
            public int RowCount;
            public CommissionEmployeeFilter() {
            }
        }

        internal sealed class NominaNotasBox {
            public Lansazo.DataAccess.Nomina_Notas Note;
            public NominaNotasBox() {
            }
        }

        /// <summary>
        /// Keeps year, month and day as separate integers next to a text label. The integers
        /// default to 0 and the label defaults to null.
        /// </summary>
        internal sealed class DateLabelHolder {
            public int Year;
            public int Month;
            public int Day;
            public System.String Label;
            public DateLabelHolder() {
            }
        }

        internal sealed class HeaderHolder2 {
            public Lansazo.DataAccess.Encabezados Header;
            public HeaderHolder2() {
            }
        }

        internal sealed class BatchIdHolder {
            public int BatchId;
            public BatchIdHolder() {
            }
        }

        internal sealed class HeaderCopyHolder {
            public Lansazo.DataAccess.Encabezados Header;
            public HeaderCopyHolder() {
            }
        }

        /// <summary>
        /// Two integers captured together. Both fields start at 0.
        /// </summary>
        internal sealed class MovEspecialState {
            public int First;
            public int Second;
            public MovEspecialState() {
            }
        }

        internal sealed class AddressHolder {
            public Lansazo.DataAccess.Clientes_Direcciones Address;
            public AddressHolder() {
            }
        }

        internal sealed class IdListHolder3 {
            public int[] Ids;
            public IdListHolder3() {
            }
        }

        internal sealed class CodesState {
            public System.String[] Names;
            public CodesState() {
            }
        }

        internal sealed class RouteHolder {
            public Lansazo.DataAccess.Inventarios_RutasProduccion Route;
            public RouteHolder() {
            }
        }

        /// <summary>
        /// Pairs a text label with a client id, so that one closure can filter on both values at
        /// once.
        /// </summary>
        internal sealed class LabelCodeHolder {
            public System.String Label;
            public int ClientId;
            public LabelCodeHolder() {
            }
        }

        internal sealed class ClienteFiltro {
            public System.String Text;
            public ClienteFiltro() {
            }
        }

        internal sealed class PrecioRegistro {
            public Lansazo.DataAccess.Inventarios_Precios Price;
            public PrecioRegistro() {
            }
        }

        internal sealed class EncabezadoFiltro {
            public int Ordinal;
            public EncabezadoFiltro() {
            }
        }

        /// <summary>
        /// The group id array stays null until it is assigned.
        /// </summary>
        internal sealed class AuditScope {
            public int[] GroupIds;
            public AuditScope() {
            }
        }

        internal sealed class AuditMovScope {
            public int Status;
            public AuditMovScope() {
            }
        }

        internal sealed class AuditContScope {
            public int TypeCode;
            public AuditContScope() {
            }
        }

        internal sealed class EncabezadoFilter {
            public int Slot;
            public EncabezadoFilter() {
            }
        }

        internal sealed class EncabezadoFilter2 {
            public int Level;
            public EncabezadoFilter2() {
            }
        }

        /// <summary>
        /// Filters headers by handing AllowedIds and the value read through ceq.abcs to
        /// SingletonHolder536.adai. The email filters below use the same helper, so they all share
        /// its matching rule.
        /// </summary>
        internal sealed class TicketFilter {
            /// <summary>
            /// The list is null until a caller assigns it.
            /// </summary>
            public System.Collections.Generic.List<System.Int32> AllowedIds;
            public TicketFilter() {
            }

            internal bool Matches(Lansazo.DataAccess.VEncabezados header) {
                return global::SingletonHolder536.adai(AllowedIds, global::ceq.abcs(header));
            }
        }

        internal sealed class InventoryFilter3 {
            public int Offset;
            public InventoryFilter3() {
            }
        }

        internal sealed class ProspectFilter {
            public int ProspectId;
            public ProspectFilter() {
            }
        }

        internal sealed class AccountFilter2 {
            public int Rank;
            public AccountFilter2() {
            }
        }

        internal sealed class ClientFilter6 {
            public int Scale;
            public ClientFilter6() {
            }
        }

        internal sealed class AutomotorFilter {
            public System.String Tag;
            public AutomotorFilter() {
            }
        }

        internal sealed class MaintenanceFilter {
            public int Weight;
            public MaintenanceFilter() {
            }
        }

        internal sealed class AmountHolder2 {
            public int Amount;
            public AmountHolder2() {
            }
        }

        /// <summary>
        /// Holds a minimum and a maximum for an audit search. Both fields default to 0.
        /// </summary>
        internal sealed class AuditSearchCriteria {
            public int Minimum;
            public int Maximum;
            public AuditSearchCriteria() {
            }
        }

        /// <summary>
        /// Accumulates text across repeated calls, keeping the running result in the Text field.
        /// </summary>
        internal sealed class TextAppender {
            public System.String Text;
            public int Count;
            public TextAppender() {
            }

            /// <summary>
            /// Each call replaces Text with whatever StringFormatter.yvg builds from the current
            /// Text, the new value and the value from SingletonHolder504.acxw. Results build up
            /// over successive calls, and Count is not changed here.
            /// </summary>
            internal void AppendText(string value) {
                Text = global::StringFormatter.yvg(Text, value, global::SingletonHolder504.acxw());
            }
        }

        internal sealed class IndexMaskHolder {
            public int[] Mask;
            public IndexMaskHolder() {
            }
        }

        internal sealed class DiagnosticsFilter {
            public System.String Name;
            public int[] Indexes;
            public DiagnosticsFilter() {
            }
        }

        internal sealed class CodeFilter2 {
            public System.String Code;
            public CodeFilter2() {
            }
        }

        internal sealed class IdFilter3 {
            public int[] Indexes;
            public IdFilter3() {
            }
        }

        internal sealed class ClienteCodigoFilter {
            public System.String Description;
            public ClienteCodigoFilter() {
            }
        }

        internal sealed class ClienteIdFilter2 {
            public int Year;
            public ClienteIdFilter2() {
            }
        }

        internal sealed class EncabezadoOrdenFilter {
            public System.String Title;
            public EncabezadoOrdenFilter() {
            }
        }

        internal sealed class BodegaIdFilter2 {
            public int Month;
            public BodegaIdFilter2() {
            }
        }

        internal sealed class BodegaAbrevFilter {
            public System.String Subject;
            public BodegaAbrevFilter() {
            }
        }

        /// <summary>
        /// Pairs a nullable integer key with an index array. Key starts with no value.
        /// </summary>
        internal sealed class NullableIndexHolder {
            public System.Nullable < System.Int32 > Key;
            public int[] Indexes;
            public NullableIndexHolder() {
            }
        }

        internal sealed class CountHolder2 {
            public int Total;
            public CountHolder2() {
            }
        }

        internal sealed class AliasHolder {
            public System.String Alias;
            public AliasHolder() {
            }
        }

        /// <summary>
        /// Parses text into the shared Result field. Result can be read back after ParseOrZero
        /// returns.
        /// </summary>
        internal sealed class ConsecutivoState {
            public int Result;
            public ConsecutivoState() {
            }

            /// <summary>
            /// A null value is replaced by the resource string with id 20645 before parsing.
            /// Because Result is passed by reference, HolderOne115.adlm writes directly into the
            /// field. On success the method returns that field. On failure it returns
            /// Lookup.GetInt(0), and Result keeps whatever adlm left in it, which later calls will
            /// see.
            /// </summary>
            internal int ParseOrZero(string value) {
                string text = value;
                if ( ( value == null ? 0 : 1 ) == 0 ) {
                    text = global::ResourceStrings.xmy(20645);
                }
                if ( !global::HolderOne115.adlm(text, ref Result) ) {
                    return global::Lookup.GetInt(0);
                }
                return Result;
            }
        }

        internal sealed class CountRequest {
            public int Limit;
            public CountRequest() {
            }
        }

        /// <summary>
        /// Couples an on/off flag with an index array. The flag defaults to false and the array to
        /// null.
        /// </summary>
        internal sealed class FlagIndexHolder {
            public bool IsEnabled;
            public int[] Indexes;
            public FlagIndexHolder() {
            }
        }

        internal sealed class EmailIdsFilter {
            public int[] Indexes;
            public EmailIdsFilter() {
            }
        }

        internal sealed class EmailIdsQuery {
            public int[] Indexes;
            public EmailIdsQuery() {
            }
        }

        internal sealed class NullableCountHolder {
            public System.Nullable < System.Int32 > Count;
            public NullableCountHolder() {
            }
        }

        internal sealed class IdsHolder4 {
            public int[] Indexes;
            public IdsHolder4() {
            }
        }

        internal sealed class OrderHolder {
            public int Order;
            public OrderHolder() {
            }
        }

        internal sealed class GroupHolder {
            public int Group;
            public GroupHolder() {
            }
        }

        /// <summary>
        /// Matches template tags against three captured strings. Kind and Indexes are also carried
        /// for other callers.
        /// </summary>
        internal sealed class TemplateTagFilter {
            public int Kind;
            public int[] Indexes;
            public System.String Value1;
            public System.String Value2;
            public System.String Value3;
            public TemplateTagFilter() {
            }

            /// <summary>
            /// The || operators stop at the first of Value1, Value2 and Value3 that
            /// StringComparer.yeo pairs with the tag's text. If none of them matches, the method
            /// returns the value of Lookup.GetInt(0) != 0. If one does, the outcome depends on the
            /// tag text tested with StringComparer2.zxi against resource string 44713. That result
            /// is turned into 1 or 0 and compared with Lookup.GetInt(0).
            /// </summary>
            internal bool Matches(Lansazo.DataAccess.Usuarios_CorreosPlantillasTags tag) {
                if ( global::StringComparer.yeo(Value1, global::InstanceHolder117.agxu(tag))
                    || global::StringComparer.yeo(Value2, global::InstanceHolder117.agxu(tag))
                    || global::StringComparer.yeo(Value3, global::InstanceHolder117.agxu(tag)) ) {
                    return ( global::StringComparer2.zxi(global::InstanceHolder117.agxu(tag), global::ResourceStrings.xmy(44713)) ? 1 : 0) == global::Lookup.GetInt(0);
                }

                return global::Lookup.GetInt(0) != 0;
            }
        }

        /// <summary>
        /// Filters account-statement rows by testing the row's client id against the id list taken
        /// from Email.
        /// </summary>
        internal sealed class AccountStatementTarget {
            public Lansazo.DataAccess.EmailUI Email;
            public AccountStatementTarget() {
            }

            /// <summary>
            /// The client id is read as a nullable int and handed by reference to
            /// NullableValueReader.yga before the membership test. The body is identical to
            /// EmailFilterGroup.MatchesAccount, so the two should change together.
            /// </summary>
            internal bool Matches(Lansazo.DataAccess.GetEstadoCuentaFechaCorte_Result row) {
                System.Collections.Generic.List<System.Int32> ids = global::InstanceHolder075.aguo(Email);
                System.Nullable < System.Int32 > clientId = global::jsc.aqcg(row);

                return global::SingletonHolder536.adai(ids, global::NullableValueReader.yga(ref clientId));
            }
        }

        /// <summary>
        /// Filters tickets by handing the Email's id list and the ticket's id from jsd.aqci to
        /// SingletonHolder536.adai.
        /// </summary>
        internal sealed class EmailTicketFilter {
            public Lansazo.DataAccess.EmailUI Email;
            public EmailTicketFilter() {
            }

            internal bool Matches(Lansazo.DataAccess.VTickets ticket) {
                return global::SingletonHolder536.adai(global::InstanceHolder075.aguo(Email), global::jsd.aqci(ticket));
            }
        }

        /// <summary>
        /// Bundles a tag value and an email. Its four methods can then share these captures across
        /// tag, account, ticket and clinical-history filters.
        /// </summary>
        internal sealed class EmailFilterGroup {
            public System.String Value30;
            public Lansazo.DataAccess.EmailUI Email;
            public EmailFilterGroup() {
            }

            /// <summary>
            /// state is set from the result of StringComparer.yeo, and the branch below compares
            /// state with Lookup.GetInt(0). This is the single-value form of
            /// TemplateTagFilter.Matches and the same rule as PageContext.Matches.
            /// </summary>
            internal bool MatchesTag(Lansazo.DataAccess.Usuarios_CorreosPlantillasTags tag) {
                int state;

                if ( global::StringComparer.yeo(Value30, global::InstanceHolder117.agxu(tag)) ) {
                    state = global::Lookup.GetInt(0);
                }
                else {
                    state = global::Lookup.GetInt(1);
                }
                if ( state == global::Lookup.GetInt(0) ) {
                    return ( global::StringComparer2.zxi(global::InstanceHolder117.agxu(tag), global::ResourceStrings.xmy(44713)) ? 1 : 0) == global::Lookup.GetInt(0);
                }
                return global::Lookup.GetInt(0) != 0;
            }

            /// <summary>
            /// Same test as AccountStatementTarget.Matches, applied to the Email captured here.
            /// </summary>
            internal bool MatchesAccount(Lansazo.DataAccess.GetEstadoCuentaFechaCorte_Result row) {
                System.Collections.Generic.List<System.Int32> ids = global::InstanceHolder075.aguo(Email);
                System.Nullable < System.Int32 > clientId = global::jsc.aqcg(row);

                return global::SingletonHolder536.adai(ids, global::NullableValueReader.yga(ref clientId));
            }

            /// <summary>
            /// Same test as EmailTicketFilter.Matches.
            /// </summary>
            internal bool MatchesTicket(Lansazo.DataAccess.VTickets ticket) {
                return global::SingletonHolder536.adai(global::InstanceHolder075.aguo(Email), global::jsd.aqci(ticket));
            }

            /// <summary>
            /// Uses the same id-list membership helper. The id comes from a clinical-history email
            /// row, read through jse.aqck.
            /// </summary>
            internal bool MatchesHistory(Lansazo.DataAccess.VHistoriaClinica_Email history) {
                return global::SingletonHolder536.adai(global::InstanceHolder075.aguo(Email), global::jse.aqck(history));
            }
        }

        /// <summary>
        /// Holds text that is compared with a tax line's numeric value.
        /// </summary>
        internal sealed class TaxLineFilter {
            public System.String Key;
            public TaxLineFilter() {
            }

            /// <summary>
            /// Key is parsed with IntParser.xvo on every call rather than once. Its integer form is
            /// then compared with the value jsf.aqcm reads from the line.
            /// </summary>
            internal bool Matches(Lansazo.DataAccess.ValoresImpUI line) {
                return global::jsf.aqcm(line) == global::IntParser.xvo(Key);
            }
        }

        internal sealed class IdsClosure {
            public int[] Indexes;
            public IdsClosure() {
            }
        }

        internal sealed class CodeHolderXo {
            public int Code;
            public CodeHolderXo() {
            }
        }

        /// <summary>
        /// Carries an index array together with one integer. The integer defaults to 0.
        /// </summary>
        internal sealed class ClientEmailFilter {
            public int[] Indexes;
            public int Value31;
            public ClientEmailFilter() {
            }
        }

        internal sealed class IndexHolderXq {
            public int[] Indexes;
            public IndexHolderXq() {
            }
        }

        internal sealed class DocumentResourceFilter {
            public int[] Indexes;
            public int Value32;
            public DocumentResourceFilter() {
            }
        }

        internal sealed class EncabezadosQuery2 {
            public int[] Indexes;
            public EncabezadosQuery2() {
            }
        }

        internal sealed class IndexHolderXt {
            public int[] Indexes;
            public IndexHolderXt() {
            }
        }

        internal sealed class HistoriaEmailQuery {
            public int[] Indexes;
            public HistoriaEmailQuery() {
            }
        }

        internal sealed class IndexHolderXv {
            public int[] Indexes;
            public IndexHolderXv() {
            }
        }

        /// <summary>
        /// Holds one tag value for the same tag-matching rule that EmailFilterGroup.MatchesTag
        /// applies.
        /// </summary>
        internal sealed class PageContext {
            public System.String Value33;
            public PageContext() {
            }

            /// <summary>
            /// Compares the tag's text with Value33 and sets state from the result. When state
            /// equals Lookup.GetInt(0), the answer depends on the tag text tested against resource
            /// string 44713. Otherwise it returns Lookup.GetInt(0) != 0.
            /// </summary>
            internal bool Matches(Lansazo.DataAccess.Usuarios_CorreosPlantillasTags tag) {
                int state;

                if ( global::StringComparer.yeo(Value33, global::InstanceHolder117.agxu(tag)) ) {
                    state = global::Lookup.GetInt(0);
                }
                else {
                    state = global::Lookup.GetInt(1);
                }
                if ( state == global::Lookup.GetInt(0) ) {
                    return ( global::StringComparer2.zxi(global::InstanceHolder117.agxu(tag), global::ResourceStrings.xmy(44713)) ? 1 : 0) == global::Lookup.GetInt(0);
                }
                return global::Lookup.GetInt(0) != 0;
            }
        }

        /// <summary>
        /// Saves financing rows one at a time, using the context and values captured here. Success
        /// records whether any save reported a negative result.
        /// </summary>
        internal sealed class FinanciarSaver {
            public System.String Name;
            public int Id;
            public Lansazo.WcfService.Common Host;
            /// <summary>
            /// Success is only ever written on the negative path in Save. Its starting value must
            /// therefore be set by whoever creates the saver. Once lowered, it stays lowered for
            /// every later Save on this instance.
            /// </summary>
            public bool Success;
            public Lansazo.DataAccess.MainEntities Entities;
            public FinanciarSaver() {
            }

            /// <summary>
            /// Each call creates a fresh Entity Framework ObjectParameter of type int, named by
            /// resource string 22953. A result from an earlier item therefore cannot carry over
            /// into a later one.
            /// </summary>
            internal void Save(Lansazo.DataAccess.FinanciarUI item) {
                System.Data.Entity.Core.Objects.ObjectParameter resultParameter = global::ObjectParameterFactory2.xyg(global::ResourceStrings.xmy(22953), global::TypeResolver.GetTypeFromHandle(typeof(System.Int32).TypeHandle));

                // Passes the item's fields, the captured Name and Id, a wrapper built from Host,
                // and the output parameter to jsl.aqcy on Entities. The parameter is read only
                // after this call returns, so the order of these steps must stay as it is.
                global::jsl.aqcy(Entities, new System.Nullable < System.Int32 >(global::jsg.aqco(item)), global::jsh.aqcq(item), global::jsi.aqcs(item), global::jsj.aqcu(item), new System.Nullable < System.Decimal >(global::jsk.aqcw(item)), Name, new System.Nullable < System.Int32 >(Id), global::ObjectWrapperFactory.xyi(Host), resultParameter);

                // The parameter's value is converted to a boolean by BoolValueReader.xyo. Only a
                // false result changes Success, which is then set to the value of Lookup.GetInt(0)
                // != 0.
                if ( !global::BoolValueReader.xyo(global::ParameterValueReader.xym(resultParameter)) ) {
                    Success = global::Lookup.GetInt(0) != 0;
                }
            }
        }

        internal sealed class DocumentPaidQuery {
            public int Ordinal;
            public DocumentPaidQuery() {
            }
        }

        internal sealed class FixedContributionQuery {
            public int Id;
            public FixedContributionQuery() {
            }
        }

        /// <summary>
        /// Captures two strings for a balance query. Both default to null.
        /// </summary>
        internal sealed class BalanceQuery {
            public System.String FirstText;
            public System.String SecondText;
            public BalanceQuery() {
            }
        }

        internal sealed class BalanceEquipmentLink {
            public int Value34;
            public BalanceEquipmentLink() {
            }
        }

        internal sealed class IndexHolderYc {
            public int[] Indexes;
            public IndexHolderYc() {
            }
        }

        internal sealed class IndexHolderYd {
            public int[] Indexes;
            public IndexHolderYd() {
            }
        }

        internal sealed class IndexHolderYe {
            public int[] Indexes;
            public IndexHolderYe() {
            }
        }

        internal sealed class PhTipoDuplicadaFilter {
            public int Value35;
            public PhTipoDuplicadaFilter() {
            }
        }

        internal sealed class DocRecursoArgs {
            public Lansazo.DataAccess.PH_Inmuebles_DocRecursos Resource;
            public DocRecursoArgs() {
            }
        }

        internal sealed class InquilinosFilter {
            public int Value36;
            public InquilinosFilter() {
            }
        }

        internal sealed class PropietarioFilter {
            public int Value37;
            public PropietarioFilter() {
            }
        }

        /// <summary>
        /// Two integers captured together for one lambda. Both fields start at 0.
        /// </summary>
        internal sealed class PairHolderYj {
            public int First;
            public int Second;
            public PairHolderYj() {
            }
        }

        internal sealed class InquilinoFilter {
            public int Value38;
            public InquilinoFilter() {
            }
        }

        internal sealed class CounterHolderYm {
            public int Counter;
            public CounterHolderYm() {
            }
        }

        internal sealed class InmuebleInqiParams {
            public int Value39;
            public InmuebleInqiParams() {
            }
        }

        internal sealed class IdsClosure2 {
            public int[] Indexes;
            public IdsClosure2() {
            }
        }

        internal sealed class IdMesaClosure {
            public int Value40;
            public IdMesaClosure() {
            }
        }

        internal sealed class ValueHolderYr {
            public int Value41;
            public ValueHolderYr() {
            }
        }

        internal sealed class IdsFilter6 {
            public int[] Indexes;
            public IdsFilter6() {
            }
        }

        internal sealed class ImpuestoDuplicadaState {
            public int Value42;
            public ImpuestoDuplicadaState() {
            }
        }

        internal sealed class ConciliacionEncIdsState {
            public int[] Indexes;
            public ConciliacionEncIdsState() {
            }
        }

        internal sealed class ConciliacionMovIdState {
            public int Value43;
            public ConciliacionMovIdState() {
            }
        }

        internal sealed class ConcilFilterClosure {
            public int Value44;
            public ConcilFilterClosure() {
            }
        }

        internal sealed class IndexHolderYx {
            public int[] Indexes;
            public IndexHolderYx() {
            }
        }

        internal sealed class IndexHolderYy {
            public int[] Indexes;
            public IndexHolderYy() {
            }
        }

        /// <summary>
        /// Holds a running total as a long. It starts at 0 and keeps its value across every closure
        /// that shares this instance.
        /// </summary>
        internal sealed class LongHolder {
            public long Total;
            public LongHolder() {
            }
        }

        internal sealed class TipoFilter {
            public int Value45;
            public TipoFilter() {
            }
        }

        internal sealed class ConfigFilter2 {
            public int[] Indexes;
            public ConfigFilter2() {
            }
        }

        internal sealed class AgrupFilter {
            public int Value46;
            public AgrupFilter() {
            }
        }

        internal sealed class ConfigFilter3 {
            public int Value47;
            public ConfigFilter3() {
            }
        }

        internal sealed class AccountsFilter {
            public int Value48;
            public AccountsFilter() {
            }
        }

        /// <summary>
        /// Boxes one bank reconciliation account configuration row so that a closure can reach it.
        /// </summary>
        internal sealed class ConfigAccountHolder {
            public Lansazo.DataAccess.ConciliacionBanc_Config_Cuentas Account;
            public ConfigAccountHolder() {
            }
        }

        internal sealed partial class IndexSetsHolder {
            /// <summary>
            /// Count defaults to 0. Both arrays beside it stay null until a caller assigns them.
            /// </summary>
            public int Count;
            public int[] Indexes;
            public int[] OtherIndexes;
            public IndexSetsHolder() {
            }
        }
    }
}
