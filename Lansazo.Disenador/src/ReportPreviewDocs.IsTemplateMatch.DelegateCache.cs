/*
 * Supplies the small callbacks that the ReportPreviewDocs form hands to collection filters and
 * projections. Instance predicates on the form compare a record against live form state: a
 * template's Fid_plantilla against _idplantilla, a page size name against PaperKindName, a combo
 * id against MovementCount, and a paper name against paperSource. Because they read these fields
 * at call time, a delegate made earlier still sees later changes. The nested DelegateCache holds
 * stateless one-argument methods that return a flag, text or number from a record, next to static
 * Func and Action fields whose types match them. MovKeyFilter carries one movement record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Lansazo.DataAccess;
using Lansazo.Disenador.Classes;

using PdfSharp;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {
        /// <summary>
        /// Static and not readonly, so one assignment changes the value every ReportPreviewDocs
        /// instance sees.
        /// </summary>
        private static double defaultScale = 24;

        /// <summary>
        /// Reads _idplantilla when invoked, not when a delegate to it is created, so a filter built
        /// once follows later changes to the selected template. A null c throws on the
        /// Fid_plantilla access.
        /// </summary>
        private bool IsTemplateMatch01(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        /// <summary>
        /// Gives the same result as IsTemplateMatch01 for the same c and _idplantilla, as does
        /// every numbered IsTemplateMatch method, so any one can stand in for another.
        /// </summary>
        private bool IsTemplateMatch02(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch03(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch04(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch05(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch06(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch07(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch08(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch09(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch10(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch11(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch12(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch13(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch14(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch15(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch16(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        /// <summary>
        /// Reads a value from the row with StaticHolder007.dyu, using a key from
        /// StringConstants.cvs, and passes it through StaticHolder231.eqa. It compares that with
        /// StaticHolder049.eca of the first selected control. selectedControls must hold at least
        /// one element, because indexing an empty collection at 0 throws. The comparison uses the
        /// == of whatever type the two calls return.
        /// </summary>
        private bool IsRowInSelectedGroup(UltraGridRow c) { return StaticHolder231.eqa(StaticHolder007.dyu(c, StringConstants.cvs(17701))) == StaticHolder049.eca(this.selectedControls[0]); }
        /// <summary>
        /// Continues the run of identical template predicates; the row predicate above sits between
        /// IsTemplateMatch16 and IsTemplateMatch17 but does not change their behavior.
        /// </summary>
        private bool IsTemplateMatch17(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch18(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch19(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch20(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch21(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch22(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch23(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch24(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch25(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch26(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch27(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch28(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch29(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch30(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch31(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch32(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch33(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        private bool IsTemplateMatch34(PlantillasUI c) { return c.Fid_plantilla == _idplantilla; }
        /// <summary>
        /// Compares the enum member's name from ToString with PaperKindName using ordinal,
        /// case-sensitive string equality. For example, PageSize.A4 yields "A4", which matches "A4"
        /// but not "a4". An undefined enum value prints as its number and matches only a numeric
        /// string.
        /// </summary>
        private bool MatchesPageSizeName(PageSize c) { return c.ToString() == PaperKindName; }
        /// <summary>
        /// Same test as MatchesPageSizeName.
        /// </summary>
        private bool MatchesPageSizeNameAlt(PageSize c) { return c.ToString() == PaperKindName; }
        /// <summary>
        /// Reads MovementCount at call time, so the selected combo follows the form's current
        /// value.
        /// </summary>
        private bool MatchesComboSelection(CombosUI2 c) { return c.Fid_combo == this.MovementCount; }
        /// <summary>
        /// Uses exact, case-sensitive equality on PaperName, so a driver-reported name must match
        /// paperSource character for character.
        /// </summary>
        private bool MatchesPaperSource(global::System.Drawing.Printing.PaperSize c) { return c.PaperName == this.paperSource; }

        /// <summary>
        /// Its methods read only their argument and the class declares no instance fields, so one
        /// shared instance can back every delegate. The static fields have no initializers and
        /// start as null.
        /// </summary>
        [Serializable]
        internal sealed class DelegateCache
        {
            /// <summary>
            /// These PlantillasUI slots line up by type with the EvaluateTemplate methods below.
            /// Invoking a slot that is still null throws NullReferenceException, so callers must
            /// check it or assign it first.
            /// </summary>
            public static Func<PlantillasUI, bool> PlantillasUIBoolFunc01;
            public static Func<PlantillasUI, bool> PlantillasUIBoolFunc02;
            public static Func<PlantillasUI, string> PlantillasUIStringFunc01;
            public static Func<PlantillasUI, decimal?> PlantillasUIDecimalFunc01;
            public static Func<PlantillasUI, decimal?> PlantillasUIDecimalFunc02;
            public static Func<PlantillasUI, decimal?> PlantillasUIDecimalFunc03;
            public static Func<PlantillasUI, decimal?> PlantillasUIDecimalFunc04;
            public static Func<PlantillasUI, bool> PlantillasUIBoolFunc03;
            public static Func<PlantillasUI, bool> PlantillasUIBoolFunc04;
            public static Func<PlantillasUI, int?> PlantillasUIIntFunc01;
            public static Func<PlantillasUI, string> PlantillasUIStringFunc02;
            public static Func<PlantillasUI, string> PlantillasUIStringFunc03;
            public static Func<PlantillasUI, decimal?> PlantillasUIDecimalFunc05;
            public static Func<PlantillasUI, decimal?> PlantillasUIDecimalFunc06;
            public static Func<PlantillasUI, bool> PlantillasUIBoolFunc05;
            public static Func<PlantillasUI, bool> PlantillasUIBoolFunc06;
            public static Func<PlantillasUI, bool> PlantillasUIBoolFunc07;
            public static Func<PlantillasUI, bool> PlantillasUIBoolFunc08;
            public static Func<PlantillasUI, string> PlantillasUIStringFunc04;
            public static Func<PlantillasUI, decimal?> PlantillasUIDecimalFunc07;
            public static Func<PlantillasUI, decimal?> PlantillasUIDecimalFunc08;
            public static Func<PlantillasUI, decimal?> PlantillasUIDecimalFunc09;
            public static Func<PlantillasUI, decimal?> PlantillasUIDecimalFunc10;
            public static Func<PlantillasUI, bool> PlantillasUIBoolFunc09;
            public static Func<PlantillasUI, bool> PlantillasUIBoolFunc10;
            public static Func<PlantillasUI, int?> PlantillasUIIntFunc02;
            public static Func<PlantillasUI, string> PlantillasUIStringFunc05;
            public static Func<PlantillasUI, string> PlantillasUIStringFunc06;
            public static Func<PlantillasUI, decimal?> PlantillasUIDecimalFunc11;
            public static Func<PlantillasUI, decimal?> PlantillasUIDecimalFunc12;
            public static Func<PlantillasUI, string> PlantillasUIStringFunc07;
            public static Func<PlantillasUI, string> PlantillasUIStringFunc08;
            public static Func<PlantillasUI, bool> PlantillasUIBoolFunc11;
            public static Func<PlantillasUI, bool> PlantillasUIBoolFunc12;
            /// <summary>
            /// Slots typed for ControlText01 and ControlText02.
            /// </summary>
            public static Func<Control, string> ControlStringFunc01;
            public static Func<VEncabezadosMov, bool> VEncabezadosMovBoolFunc01;
            /// <summary>
            /// Slot typed for BuildLabelPair01.
            /// </summary>
            public static Func<ultraLabelDiseño, NamedValue<string, object>> LabelDesignFunc01;
            public static Func<Control, int> ControlIntFunc01;
            public static Func<Control, string> ControlStringFunc02;
            /// <summary>
            /// These fields alternate a predicate with an int? projection, matching the
            /// IsDetailType and DetailIntValue pairs, followed by two more predicates typed like
            /// IsDetailCode01 and IsDetailCode02.
            /// </summary>
            public static Func<VPlantillasDet, bool> VPlantillasDetBoolFunc01;
            public static Func<VPlantillasDet, int?> VPlantillasDetIntFunc01;
            public static Func<VPlantillasDet, bool> VPlantillasDetBoolFunc02;
            public static Func<VPlantillasDet, int?> VPlantillasDetIntFunc02;
            public static Func<VPlantillasDet, bool> VPlantillasDetBoolFunc03;
            public static Func<VPlantillasDet, int?> VPlantillasDetIntFunc03;
            public static Func<VPlantillasDet, bool> VPlantillasDetBoolFunc04;
            public static Func<VPlantillasDet, bool> VPlantillasDetBoolFunc05;
            /// <summary>
            /// The only Action slot here; its type matches SetRowFlag01, which returns nothing.
            /// </summary>
            public static Action<UltraGridRow> GridRowAction01;
            /// <summary>
            /// Slot typed for KeyValueIntKey01.
            /// </summary>
            public static Func<KeyValuePair<int, string>, int> KeyValueIntFunc01;
            public static Func<PaperSize, bool> PaperSizeBoolFunc01;
            /// <summary>
            /// Non-nullable decimal slots typed like the MovementDecimal methods, which hand back a
            /// plain decimal instead of decimal?.
            /// </summary>
            public static Func<VEncabezadosMov, decimal> VEncabezadosMovDecimalFunc01;
            public static Func<VEncabezadosMov, decimal> VEncabezadosMovDecimalFunc02;
            public static Func<VEncabezadosMov, decimal> VEncabezadosMovDecimalFunc03;
            public static Func<VEncabezadosMov, decimal> VEncabezadosMovDecimalFunc04;
            public static Func<VEncabezadosMov, decimal> VEncabezadosMovDecimalFunc05;
            public static Func<VEncabezadosMov, decimal> VEncabezadosMovDecimalFunc06;
            public static Func<VEncabezadosMov, decimal> VEncabezadosMovDecimalFunc07;
            public static Func<VEncabezadosMov, decimal> VEncabezadosMovDecimalFunc08;
            public static Func<VEncabezadosMov, bool> VEncabezadosMovBoolFunc02;
            public static Func<VEncabezadosMov, decimal> VEncabezadosMovDecimalFunc09;
            /// <summary>
            /// Each Bool/String pair on KeyValuePair&lt;int, string&gt; matches an IsKeyValueCode
            /// predicate, which selects entries by key, and the KeyValueText projection that
            /// follows it.
            /// </summary>
            public static Func<KeyValuePair<int, string>, bool> KeyValueBoolFunc01;
            public static Func<KeyValuePair<int, string>, string> KeyValueStringFunc01;
            public static Func<KeyValuePair<int, string>, bool> KeyValueBoolFunc02;
            public static Func<KeyValuePair<int, string>, string> KeyValueStringFunc02;
            public static Func<KeyValuePair<int, string>, bool> KeyValueBoolFunc03;
            public static Func<KeyValuePair<int, string>, string> KeyValueStringFunc03;
            public static Func<KeyValuePair<int, string>, bool> KeyValueBoolFunc04;
            public static Func<KeyValuePair<int, string>, string> KeyValueStringFunc04;
            public static Func<VEncabezadosMov, bool> VEncabezadosMovBoolFunc03;
            public static Func<VEncabezadosCont, decimal> VEncabezadosContDecimalFunc01;
            public static Func<VEncabezadosCont, decimal> VEncabezadosContDecimalFunc02;
            public static Func<KeyValuePair<int, string>, bool> KeyValueBoolFunc05;
            public static Func<KeyValuePair<int, string>, string> KeyValueStringFunc05;
            public static Func<VEncabezadosMov, int> VEncabezadosMovIntFunc01;
            public static Func<VEncabezadosCont, int> VEncabezadosContIntFunc01;
            public static Func<KeyValuePair<int, string>, bool> KeyValueBoolFunc06;
            public static Func<KeyValuePair<int, string>, string> KeyValueStringFunc06;
            public static Func<KeyValuePair<int, string>, bool> KeyValueBoolFunc07;
            public static Func<KeyValuePair<int, string>, string> KeyValueStringFunc07;
            public static Func<KeyValuePair<int, string>, bool> KeyValueBoolFunc08;
            public static Func<KeyValuePair<int, string>, string> KeyValueStringFunc08;
            /// <summary>
            /// Six predicate slots typed like IsRetentionCode01 to IsRetentionCode06.
            /// </summary>
            public static Func<GenerarRetenciones_Result, bool> RetencionesBoolFunc01;
            public static Func<GenerarRetenciones_Result, bool> RetencionesBoolFunc02;
            public static Func<GenerarRetenciones_Result, bool> RetencionesBoolFunc03;
            public static Func<GenerarRetenciones_Result, bool> RetencionesBoolFunc04;
            public static Func<GenerarRetenciones_Result, bool> RetencionesBoolFunc05;
            public static Func<GenerarRetenciones_Result, bool> RetencionesBoolFunc06;
            public static Func<KeyValuePair<int, string>, bool> KeyValueBoolFunc09;
            public static Func<KeyValuePair<int, string>, string> KeyValueStringFunc09;
            public static Func<VEncabezadosMov, string> VEncabezadosMovStringFunc01;
            public static Func<KeyValuePair<int, string>, bool> KeyValueBoolFunc10;
            public static Func<KeyValuePair<int, string>, string> KeyValueStringFunc10;
            public static Func<KeyValuePair<int, string>, bool> KeyValueBoolFunc11;
            public static Func<KeyValuePair<int, string>, string> KeyValueStringFunc11;
            /// <summary>
            /// Slot typed for IsFontFamilyMatch01.
            /// </summary>
            public static Func<FontFamily, bool> FontFamilyBoolFunc01;
            /// <summary>
            /// Created once during type initialization and never replaced, since the field is
            /// readonly.
            /// </summary>
            public static readonly DelegateCache SharedInstance = new DelegateCache();

            /// <summary>
            /// Returns StaticHolder283.eua(c) unchanged; EvaluateTemplateFlag07 makes the identical
            /// call.
            /// </summary>
            internal bool EvaluateTemplateFlag01(PlantillasUI c) { return StaticHolder283.eua(c); }
            /// <summary>
            /// Same call as EvaluateTemplateFlag08.
            /// </summary>
            internal bool EvaluateTemplateFlag02(PlantillasUI c) { return StaticHolder282.ety(c); }
            /// <summary>
            /// Same call as EvaluateTemplateText04.
            /// </summary>
            internal string EvaluateTemplateText01(PlantillasUI c) { return StaticHolder284.euc(c); }
            /// <summary>
            /// EvaluateTemplateDecimal01 to 04 keep null results, unlike the flag methods below,
            /// and are repeated by Decimal07 to 10 in the same order.
            /// </summary>
            internal decimal? EvaluateTemplateDecimal01(PlantillasUI c) { return StaticHolder285.eue(c); }
            internal decimal? EvaluateTemplateDecimal02(PlantillasUI c) { return StaticHolder286.eug(c); }
            internal decimal? EvaluateTemplateDecimal03(PlantillasUI c) { return StaticHolder287.eui(c); }
            internal decimal? EvaluateTemplateDecimal04(PlantillasUI c) { return StaticHolder288.euk(c); }
            /// <summary>
            /// GetValueOrDefault turns a null result into false. For example, null gives false and
            /// true gives true.
            /// </summary>
            internal bool EvaluateTemplateFlag03(PlantillasUI c) { return StaticHolder289.eum(c).GetValueOrDefault(); }
            /// <summary>
            /// The ?? operator turns a null result into true, the opposite default from
            /// EvaluateTemplateFlag03. For example, null gives true and false gives false.
            /// </summary>
            internal bool EvaluateTemplateFlag04(PlantillasUI c) { return StaticHolder291.euq(c) ?? true; }
            /// <summary>
            /// Keeps a null result as null; same call as EvaluateTemplateInt02.
            /// </summary>
            internal int? EvaluateTemplateInt01(PlantillasUI c) { return StaticHolder292.euu(c); }
            internal string EvaluateTemplateText02(PlantillasUI c) { return StaticHolder293.euw(c); }
            internal string EvaluateTemplateText03(PlantillasUI c) { return StaticHolder294.euy(c); }
            /// <summary>
            /// Same calls as EvaluateTemplateDecimal11 and 12 respectively.
            /// </summary>
            internal decimal? EvaluateTemplateDecimal05(PlantillasUI c) { return StaticHolder295.eva(c); }
            internal decimal? EvaluateTemplateDecimal06(PlantillasUI c) { return StaticHolder296.evc(c); }
            /// <summary>
            /// Same calls as EvaluateTemplateFlag11 and 12 respectively.
            /// </summary>
            internal bool EvaluateTemplateFlag05(PlantillasUI c) { return StaticHolder299.evi(c); }
            internal bool EvaluateTemplateFlag06(PlantillasUI c) { return StaticHolder300.evk(c); }
            /// <summary>
            /// From here to EvaluateTemplateFlag12, the methods repeat the calls of
            /// EvaluateTemplateFlag01 through EvaluateTemplateFlag06 in the same order. Only
            /// EvaluateTemplateText07 and EvaluateTemplateText08 make calls not found in the first
            /// run.
            /// </summary>
            internal bool EvaluateTemplateFlag07(PlantillasUI c) { return StaticHolder283.eua(c); }
            internal bool EvaluateTemplateFlag08(PlantillasUI c) { return StaticHolder282.ety(c); }
            internal string EvaluateTemplateText04(PlantillasUI c) { return StaticHolder284.euc(c); }
            internal decimal? EvaluateTemplateDecimal07(PlantillasUI c) { return StaticHolder285.eue(c); }
            internal decimal? EvaluateTemplateDecimal08(PlantillasUI c) { return StaticHolder286.eug(c); }
            internal decimal? EvaluateTemplateDecimal09(PlantillasUI c) { return StaticHolder287.eui(c); }
            internal decimal? EvaluateTemplateDecimal10(PlantillasUI c) { return StaticHolder288.euk(c); }
            /// <summary>
            /// Null becomes false here, as in EvaluateTemplateFlag03.
            /// </summary>
            internal bool EvaluateTemplateFlag09(PlantillasUI c) { return StaticHolder289.eum(c).GetValueOrDefault(); }
            /// <summary>
            /// Null becomes true here, as in EvaluateTemplateFlag04.
            /// </summary>
            internal bool EvaluateTemplateFlag10(PlantillasUI c) { return StaticHolder291.euq(c) ?? true; }
            internal int? EvaluateTemplateInt02(PlantillasUI c) { return StaticHolder292.euu(c); }
            internal string EvaluateTemplateText05(PlantillasUI c) { return StaticHolder293.euw(c); }
            internal string EvaluateTemplateText06(PlantillasUI c) { return StaticHolder294.euy(c); }
            internal decimal? EvaluateTemplateDecimal11(PlantillasUI c) { return StaticHolder295.eva(c); }
            internal decimal? EvaluateTemplateDecimal12(PlantillasUI c) { return StaticHolder296.evc(c); }
            /// <summary>
            /// EvaluateTemplateText07 and Text08 are the only template methods that call
            /// StaticHolder297.eve and StaticHolder298.evg.
            /// </summary>
            internal string EvaluateTemplateText07(PlantillasUI c) { return StaticHolder297.eve(c); }
            internal string EvaluateTemplateText08(PlantillasUI c) { return StaticHolder298.evg(c); }
            internal bool EvaluateTemplateFlag11(PlantillasUI c) { return StaticHolder299.evi(c); }
            internal bool EvaluateTemplateFlag12(PlantillasUI c) { return StaticHolder300.evk(c); }
            /// <summary>
            /// Same call as ControlText02, so the two return equal results for the same control.
            /// </summary>
            internal string ControlText01(Control c) { return SingletonHolder057.guo(c); }
            /// <summary>
            /// True only when SingletonHolder058.guq returns exactly -1; any other result, such as
            /// 0 or 1, gives false.
            /// </summary>
            internal bool IsMovementCredit01(VEncabezadosMov c) { return SingletonHolder058.guq(c) == -1; }
            /// <summary>
            /// Combines two reads of the same label into one NamedValue through
            /// StaticHolder222.epi: StaticHolder049.eca(c) first, then LabelTextReader.doi(c).
            /// IsRowInSelectedGroup applies the same StaticHolder049.eca call to the first selected
            /// control.
            /// </summary>
            internal NamedValue<string, object> BuildLabelPair01(ultraLabelDiseño c) { return StaticHolder222.epi(StaticHolder049.eca(c), LabelTextReader.doi(c)); }
            internal int ControlLocationKey01(Control c)
            {
                // The returned Point must be stored in a local before it can be passed by ref.
                // Because Point is a struct, anything done through the ref changes only this copy,
                // never the control.
                Point location = StaticHolder027.eai(c);
                return StaticHolder028.eak(ref location);
            }
            internal string ControlText02(Control c) { return SingletonHolder057.guo(c); }
            /// <summary>
            /// IsDetailType01, 02 and 03 test SingletonHolder059.gus against 1, 4 and 5. Each is
            /// paired with a DetailIntValue method, and all three of those make the same
            /// StaticHolder313.ewi call, so the pairs differ only in the code tested.
            /// </summary>
            internal bool IsDetailType01(VPlantillasDet c) { return SingletonHolder059.gus(c) == 1; }
            internal int? DetailIntValue01(VPlantillasDet c) { return StaticHolder313.ewi(c); }
            /// <summary>
            /// Paired with DetailIntValue02.
            /// </summary>
            internal bool IsDetailType02(VPlantillasDet c) { return SingletonHolder059.gus(c) == 4; }
            internal int? DetailIntValue02(VPlantillasDet c) { return StaticHolder313.ewi(c); }
            /// <summary>
            /// Paired with DetailIntValue03.
            /// </summary>
            internal bool IsDetailType03(VPlantillasDet c) { return SingletonHolder059.gus(c) == 5; }
            internal int? DetailIntValue03(VPlantillasDet c) { return StaticHolder313.ewi(c); }
            /// <summary>
            /// Tests StaticHolder315.ewm against 937, and IsDetailCode02 tests 936. A single ewm
            /// result can satisfy at most one of the two.
            /// </summary>
            internal bool IsDetailCode01(VPlantillasDet c) { return StaticHolder315.ewm(c) == 937; }
            internal bool IsDetailCode02(VPlantillasDet c) { return StaticHolder315.ewm(c) == 936; }
            /// <summary>
            /// Changes the grid row in place by writing false into the cell keyed by
            /// StringConstants.cvs(16795). It is the only method in the class that alters its
            /// argument.
            /// </summary>
            internal void SetRowFlag01(UltraGridRow c) { c.Cells[StringConstants.cvs(16795)].Value = false; }
            /// <summary>
            /// Builds the int from the pair's Value text through id.dne and ignores Key.
            /// </summary>
            internal int KeyValueIntKey01(KeyValuePair<int, string> c) { return id.dne(c.Value); }
            /// <summary>
            /// Compares the ToString of InstanceHolder389.gav(c) with a constant string using
            /// ordinal, case-sensitive equality.
            /// </summary>
            internal bool PaperSizeMatch01(PaperSize c) { return InstanceHolder389.gav(c).ToString() == StringConstants.cvs(16890); }
            internal decimal MovementDecimal01(VEncabezadosMov c)
            {
                // The nullable result is held in a local so it can be passed by ref to
                // NullableValueReader.dis, which decides what a null becomes. MovementDecimal04
                // repeats this exact pair of calls.
                decimal? value = StaticHolder246.ere(c);
                return NullableValueReader.dis(ref value);
            }
            internal decimal MovementDecimal02(VEncabezadosMov c)
            {
                // Same pattern as MovementDecimal01, with SingletonHolder061.guw as the source;
                // MovementDecimal05 and 08 make the same calls.
                decimal? value = SingletonHolder061.guw(c);
                return NullableValueReader.dis(ref value);
            }
            internal decimal MovementDecimal03(VEncabezadosMov c)
            {
                // Source is SingletonHolder062.guy; MovementDecimal06 repeats it.
                decimal? value = SingletonHolder062.guy(c);
                return NullableValueReader.dis(ref value);
            }
            internal decimal MovementDecimal04(VEncabezadosMov c)
            {
                decimal? value = StaticHolder246.ere(c);
                return NullableValueReader.dis(ref value);
            }
            internal decimal MovementDecimal05(VEncabezadosMov c)
            {
                decimal? value = SingletonHolder061.guw(c);
                return NullableValueReader.dis(ref value);
            }
            internal decimal MovementDecimal06(VEncabezadosMov c)
            {
                decimal? value = SingletonHolder062.guy(c);
                return NullableValueReader.dis(ref value);
            }
            internal decimal MovementDecimal07(VEncabezadosMov c)
            {
                // Source is SingletonHolder063.gva; MovementDecimal09 repeats it.
                decimal? value = SingletonHolder063.gva(c);
                return NullableValueReader.dis(ref value);
            }
            internal decimal MovementDecimal08(VEncabezadosMov c)
            {
                decimal? value = SingletonHolder061.guw(c);
                return NullableValueReader.dis(ref value);
            }
            internal bool IsMovementFlagged01(VEncabezadosMov c)
            {
                // The if short-circuits: dw.deq is reached only when gvc returns 4, and any other
                // value returns false without calling it. IsMovementCredit02 makes the dw.deq call
                // unconditionally.
                if (SingletonHolder064.gvc(c) == 4)
                {
                    return dw.deq(c);
                }
                return false;
            }
            internal decimal MovementDecimal09(VEncabezadosMov c)
            {
                decimal? value = SingletonHolder063.gva(c);
                return NullableValueReader.dis(ref value);
            }
            /// <summary>
            /// Each IsKeyValueCode predicate selects entries with one exact key, here 253, and the
            /// KeyValueText method after it returns that entry's Value as is, null included.
            /// </summary>
            internal bool IsKeyValueCode01(KeyValuePair<int, string> c) { return c.Key == 253; }
            internal string KeyValueText01(KeyValuePair<int, string> c) { return c.Value; }
            internal bool IsKeyValueCode02(KeyValuePair<int, string> c) { return c.Key == 622; }
            internal string KeyValueText02(KeyValuePair<int, string> c) { return c.Value; }
            internal bool IsKeyValueCode03(KeyValuePair<int, string> c) { return c.Key == 565; }
            internal string KeyValueText03(KeyValuePair<int, string> c) { return c.Value; }
            internal bool IsKeyValueCode04(KeyValuePair<int, string> c) { return c.Key == 564; }
            internal string KeyValueText04(KeyValuePair<int, string> c) { return c.Value; }
            /// <summary>
            /// Returns dw.deq(c) with no guard, unlike IsMovementFlagged01, which calls it only
            /// when gvc equals 4.
            /// </summary>
            internal bool IsMovementCredit02(VEncabezadosMov c) { return dw.deq(c); }
            /// <summary>
            /// Returns a plain decimal straight from the call, with no NullableValueReader step as
            /// in the movement projections.
            /// </summary>
            internal decimal ContableDecimal01(VEncabezadosCont c) { return gi.djo(c); }
            internal decimal ContableDecimal02(VEncabezadosCont c) { return gl.dju(c); }
            internal bool IsKeyValueCode05(KeyValuePair<int, string> c) { return c.Key == 604; }
            internal string KeyValueText05(KeyValuePair<int, string> c) { return c.Value; }
            /// <summary>
            /// MovementIntValue01 and ContableIntValue01 return a plain int each, with no null
            /// handling.
            /// </summary>
            internal int MovementIntValue01(VEncabezadosMov c) { return StaticHolder205.eoa(c); }
            internal int ContableIntValue01(VEncabezadosCont c) { return SingletonHolder066.gvg(c); }
            internal bool IsKeyValueCode06(KeyValuePair<int, string> c) { return c.Key == 520; }
            internal string KeyValueText06(KeyValuePair<int, string> c) { return c.Value; }
            internal bool IsKeyValueCode07(KeyValuePair<int, string> c) { return c.Key == 502; }
            internal string KeyValueText07(KeyValuePair<int, string> c) { return c.Value; }
            internal bool IsKeyValueCode08(KeyValuePair<int, string> c) { return c.Key == 332; }
            internal string KeyValueText08(KeyValuePair<int, string> c) { return c.Value; }
            /// <summary>
            /// All six retention predicates compare the same SingletonHolder067.gvi result, against
            /// 17, 383, 380, 299, 16 and 126. Because the constants differ, one gvi result
            /// satisfies at most one of them.
            /// </summary>
            internal bool IsRetentionCode01(GenerarRetenciones_Result c) { return SingletonHolder067.gvi(c) == 17; }
            internal bool IsRetentionCode02(GenerarRetenciones_Result c) { return SingletonHolder067.gvi(c) == 383; }
            internal bool IsRetentionCode03(GenerarRetenciones_Result c) { return SingletonHolder067.gvi(c) == 380; }
            internal bool IsRetentionCode04(GenerarRetenciones_Result c) { return SingletonHolder067.gvi(c) == 299; }
            internal bool IsRetentionCode05(GenerarRetenciones_Result c) { return SingletonHolder067.gvi(c) == 16; }
            internal bool IsRetentionCode06(GenerarRetenciones_Result c) { return SingletonHolder067.gvi(c) == 126; }
            internal bool IsKeyValueCode09(KeyValuePair<int, string> c) { return c.Key == 886; }
            internal string KeyValueText09(KeyValuePair<int, string> c) { return c.Value; }
            /// <summary>
            /// Returns SingletonHolder068.gvk(c) unchanged.
            /// </summary>
            internal string MovementText01(VEncabezadosMov c) { return SingletonHolder068.gvk(c); }
            /// <summary>
            /// IsKeyValueCode10 and IsKeyValueCode11 both test key 238, and their text projections
            /// are identical, so the two pairs select and return the same entries.
            /// </summary>
            internal bool IsKeyValueCode10(KeyValuePair<int, string> c) { return c.Key == 238; }
            internal string KeyValueText10(KeyValuePair<int, string> c) { return c.Value; }
            internal bool IsKeyValueCode11(KeyValuePair<int, string> c) { return c.Key == 238; }
            internal string KeyValueText11(KeyValuePair<int, string> c) { return c.Value; }
            /// <summary>
            /// Compares the family name with a constant using ordinal, case-sensitive equality, so
            /// only the exact spelling matches.
            /// </summary>
            internal bool IsFontFamilyMatch01(FontFamily c) { return c.Name == StringConstants.cvs(21915); }
        }

        internal sealed partial class MovKeyFilter
        {
            /// <summary>
            /// A public, mutable field, so anything holding the filter sees a later assignment of a
            /// different movement.
            /// </summary>
            public VEncabezadosMov Movement;
        }
    }
}
