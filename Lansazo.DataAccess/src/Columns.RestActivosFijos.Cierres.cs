/*
 * Extends eight partial entity classes with columns that the REST wrappers move from each row into
 * its client copy, and extends the matching _NoRef class of each with the same columns. Each
 * entity-side block pairs one for one with the _NoRef block after it: same names, same types, same
 * order. A column renamed or retyped on one side therefore no longer lines up with the other. The
 * two fixed-asset report results use plain auto-properties. The other six entity classes back each
 * column with a private field and raise OnPropertyChanged only when the value really changes. The
 * _NoRef side holds bare auto-properties with no attributes and no notification.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // The fixed-asset report columns that the REST wrappers of LansazoServiceRest_ActivosConta.Informes.cs copy from
    // each row (x.Column) into its _NoRef copy: columns of the version those wrappers come from,
    // added on both sides in the form of the other added report columns (Columns.RestReports.cs). They are no
    // columns of this version's procedures (the model's GetActivosFijosAgrup_Result and GetActivosFijosDet_Result),
    // so EF does not map them. Where this version's row has the same column under its own name (Fecha, Inventario),
    // the wrapper reads that one instead.

    // LansazoServiceRest_ActivosConta.Informes.cs (GetActivosFijosAgrupados)
    public partial class GetActivosFijosAgrup_Result
    {
        /// <summary>
        /// This report row's columns are plain auto-properties, so setting them raises no
        /// PropertyChanged, unlike the entity columns further down. Every one is nullable, so a row
        /// whose wrapper never fills a column reads null, not a default date or zero.
        /// </summary>
        [DataMember] public Nullable<DateTime> Fecha { get; set; }
        [DataMember] public string Agrupador { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt;: a row without a count reads null. Code that needs a number must
        /// choose one itself, for example with CantAgrup.GetValueOrDefault(), which gives 0.
        /// </summary>
        [DataMember] public Nullable<int> CantAgrup { get; set; }
        /// <summary>
        /// Fourteen of the columns from here to the end of the block are Nullable&lt;decimal&gt;,
        /// and idProy is the only int among them. C# lifted arithmetic turns any sum with a null
        /// into null: CompraAct = 100 and DeprAcum = null give CompraAct + DeprAcum = null. A total
        /// of these columns has to map null to 0 first, for example with GetValueOrDefault().
        /// </summary>
        [DataMember] public Nullable<decimal> CompraAct { get; set; }
        [DataMember] public Nullable<decimal> DeprAcum { get; set; }
        [DataMember] public Nullable<decimal> Recl { get; set; }
        [DataMember] public Nullable<decimal> CompPreop { get; set; }
        [DataMember] public Nullable<decimal> Balance { get; set; }
        [DataMember] public Nullable<decimal> DecretoPreOp { get; set; }
        /// <summary>
        /// The only int column among the amounts; its lower-case first letter is part of the name
        /// the copy matches on, so it stays as written on both sides.
        /// </summary>
        [DataMember] public Nullable<int> idProy { get; set; }
        [DataMember] public Nullable<decimal> Preopera { get; set; }
        [DataMember] public Nullable<decimal> ANIIF { get; set; }
        [DataMember] public Nullable<decimal> FAQ { get; set; }
        [DataMember] public Nullable<decimal> AD { get; set; }
        /// <summary>
        /// Balance_Prev is a separate column from Balance above. The copy carries each one on its
        /// own, and neither is computed from the other here.
        /// </summary>
        [DataMember] public Nullable<decimal> Balance_Prev { get; set; }
        [DataMember] public Nullable<decimal> Reexpresion { get; set; }
        [DataMember] public Nullable<decimal> VNG_Reexpresionadas { get; set; }
        [DataMember] public Nullable<decimal> VNG_NO_Reexpresionadas { get; set; }
    }

    public partial class GetActivosFijosAgrup_Result_NoRef
    {
        /// <summary>
        /// The client copy of the grouped report row: the same eighteen names and types as the
        /// block above, as bare properties without DataMember. Adding a column to the report means
        /// adding it in both blocks with the same spelling.
        /// </summary>
        public Nullable<DateTime> Fecha { get; set; }
        public string Agrupador { get; set; }
        public Nullable<int> CantAgrup { get; set; }
        public Nullable<decimal> CompraAct { get; set; }
        public Nullable<decimal> DeprAcum { get; set; }
        public Nullable<decimal> Recl { get; set; }
        public Nullable<decimal> CompPreop { get; set; }
        public Nullable<decimal> Balance { get; set; }
        public Nullable<decimal> DecretoPreOp { get; set; }
        public Nullable<int> idProy { get; set; }
        public Nullable<decimal> Preopera { get; set; }
        public Nullable<decimal> ANIIF { get; set; }
        public Nullable<decimal> FAQ { get; set; }
        public Nullable<decimal> AD { get; set; }
        public Nullable<decimal> Balance_Prev { get; set; }
        public Nullable<decimal> Reexpresion { get; set; }
        public Nullable<decimal> VNG_Reexpresionadas { get; set; }
        public Nullable<decimal> VNG_NO_Reexpresionadas { get; set; }
    }

    // LansazoServiceRest_ActivosConta.Informes.cs (GetActivosFijosDet)
    public partial class GetActivosFijosDet_Result
    {
        /// <summary>
        /// The detail report row carries 132 columns, all plain auto-properties and all nullable or
        /// string. Their mixed casing (idCuenta, nitcuenta, TBalance) is part of each name and must
        /// match the _NoRef block exactly.
        /// </summary>
        [DataMember] public Nullable<int> idCuenta { get; set; }
        [DataMember] public string nitcuenta { get; set; }
        [DataMember] public Nullable<int> idtercero { get; set; }
        [DataMember] public string descripcion { get; set; }
        [DataMember] public Nullable<decimal> saldo { get; set; }
        [DataMember] public string agrupador { get; set; }
        [DataMember] public string nombreagrup { get; set; }
        [DataMember] public Nullable<int> idPlantillaAg { get; set; }
        [DataMember] public string descripPlantAg { get; set; }
        [DataMember] public string cuentAgrup { get; set; }
        /// <summary>
        /// From here on many Nullable&lt;int&gt; code columns are followed by a string desc… column
        /// (TBalance and descTipoBalance, Clase and descClase). The two are separate columns:
        /// copying the code does not fill the text, and a row can carry one without the other.
        /// </summary>
        [DataMember] public Nullable<int> TBalance { get; set; }
        [DataMember] public string descTipoBalance { get; set; }
        [DataMember] public Nullable<int> TResultados { get; set; }
        [DataMember] public string descTipoResulta { get; set; }
        [DataMember] public Nullable<int> OTrosRes { get; set; }
        [DataMember] public string descTipoOResul { get; set; }
        [DataMember] public Nullable<int> CObligaciones { get; set; }
        [DataMember] public string descTipoCObli { get; set; }
        [DataMember] public Nullable<int> Estadoral { get; set; }
        [DataMember] public string descEstado { get; set; }
        /// <summary>
        /// NIIF is an int code with its own descNiif text. The NIIF suffix on later columns
        /// (VidaUtilNIIF, FAdquisicionNIIF, FInicioDepNIIF) marks separate columns that the copy
        /// carries on their own.
        /// </summary>
        [DataMember] public Nullable<int> NIIF { get; set; }
        [DataMember] public string descNiif { get; set; }
        [DataMember] public string Comentarios { get; set; }
        [DataMember] public Nullable<int> idActivoFijo { get; set; }
        [DataMember] public Nullable<int> Liquidacion { get; set; }
        [DataMember] public string descLiquidacion { get; set; }
        [DataMember] public Nullable<decimal> Activos { get; set; }
        [DataMember] public Nullable<decimal> Pre { get; set; }
        [DataMember] public Nullable<decimal> DeprPeriodo { get; set; }
        [DataMember] public Nullable<decimal> VSalvamento { get; set; }
        /// <summary>
        /// VidaUtil and VidaUtilNIIF are separate Nullable&lt;int&gt; columns; neither is derived
        /// from the other here, so each must be copied by name.
        /// </summary>
        [DataMember] public Nullable<int> VidaUtil { get; set; }
        [DataMember] public Nullable<int> VidaUtilNIIF { get; set; }
        /// <summary>
        /// The dates are Nullable&lt;DateTime&gt;, so a missing date reads null and not
        /// DateTime.MinValue. Comparisons with a null date, such as FInicioDep &lt; someDate, give
        /// false.
        /// </summary>
        [DataMember] public Nullable<DateTime> FAdquisicion { get; set; }
        [DataMember] public Nullable<DateTime> FAdquisicionNIIF { get; set; }
        [DataMember] public Nullable<DateTime> FInicioDep { get; set; }
        [DataMember] public Nullable<DateTime> FInicioDepNIIF { get; set; }
        [DataMember] public Nullable<DateTime> FultimaDep { get; set; }
        [DataMember] public Nullable<decimal> Gas { get; set; }
        [DataMember] public Nullable<decimal> Ajust { get; set; }
        [DataMember] public string Registro7a { get; set; }
        /// <summary>
        /// Cargada is a three-state Nullable&lt;bool&gt;. The test row.Cargada == true is false
        /// both for false and for null, so null reads as "not loaded" in such a test. row.Cargada
        /// != false, by contrast, is true for null.
        /// </summary>
        [DataMember] public Nullable<bool> Cargada { get; set; }
        [DataMember] public string ObserLansazo { get; set; }
        [DataMember] public Nullable<int> Clase { get; set; }
        [DataMember] public string descClase { get; set; }
        [DataMember] public Nullable<int> MetCalculo { get; set; }
        [DataMember] public string descMetCalculo { get; set; }
        [DataMember] public Nullable<int> Deter { get; set; }
        [DataMember] public string descDeter { get; set; }
        [DataMember] public Nullable<int> NitInicialPre { get; set; }
        [DataMember] public string descNitIniPre { get; set; }
        [DataMember] public Nullable<int> NitPreop { get; set; }
        [DataMember] public string descNitPrePer { get; set; }
        /// <summary>
        /// ConPrecioBase, like enPrestamo, Depreciable and ManejarEnProy below, is
        /// Nullable&lt;bool&gt;. Null stays distinct from false through the copy.
        /// </summary>
        [DataMember] public Nullable<bool> ConPrecioBase { get; set; }
        [DataMember] public Nullable<decimal> ValorIntangible { get; set; }
        /// <summary>
        /// Porcentaje here is Nullable&lt;int&gt;, so it holds whole numbers only. A value such as
        /// 12.5 cannot be stored, unlike the Nullable&lt;decimal&gt; Porcentaje of the payroll
        /// bases.
        /// </summary>
        [DataMember] public Nullable<int> Porcentaje { get; set; }
        [DataMember] public string descPorcent { get; set; }
        [DataMember] public Nullable<int> TipoAct { get; set; }
        [DataMember] public string descTipoAct { get; set; }
        [DataMember] public Nullable<bool> Depreciable { get; set; }
        [DataMember] public Nullable<decimal> DimP { get; set; }
        [DataMember] public Nullable<decimal> DimL { get; set; }
        [DataMember] public Nullable<int> UMedida { get; set; }
        [DataMember] public string descUMed { get; set; }
        [DataMember] public Nullable<int> Establecimiento { get; set; }
        [DataMember] public string descEstableci { get; set; }
        [DataMember] public string DepartCiudad { get; set; }
        [DataMember] public string CodigoCiudad { get; set; }
        [DataMember] public string ModeloVehic { get; set; }
        [DataMember] public string Color { get; set; }
        [DataMember] public string Marca { get; set; }
        [DataMember] public string Tipo { get; set; }
        [DataMember] public string Placa { get; set; }
        [DataMember] public string Serie { get; set; }
        [DataMember] public string Chasis { get; set; }
        [DataMember] public string NoMotor { get; set; }
        [DataMember] public string NoLicenciaTran { get; set; }
        /// <summary>
        /// cilindraje is a string, not a number, so any arithmetic on it needs a parse first. Its
        /// lower-case spelling is kept on both sides.
        /// </summary>
        [DataMember] public string cilindraje { get; set; }
        [DataMember] public Nullable<bool> enPrestamo { get; set; }
        [DataMember] public string Marca_Matricula { get; set; }
        [DataMember] public string Placa_SeriKit { get; set; }
        [DataMember] public Nullable<decimal> Reaval_Acumulada { get; set; }
        [DataMember] public Nullable<decimal> Reaval_Ejercicio { get; set; }
        [DataMember] public Nullable<DateTime> Ult_Fecha_Reaval { get; set; }
        [DataMember] public Nullable<decimal> DeprAcumFecha { get; set; }
        [DataMember] public Nullable<int> Resp_Proy1Id { get; set; }
        [DataMember] public Nullable<decimal> AsigProy1 { get; set; }
        [DataMember] public Nullable<int> Resp_Proy2Id { get; set; }
        [DataMember] public Nullable<decimal> AsigProy2 { get; set; }
        [DataMember] public Nullable<int> cptoinventario { get; set; }
        [DataMember] public Nullable<int> IdDoc { get; set; }
        [DataMember] public Nullable<DateTime> Fec_Transaccion { get; set; }
        [DataMember] public Nullable<int> Numero { get; set; }
        [DataMember] public string DescripCtoInv { get; set; }
        [DataMember] public Nullable<bool> ManejarEnProy { get; set; }
        /// <summary>
        /// There are twenty numbered decimal columns, b_1_MT through b_20_MT, all
        /// Nullable&lt;decimal&gt;. The number is part of each name, and the copy pairs them by
        /// that name, so b_10_MT lands only on b_10_MT.
        /// </summary>
        [DataMember] public Nullable<decimal> b_1_MT { get; set; }
        [DataMember] public Nullable<decimal> b_2_MT { get; set; }
        [DataMember] public Nullable<decimal> b_3_MT { get; set; }
        [DataMember] public Nullable<decimal> b_4_MT { get; set; }
        [DataMember] public Nullable<decimal> b_5_MT { get; set; }
        [DataMember] public Nullable<decimal> b_6_MT { get; set; }
        [DataMember] public Nullable<decimal> b_7_MT { get; set; }
        [DataMember] public Nullable<decimal> b_8_MT { get; set; }
        [DataMember] public Nullable<decimal> b_9_MT { get; set; }
        [DataMember] public Nullable<decimal> b_10_MT { get; set; }
        [DataMember] public Nullable<decimal> b_11_MT { get; set; }
        [DataMember] public Nullable<decimal> b_12_MT { get; set; }
        [DataMember] public Nullable<decimal> b_13_MT { get; set; }
        [DataMember] public Nullable<decimal> b_14_MT { get; set; }
        [DataMember] public Nullable<decimal> b_15_MT { get; set; }
        [DataMember] public Nullable<decimal> b_16_MT { get; set; }
        [DataMember] public Nullable<decimal> b_17_MT { get; set; }
        [DataMember] public Nullable<decimal> b_18_MT { get; set; }
        [DataMember] public Nullable<decimal> b_19_MT { get; set; }
        [DataMember] public Nullable<decimal> b_20_MT { get; set; }
        /// <summary>
        /// The six Val_ columns are separate nullable decimals. None is computed here from the b_
        /// columns, so each holds only what the row carried.
        /// </summary>
        [DataMember] public Nullable<decimal> Val_TotalesMensuales { get; set; }
        [DataMember] public Nullable<decimal> Val_TotalesAnuales { get; set; }
        [DataMember] public Nullable<decimal> Val_TotalesDifAct { get; set; }
        [DataMember] public Nullable<decimal> Val_TotalesDifDep { get; set; }
        [DataMember] public Nullable<decimal> Val_DifAct { get; set; }
        [DataMember] public Nullable<decimal> Val_DifDep { get; set; }
        /// <summary>
        /// There are twelve monthly columns, b_balance_Enero through b_balance_Diciembre, one per
        /// calendar month from January to December. A year total taken from them must map nulls to
        /// 0, or a single empty month makes the whole sum null.
        /// </summary>
        [DataMember] public Nullable<decimal> b_balance_Enero { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Febrero { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Marzo { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Abril { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Mayo { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Junio { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Julio { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Agosto { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Septiembre { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Octubre { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Noviembre { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Diciembre { get; set; }
    }

    public partial class GetActivosFijosDet_Result_NoRef
    {
        /// <summary>
        /// The client copy of the detail row has the same 132 names and types in the same order as
        /// the block above. A column missing here can no longer be copied to the client.
        /// </summary>
        public Nullable<int> idCuenta { get; set; }
        public string nitcuenta { get; set; }
        public Nullable<int> idtercero { get; set; }
        public string descripcion { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public string agrupador { get; set; }
        public string nombreagrup { get; set; }
        public Nullable<int> idPlantillaAg { get; set; }
        public string descripPlantAg { get; set; }
        public string cuentAgrup { get; set; }
        public Nullable<int> TBalance { get; set; }
        public string descTipoBalance { get; set; }
        public Nullable<int> TResultados { get; set; }
        public string descTipoResulta { get; set; }
        public Nullable<int> OTrosRes { get; set; }
        public string descTipoOResul { get; set; }
        public Nullable<int> CObligaciones { get; set; }
        public string descTipoCObli { get; set; }
        public Nullable<int> Estadoral { get; set; }
        public string descEstado { get; set; }
        public Nullable<int> NIIF { get; set; }
        public string descNiif { get; set; }
        public string Comentarios { get; set; }
        public Nullable<int> idActivoFijo { get; set; }
        public Nullable<int> Liquidacion { get; set; }
        public string descLiquidacion { get; set; }
        public Nullable<decimal> Activos { get; set; }
        public Nullable<decimal> Pre { get; set; }
        public Nullable<decimal> DeprPeriodo { get; set; }
        public Nullable<decimal> VSalvamento { get; set; }
        public Nullable<int> VidaUtil { get; set; }
        public Nullable<int> VidaUtilNIIF { get; set; }
        public Nullable<DateTime> FAdquisicion { get; set; }
        public Nullable<DateTime> FAdquisicionNIIF { get; set; }
        public Nullable<DateTime> FInicioDep { get; set; }
        public Nullable<DateTime> FInicioDepNIIF { get; set; }
        public Nullable<DateTime> FultimaDep { get; set; }
        public Nullable<decimal> Gas { get; set; }
        public Nullable<decimal> Ajust { get; set; }
        public string Registro7a { get; set; }
        public Nullable<bool> Cargada { get; set; }
        public string ObserLansazo { get; set; }
        public Nullable<int> Clase { get; set; }
        public string descClase { get; set; }
        public Nullable<int> MetCalculo { get; set; }
        public string descMetCalculo { get; set; }
        public Nullable<int> Deter { get; set; }
        public string descDeter { get; set; }
        public Nullable<int> NitInicialPre { get; set; }
        public string descNitIniPre { get; set; }
        public Nullable<int> NitPreop { get; set; }
        public string descNitPrePer { get; set; }
        public Nullable<bool> ConPrecioBase { get; set; }
        public Nullable<decimal> ValorIntangible { get; set; }
        public Nullable<int> Porcentaje { get; set; }
        public string descPorcent { get; set; }
        public Nullable<int> TipoAct { get; set; }
        public string descTipoAct { get; set; }
        public Nullable<bool> Depreciable { get; set; }
        public Nullable<decimal> DimP { get; set; }
        public Nullable<decimal> DimL { get; set; }
        public Nullable<int> UMedida { get; set; }
        public string descUMed { get; set; }
        public Nullable<int> Establecimiento { get; set; }
        public string descEstableci { get; set; }
        public string DepartCiudad { get; set; }
        public string CodigoCiudad { get; set; }
        public string ModeloVehic { get; set; }
        public string Color { get; set; }
        public string Marca { get; set; }
        public string Tipo { get; set; }
        public string Placa { get; set; }
        public string Serie { get; set; }
        public string Chasis { get; set; }
        public string NoMotor { get; set; }
        public string NoLicenciaTran { get; set; }
        public string cilindraje { get; set; }
        public Nullable<bool> enPrestamo { get; set; }
        public string Marca_Matricula { get; set; }
        public string Placa_SeriKit { get; set; }
        public Nullable<decimal> Reaval_Acumulada { get; set; }
        public Nullable<decimal> Reaval_Ejercicio { get; set; }
        public Nullable<DateTime> Ult_Fecha_Reaval { get; set; }
        public Nullable<decimal> DeprAcumFecha { get; set; }
        public Nullable<int> Resp_Proy1Id { get; set; }
        public Nullable<decimal> AsigProy1 { get; set; }
        public Nullable<int> Resp_Proy2Id { get; set; }
        public Nullable<decimal> AsigProy2 { get; set; }
        public Nullable<int> cptoinventario { get; set; }
        public Nullable<int> IdDoc { get; set; }
        public Nullable<DateTime> Fec_Transaccion { get; set; }
        public Nullable<int> Numero { get; set; }
        public string DescripCtoInv { get; set; }
        public Nullable<bool> ManejarEnProy { get; set; }
        public Nullable<decimal> b_1_MT { get; set; }
        public Nullable<decimal> b_2_MT { get; set; }
        public Nullable<decimal> b_3_MT { get; set; }
        public Nullable<decimal> b_4_MT { get; set; }
        public Nullable<decimal> b_5_MT { get; set; }
        public Nullable<decimal> b_6_MT { get; set; }
        public Nullable<decimal> b_7_MT { get; set; }
        public Nullable<decimal> b_8_MT { get; set; }
        public Nullable<decimal> b_9_MT { get; set; }
        public Nullable<decimal> b_10_MT { get; set; }
        public Nullable<decimal> b_11_MT { get; set; }
        public Nullable<decimal> b_12_MT { get; set; }
        public Nullable<decimal> b_13_MT { get; set; }
        public Nullable<decimal> b_14_MT { get; set; }
        public Nullable<decimal> b_15_MT { get; set; }
        public Nullable<decimal> b_16_MT { get; set; }
        public Nullable<decimal> b_17_MT { get; set; }
        public Nullable<decimal> b_18_MT { get; set; }
        public Nullable<decimal> b_19_MT { get; set; }
        public Nullable<decimal> b_20_MT { get; set; }
        public Nullable<decimal> Val_TotalesMensuales { get; set; }
        public Nullable<decimal> Val_TotalesAnuales { get; set; }
        public Nullable<decimal> Val_TotalesDifAct { get; set; }
        public Nullable<decimal> Val_TotalesDifDep { get; set; }
        public Nullable<decimal> Val_DifAct { get; set; }
        public Nullable<decimal> Val_DifDep { get; set; }
        public Nullable<decimal> b_balance_Enero { get; set; }
        public Nullable<decimal> b_balance_Febrero { get; set; }
        public Nullable<decimal> b_balance_Marzo { get; set; }
        public Nullable<decimal> b_balance_Abril { get; set; }
        public Nullable<decimal> b_balance_Mayo { get; set; }
        public Nullable<decimal> b_balance_Junio { get; set; }
        public Nullable<decimal> b_balance_Julio { get; set; }
        public Nullable<decimal> b_balance_Agosto { get; set; }
        public Nullable<decimal> b_balance_Septiembre { get; set; }
        public Nullable<decimal> b_balance_Octubre { get; set; }
        public Nullable<decimal> b_balance_Noviembre { get; set; }
        public Nullable<decimal> b_balance_Diciembre { get; set; }
    }

    // LansazoServiceRest.ParametrosRecursos.DocRecursos.cs (ParametrosRecursosDisenadorGet): each resource's TrmAncho and TrmAlto, decimals as its
    // documented answer shows them ("TrmAncho":0.00000,"TrmAlto":0.00000): columns of another version's resources
    // table that this version's doesn't hold, so EF doesn't map them. Its Id, Nom and Dsc are this version's
    // IdRecurso, NomRecurso and Descripcion, which the wrapper reads instead.
    public partial class Parametros_Recursos
    {
        /// <summary>
        /// Two resource columns that EF does not map (NotMapped), serialized as DataMember. They
        /// are non-nullable decimals, so a new resource starts at 0. decimal equality ignores
        /// scale: 0m equals 0.00000m, so assigning 0.00000 over 0 raises no PropertyChanged and the
        /// field keeps its first scale.
        /// </summary>
        [NotMapped] [DataMember] public decimal TrmAncho { get { return _TrmAncho; } set { if (!Equals(_TrmAncho, value)) { _TrmAncho = value; OnPropertyChanged("TrmAncho"); } } } private decimal _TrmAncho;
        /// <summary>
        /// The same pattern as TrmAncho: the field is assigned before OnPropertyChanged runs, so a
        /// handler reading TrmAlto sees the new value.
        /// </summary>
        [NotMapped] [DataMember] public decimal TrmAlto { get { return _TrmAlto; } set { if (!Equals(_TrmAlto, value)) { _TrmAlto = value; OnPropertyChanged("TrmAlto"); } } } private decimal _TrmAlto;
    }

    public partial class Parametros_Recursos_NoRef
    {
        /// <summary>
        /// The client copies are plain decimals, so a resource whose value was never set arrives as
        /// 0, never null. The client cannot tell "unset" from zero.
        /// </summary>
        public decimal TrmAncho { get; set; }
        public decimal TrmAlto { get; set; }
    }

    // LansazoServiceRest.Sync.ServidorTallasCierres.cs: the columns its wrappers copy from the rows of the cash closings (their payment forms
    // and the documents and accounting lines they close), the sizes and the synchronization servers into their client
    // copies: columns of the version those wrappers come from, added on both sides in the form of
    // the other added columns. They are no columns of this version's tables and views, so EF doesn't map them. Where
    // this version's row holds the same column under its own name (IdPago, IdEncabCierre, ValorPago, IdEncab, IdTalla,
    // CodTalla, NomTalla, ServidorExterno, Servidor_BasedeDatos, Autenticacion_UsuarioNombre, Autenticacion_Contraseña),
    // the wrapper reads that one instead. The payment form's and its type's names (FormadePago_Nombre,
    // FormasPagoTipo_Nombre) came through navigations of that version; Common's rows (sums by payment form) carry none.
    public partial class Encabezados_Cierres_FormasPago
    {
        /// <summary>
        /// The payment form's name and its type's name are only held here. On Common's rows, which
        /// carry no navigations, they stay null unless a wrapper sets them. The setter uses
        /// object.Equals, which compares strings by value and case: "Efectivo" over "Efectivo"
        /// raises nothing, "efectivo" over it raises a change.
        /// </summary>
        [NotMapped] [DataMember] public string FormadePago_Nombre { get { return _FormadePago_Nombre; } set { if (!Equals(_FormadePago_Nombre, value)) { _FormadePago_Nombre = value; OnPropertyChanged("FormadePago_Nombre"); } } } private string _FormadePago_Nombre;
        [NotMapped] [DataMember] public string FormasPagoTipo_Nombre { get { return _FormasPagoTipo_Nombre; } set { if (!Equals(_FormasPagoTipo_Nombre, value)) { _FormasPagoTipo_Nombre = value; OnPropertyChanged("FormasPagoTipo_Nombre"); } } } private string _FormasPagoTipo_Nombre;
        /// <summary>
        /// The four amount columns use two spellings, EncabsCierresFormaPago_ and
        /// EncabsCierreFormaPago_ (Propina). The _NoRef block repeats each spelling exactly, and
        /// any code reading them must use the names as they stand.
        /// </summary>
        [NotMapped] [DataMember] public Nullable<decimal> EncabsCierresFormaPago_Valor_Recibido { get { return _EncabsCierresFormaPago_Valor_Recibido; } set { if (!Equals(_EncabsCierresFormaPago_Valor_Recibido, value)) { _EncabsCierresFormaPago_Valor_Recibido = value; OnPropertyChanged("EncabsCierresFormaPago_Valor_Recibido"); } } } private Nullable<decimal> _EncabsCierresFormaPago_Valor_Recibido;
        [NotMapped] [DataMember] public Nullable<decimal> EncabsCierreFormaPago_Propina { get { return _EncabsCierreFormaPago_Propina; } set { if (!Equals(_EncabsCierreFormaPago_Propina, value)) { _EncabsCierreFormaPago_Propina = value; OnPropertyChanged("EncabsCierreFormaPago_Propina"); } } } private Nullable<decimal> _EncabsCierreFormaPago_Propina;
        /// <summary>
        /// EncabsCierresFormaPago_Recibido is a separate column from
        /// EncabsCierresFormaPago_Valor_Recibido above. Nothing here links the two.
        /// </summary>
        [NotMapped] [DataMember] public Nullable<decimal> EncabsCierresFormaPago_Recibido { get { return _EncabsCierresFormaPago_Recibido; } set { if (!Equals(_EncabsCierresFormaPago_Recibido, value)) { _EncabsCierresFormaPago_Recibido = value; OnPropertyChanged("EncabsCierresFormaPago_Recibido"); } } } private Nullable<decimal> _EncabsCierresFormaPago_Recibido;
        [NotMapped] [DataMember] public Nullable<decimal> EncabsCierresFormaPago_Devuelta { get { return _EncabsCierresFormaPago_Devuelta; } set { if (!Equals(_EncabsCierresFormaPago_Devuelta, value)) { _EncabsCierresFormaPago_Devuelta = value; OnPropertyChanged("EncabsCierresFormaPago_Devuelta"); } } } private Nullable<decimal> _EncabsCierresFormaPago_Devuelta;
        /// <summary>
        /// The exchange rate is Nullable&lt;decimal&gt;. A boxed null equals null under
        /// object.Equals, so assigning null over null raises no notification, while null over 1
        /// does.
        /// </summary>
        [NotMapped] [DataMember] public Nullable<decimal> EncabsCierresFormaPago_Tipocambio { get { return _EncabsCierresFormaPago_Tipocambio; } set { if (!Equals(_EncabsCierresFormaPago_Tipocambio, value)) { _EncabsCierresFormaPago_Tipocambio = value; OnPropertyChanged("EncabsCierresFormaPago_Tipocambio"); } } } private Nullable<decimal> _EncabsCierresFormaPago_Tipocambio;
        [NotMapped] [DataMember] public string EncabsCierresFormaPago_AutorizacionNo { get { return _EncabsCierresFormaPago_AutorizacionNo; } set { if (!Equals(_EncabsCierresFormaPago_AutorizacionNo, value)) { _EncabsCierresFormaPago_AutorizacionNo = value; OnPropertyChanged("EncabsCierresFormaPago_AutorizacionNo"); } } } private string _EncabsCierresFormaPago_AutorizacionNo;
        /// <summary>
        /// Transotion_No is a string column; its spelling is kept exactly, on both sides, as the
        /// name the copy matches on.
        /// </summary>
        [NotMapped] [DataMember] public string Transotion_No { get { return _Transotion_No; } set { if (!Equals(_Transotion_No, value)) { _Transotion_No = value; OnPropertyChanged("Transotion_No"); } } } private string _Transotion_No;
        /// <summary>
        /// Three nullable keys (account, IdTceuRefBan, currency). EF does not map them, so saving
        /// the row does not write them to the table.
        /// </summary>
        [NotMapped] [DataMember] public Nullable<int> IdCuenta { get { return _IdCuenta; } set { if (!Equals(_IdCuenta, value)) { _IdCuenta = value; OnPropertyChanged("IdCuenta"); } } } private Nullable<int> _IdCuenta;
        [NotMapped] [DataMember] public Nullable<int> IdTceuRefBan { get { return _IdTceuRefBan; } set { if (!Equals(_IdTceuRefBan, value)) { _IdTceuRefBan = value; OnPropertyChanged("IdTceuRefBan"); } } } private Nullable<int> _IdTceuRefBan;
        [NotMapped] [DataMember] public Nullable<int> IdMoneda { get { return _IdMoneda; } set { if (!Equals(_IdMoneda, value)) { _IdMoneda = value; OnPropertyChanged("IdMoneda"); } } } private Nullable<int> _IdMoneda;
        /// <summary>
        /// A non-nullable bool that defaults to false. A payment form whose copy never sets it
        /// reads as not active. Setting false on a new row raises no PropertyChanged, because
        /// Equals(false, false) is true.
        /// </summary>
        [NotMapped] [DataMember] public bool EncabsCierreFormaPago_Active { get { return _EncabsCierreFormaPago_Active; } set { if (!Equals(_EncabsCierreFormaPago_Active, value)) { _EncabsCierreFormaPago_Active = value; OnPropertyChanged("EncabsCierreFormaPago_Active"); } } } private bool _EncabsCierreFormaPago_Active;
    }

    public partial class Encabezados_Cierres_FormasPago_NoRef
    {
        /// <summary>
        /// The client copy of the payment form's columns: thirteen plain properties matching the
        /// block above by name and type, EncabsCierreFormaPago_Active included as a non-nullable
        /// bool.
        /// </summary>
        public string FormadePago_Nombre { get; set; }
        public string FormasPagoTipo_Nombre { get; set; }
        public Nullable<decimal> EncabsCierresFormaPago_Valor_Recibido { get; set; }
        public Nullable<decimal> EncabsCierreFormaPago_Propina { get; set; }
        public Nullable<decimal> EncabsCierresFormaPago_Recibido { get; set; }
        public Nullable<decimal> EncabsCierresFormaPago_Devuelta { get; set; }
        public Nullable<decimal> EncabsCierresFormaPago_Tipocambio { get; set; }
        public string EncabsCierresFormaPago_AutorizacionNo { get; set; }
        public string Transotion_No { get; set; }
        public Nullable<int> IdCuenta { get; set; }
        public Nullable<int> IdTceuRefBan { get; set; }
        public Nullable<int> IdMoneda { get; set; }
        public bool EncabsCierreFormaPago_Active { get; set; }
    }

    public partial class VCierresDocs
    {
        /// <summary>
        /// The closing documents get twenty-five unmapped columns. VCierresDocsCont below declares
        /// the same twenty-five, but the two classes share nothing, so a change to one list does
        /// not reach the other or either _NoRef copy.
        /// </summary>
        [NotMapped] [DataMember] public Nullable<int> Linea { get { return _Linea; } set { if (!Equals(_Linea, value)) { _Linea = value; OnPropertyChanged("Linea"); } } } private Nullable<int> _Linea;
        [NotMapped] [DataMember] public Nullable<int> IdTercero { get { return _IdTercero; } set { if (!Equals(_IdTercero, value)) { _IdTercero = value; OnPropertyChanged("IdTercero"); } } } private Nullable<int> _IdTercero;
        [NotMapped] [DataMember] public string Tercero { get { return _Tercero; } set { if (!Equals(_Tercero, value)) { _Tercero = value; OnPropertyChanged("Tercero"); } } } private string _Tercero;
        [NotMapped] [DataMember] public Nullable<DateTime> FechaDocto { get { return _FechaDocto; } set { if (!Equals(_FechaDocto, value)) { _FechaDocto = value; OnPropertyChanged("FechaDocto"); } } } private Nullable<DateTime> _FechaDocto;
        [NotMapped] [DataMember] public Nullable<DateTime> FechaVencimiento { get { return _FechaVencimiento; } set { if (!Equals(_FechaVencimiento, value)) { _FechaVencimiento = value; OnPropertyChanged("FechaVencimiento"); } } } private Nullable<DateTime> _FechaVencimiento;
        [NotMapped] [DataMember] public Nullable<int> VendedorId { get { return _VendedorId; } set { if (!Equals(_VendedorId, value)) { _VendedorId = value; OnPropertyChanged("VendedorId"); } } } private Nullable<int> _VendedorId;
        [NotMapped] [DataMember] public string Vendedor { get { return _Vendedor; } set { if (!Equals(_Vendedor, value)) { _Vendedor = value; OnPropertyChanged("Vendedor"); } } } private string _Vendedor;
        [NotMapped] [DataMember] public string Detalle { get { return _Detalle; } set { if (!Equals(_Detalle, value)) { _Detalle = value; OnPropertyChanged("Detalle"); } } } private string _Detalle;
        [NotMapped] [DataMember] public string Prefijo { get { return _Prefijo; } set { if (!Equals(_Prefijo, value)) { _Prefijo = value; OnPropertyChanged("Prefijo"); } } } private string _Prefijo;
        [NotMapped] [DataMember] public Nullable<int> Consecutivo { get { return _Consecutivo; } set { if (!Equals(_Consecutivo, value)) { _Consecutivo = value; OnPropertyChanged("Consecutivo"); } } } private Nullable<int> _Consecutivo;
        /// <summary>
        /// Seven nullable amounts follow (gross, VAT base, VAT, withheld, net, paid, and two
        /// discounts). Nothing here derives one from another; each holds only what the row was
        /// given.
        /// </summary>
        [NotMapped] [DataMember] public Nullable<decimal> ValorBruto { get { return _ValorBruto; } set { if (!Equals(_ValorBruto, value)) { _ValorBruto = value; OnPropertyChanged("ValorBruto"); } } } private Nullable<decimal> _ValorBruto;
        [NotMapped] [DataMember] public Nullable<decimal> BaseIva { get { return _BaseIva; } set { if (!Equals(_BaseIva, value)) { _BaseIva = value; OnPropertyChanged("BaseIva"); } } } private Nullable<decimal> _BaseIva;
        [NotMapped] [DataMember] public Nullable<decimal> ValorIva { get { return _ValorIva; } set { if (!Equals(_ValorIva, value)) { _ValorIva = value; OnPropertyChanged("ValorIva"); } } } private Nullable<decimal> _ValorIva;
        [NotMapped] [DataMember] public Nullable<decimal> ValorRetenido { get { return _ValorRetenido; } set { if (!Equals(_ValorRetenido, value)) { _ValorRetenido = value; OnPropertyChanged("ValorRetenido"); } } } private Nullable<decimal> _ValorRetenido;
        [NotMapped] [DataMember] public Nullable<decimal> ValorNeto { get { return _ValorNeto; } set { if (!Equals(_ValorNeto, value)) { _ValorNeto = value; OnPropertyChanged("ValorNeto"); } } } private Nullable<decimal> _ValorNeto;
        [NotMapped] [DataMember] public Nullable<decimal> ValorPagado { get { return _ValorPagado; } set { if (!Equals(_ValorPagado, value)) { _ValorPagado = value; OnPropertyChanged("ValorPagado"); } } } private Nullable<decimal> _ValorPagado;
        [NotMapped] [DataMember] public Nullable<decimal> ValorDctoDocto { get { return _ValorDctoDocto; } set { if (!Equals(_ValorDctoDocto, value)) { _ValorDctoDocto = value; OnPropertyChanged("ValorDctoDocto"); } } } private Nullable<decimal> _ValorDctoDocto;
        [NotMapped] [DataMember] public Nullable<decimal> ValorDctoLinea { get { return _ValorDctoLinea; } set { if (!Equals(_ValorDctoLinea, value)) { _ValorDctoLinea = value; OnPropertyChanged("ValorDctoLinea"); } } } private Nullable<decimal> _ValorDctoLinea;
        [NotMapped] [DataMember] public Nullable<int> IdDocumento { get { return _IdDocumento; } set { if (!Equals(_IdDocumento, value)) { _IdDocumento = value; OnPropertyChanged("IdDocumento"); } } } private Nullable<int> _IdDocumento;
        [NotMapped] [DataMember] public Nullable<int> IdSucursal { get { return _IdSucursal; } set { if (!Equals(_IdSucursal, value)) { _IdSucursal = value; OnPropertyChanged("IdSucursal"); } } } private Nullable<int> _IdSucursal;
        [NotMapped] [DataMember] public string Sucursal { get { return _Sucursal; } set { if (!Equals(_Sucursal, value)) { _Sucursal = value; OnPropertyChanged("Sucursal"); } } } private string _Sucursal;
        /// <summary>
        /// Pagado, Recibido and Seleccion are non-nullable bools that start false. Seleccion is an
        /// ordinary DataMember, so it is serialized with the row like the others.
        /// </summary>
        [NotMapped] [DataMember] public bool Pagado { get { return _Pagado; } set { if (!Equals(_Pagado, value)) { _Pagado = value; OnPropertyChanged("Pagado"); } } } private bool _Pagado;
        [NotMapped] [DataMember] public bool Recibido { get { return _Recibido; } set { if (!Equals(_Recibido, value)) { _Recibido = value; OnPropertyChanged("Recibido"); } } } private bool _Recibido;
        [NotMapped] [DataMember] public bool Seleccion { get { return _Seleccion; } set { if (!Equals(_Seleccion, value)) { _Seleccion = value; OnPropertyChanged("Seleccion"); } } } private bool _Seleccion;
        /// <summary>
        /// IdPendiente is a nullable key: a document with no pending entry reads null.
        /// </summary>
        [NotMapped] [DataMember] public Nullable<int> IdPendiente { get { return _IdPendiente; } set { if (!Equals(_IdPendiente, value)) { _IdPendiente = value; OnPropertyChanged("IdPendiente"); } } } private Nullable<int> _IdPendiente;
    }

    public partial class VCierresDocs_NoRef
    {
        /// <summary>
        /// The client copy of a closing document: the twenty-five columns above as plain
        /// properties. The bools stay non-nullable, so they arrive as false when never set.
        /// </summary>
        public Nullable<int> Linea { get; set; }
        public Nullable<int> IdTercero { get; set; }
        public string Tercero { get; set; }
        public Nullable<DateTime> FechaDocto { get; set; }
        public Nullable<DateTime> FechaVencimiento { get; set; }
        public Nullable<int> VendedorId { get; set; }
        public string Vendedor { get; set; }
        public string Detalle { get; set; }
        public string Prefijo { get; set; }
        public Nullable<int> Consecutivo { get; set; }
        public Nullable<decimal> ValorBruto { get; set; }
        public Nullable<decimal> BaseIva { get; set; }
        public Nullable<decimal> ValorIva { get; set; }
        public Nullable<decimal> ValorRetenido { get; set; }
        public Nullable<decimal> ValorNeto { get; set; }
        public Nullable<decimal> ValorPagado { get; set; }
        public Nullable<decimal> ValorDctoDocto { get; set; }
        public Nullable<decimal> ValorDctoLinea { get; set; }
        public Nullable<int> IdDocumento { get; set; }
        public Nullable<int> IdSucursal { get; set; }
        public string Sucursal { get; set; }
        public bool Pagado { get; set; }
        public bool Recibido { get; set; }
        public bool Seleccion { get; set; }
        public Nullable<int> IdPendiente { get; set; }
    }

    public partial class VCierresDocsCont
    {
        /// <summary>
        /// The same twenty-five columns as VCierresDocs, declared again for the accounting lines of
        /// a closing, with the same backing-field and notification pattern and their own private
        /// fields.
        /// </summary>
        [NotMapped] [DataMember] public Nullable<int> Linea { get { return _Linea; } set { if (!Equals(_Linea, value)) { _Linea = value; OnPropertyChanged("Linea"); } } } private Nullable<int> _Linea;
        [NotMapped] [DataMember] public Nullable<int> IdTercero { get { return _IdTercero; } set { if (!Equals(_IdTercero, value)) { _IdTercero = value; OnPropertyChanged("IdTercero"); } } } private Nullable<int> _IdTercero;
        [NotMapped] [DataMember] public string Tercero { get { return _Tercero; } set { if (!Equals(_Tercero, value)) { _Tercero = value; OnPropertyChanged("Tercero"); } } } private string _Tercero;
        [NotMapped] [DataMember] public Nullable<DateTime> FechaDocto { get { return _FechaDocto; } set { if (!Equals(_FechaDocto, value)) { _FechaDocto = value; OnPropertyChanged("FechaDocto"); } } } private Nullable<DateTime> _FechaDocto;
        [NotMapped] [DataMember] public Nullable<DateTime> FechaVencimiento { get { return _FechaVencimiento; } set { if (!Equals(_FechaVencimiento, value)) { _FechaVencimiento = value; OnPropertyChanged("FechaVencimiento"); } } } private Nullable<DateTime> _FechaVencimiento;
        [NotMapped] [DataMember] public Nullable<int> VendedorId { get { return _VendedorId; } set { if (!Equals(_VendedorId, value)) { _VendedorId = value; OnPropertyChanged("VendedorId"); } } } private Nullable<int> _VendedorId;
        [NotMapped] [DataMember] public string Vendedor { get { return _Vendedor; } set { if (!Equals(_Vendedor, value)) { _Vendedor = value; OnPropertyChanged("Vendedor"); } } } private string _Vendedor;
        [NotMapped] [DataMember] public string Detalle { get { return _Detalle; } set { if (!Equals(_Detalle, value)) { _Detalle = value; OnPropertyChanged("Detalle"); } } } private string _Detalle;
        [NotMapped] [DataMember] public string Prefijo { get { return _Prefijo; } set { if (!Equals(_Prefijo, value)) { _Prefijo = value; OnPropertyChanged("Prefijo"); } } } private string _Prefijo;
        [NotMapped] [DataMember] public Nullable<int> Consecutivo { get { return _Consecutivo; } set { if (!Equals(_Consecutivo, value)) { _Consecutivo = value; OnPropertyChanged("Consecutivo"); } } } private Nullable<int> _Consecutivo;
        [NotMapped] [DataMember] public Nullable<decimal> ValorBruto { get { return _ValorBruto; } set { if (!Equals(_ValorBruto, value)) { _ValorBruto = value; OnPropertyChanged("ValorBruto"); } } } private Nullable<decimal> _ValorBruto;
        [NotMapped] [DataMember] public Nullable<decimal> BaseIva { get { return _BaseIva; } set { if (!Equals(_BaseIva, value)) { _BaseIva = value; OnPropertyChanged("BaseIva"); } } } private Nullable<decimal> _BaseIva;
        [NotMapped] [DataMember] public Nullable<decimal> ValorIva { get { return _ValorIva; } set { if (!Equals(_ValorIva, value)) { _ValorIva = value; OnPropertyChanged("ValorIva"); } } } private Nullable<decimal> _ValorIva;
        [NotMapped] [DataMember] public Nullable<decimal> ValorRetenido { get { return _ValorRetenido; } set { if (!Equals(_ValorRetenido, value)) { _ValorRetenido = value; OnPropertyChanged("ValorRetenido"); } } } private Nullable<decimal> _ValorRetenido;
        [NotMapped] [DataMember] public Nullable<decimal> ValorNeto { get { return _ValorNeto; } set { if (!Equals(_ValorNeto, value)) { _ValorNeto = value; OnPropertyChanged("ValorNeto"); } } } private Nullable<decimal> _ValorNeto;
        [NotMapped] [DataMember] public Nullable<decimal> ValorPagado { get { return _ValorPagado; } set { if (!Equals(_ValorPagado, value)) { _ValorPagado = value; OnPropertyChanged("ValorPagado"); } } } private Nullable<decimal> _ValorPagado;
        [NotMapped] [DataMember] public Nullable<decimal> ValorDctoDocto { get { return _ValorDctoDocto; } set { if (!Equals(_ValorDctoDocto, value)) { _ValorDctoDocto = value; OnPropertyChanged("ValorDctoDocto"); } } } private Nullable<decimal> _ValorDctoDocto;
        [NotMapped] [DataMember] public Nullable<decimal> ValorDctoLinea { get { return _ValorDctoLinea; } set { if (!Equals(_ValorDctoLinea, value)) { _ValorDctoLinea = value; OnPropertyChanged("ValorDctoLinea"); } } } private Nullable<decimal> _ValorDctoLinea;
        [NotMapped] [DataMember] public Nullable<int> IdDocumento { get { return _IdDocumento; } set { if (!Equals(_IdDocumento, value)) { _IdDocumento = value; OnPropertyChanged("IdDocumento"); } } } private Nullable<int> _IdDocumento;
        [NotMapped] [DataMember] public Nullable<int> IdSucursal { get { return _IdSucursal; } set { if (!Equals(_IdSucursal, value)) { _IdSucursal = value; OnPropertyChanged("IdSucursal"); } } } private Nullable<int> _IdSucursal;
        [NotMapped] [DataMember] public string Sucursal { get { return _Sucursal; } set { if (!Equals(_Sucursal, value)) { _Sucursal = value; OnPropertyChanged("Sucursal"); } } } private string _Sucursal;
        /// <summary>
        /// As in VCierresDocs, these three flags are non-nullable and start false; a handler on
        /// PropertyChanged hears of them only when they turn true or back.
        /// </summary>
        [NotMapped] [DataMember] public bool Pagado { get { return _Pagado; } set { if (!Equals(_Pagado, value)) { _Pagado = value; OnPropertyChanged("Pagado"); } } } private bool _Pagado;
        [NotMapped] [DataMember] public bool Recibido { get { return _Recibido; } set { if (!Equals(_Recibido, value)) { _Recibido = value; OnPropertyChanged("Recibido"); } } } private bool _Recibido;
        [NotMapped] [DataMember] public bool Seleccion { get { return _Seleccion; } set { if (!Equals(_Seleccion, value)) { _Seleccion = value; OnPropertyChanged("Seleccion"); } } } private bool _Seleccion;
        [NotMapped] [DataMember] public Nullable<int> IdPendiente { get { return _IdPendiente; } set { if (!Equals(_IdPendiente, value)) { _IdPendiente = value; OnPropertyChanged("IdPendiente"); } } } private Nullable<int> _IdPendiente;
    }

    public partial class VCierresDocsCont_NoRef
    {
        /// <summary>
        /// The client copy of an accounting line of a closing, matching the block above column for
        /// column.
        /// </summary>
        public Nullable<int> Linea { get; set; }
        public Nullable<int> IdTercero { get; set; }
        public string Tercero { get; set; }
        public Nullable<DateTime> FechaDocto { get; set; }
        public Nullable<DateTime> FechaVencimiento { get; set; }
        public Nullable<int> VendedorId { get; set; }
        public string Vendedor { get; set; }
        public string Detalle { get; set; }
        public string Prefijo { get; set; }
        public Nullable<int> Consecutivo { get; set; }
        public Nullable<decimal> ValorBruto { get; set; }
        public Nullable<decimal> BaseIva { get; set; }
        public Nullable<decimal> ValorIva { get; set; }
        public Nullable<decimal> ValorRetenido { get; set; }
        public Nullable<decimal> ValorNeto { get; set; }
        public Nullable<decimal> ValorPagado { get; set; }
        public Nullable<decimal> ValorDctoDocto { get; set; }
        public Nullable<decimal> ValorDctoLinea { get; set; }
        public Nullable<int> IdDocumento { get; set; }
        public Nullable<int> IdSucursal { get; set; }
        public string Sucursal { get; set; }
        public bool Pagado { get; set; }
        public bool Recibido { get; set; }
        public bool Seleccion { get; set; }
        public Nullable<int> IdPendiente { get; set; }
    }

    public partial class Inventarios_Colores_Tallas
    {
        /// <summary>
        /// Two nullable int columns that EF does not map. Assigning the same number again raises
        /// nothing, because Equals on the two boxed ints compares their values: 7 over 7 is silent,
        /// 7 over null is not.
        /// </summary>
        [NotMapped] [DataMember] public Nullable<int> IdInventariosColorTalla { get { return _IdInventariosColorTalla; } set { if (!Equals(_IdInventariosColorTalla, value)) { _IdInventariosColorTalla = value; OnPropertyChanged("IdInventariosColorTalla"); } } } private Nullable<int> _IdInventariosColorTalla;
        [NotMapped] [DataMember] public Nullable<int> IdInventarioCT { get { return _IdInventarioCT; } set { if (!Equals(_IdInventarioCT, value)) { _IdInventarioCT = value; OnPropertyChanged("IdInventarioCT"); } } } private Nullable<int> _IdInventarioCT;
    }

    public partial class Inventarios_Colores_Tallas_NoRef
    {
        /// <summary>
        /// The client copy carries the same two nullable ints, so a null stays null through the
        /// copy.
        /// </summary>
        public Nullable<int> IdInventariosColorTalla { get; set; }
        public Nullable<int> IdInventarioCT { get; set; }
    }

    public partial class SyncServidor
    {
        /// <summary>
        /// Seven unmapped server columns (company, address, server name, Servidor_SA, TipoPass,
        /// port, last synchronization). EF ignores them, so they live only on the loaded object and
        /// are not saved with the row.
        /// </summary>
        [NotMapped] [DataMember] public Nullable<int> IdEmpresa { get { return _IdEmpresa; } set { if (!Equals(_IdEmpresa, value)) { _IdEmpresa = value; OnPropertyChanged("IdEmpresa"); } } } private Nullable<int> _IdEmpresa;
        [NotMapped] [DataMember] public string Servidor_IP { get { return _Servidor_IP; } set { if (!Equals(_Servidor_IP, value)) { _Servidor_IP = value; OnPropertyChanged("Servidor_IP"); } } } private string _Servidor_IP;
        [NotMapped] [DataMember] public string Servidor_ServerNombre { get { return _Servidor_ServerNombre; } set { if (!Equals(_Servidor_ServerNombre, value)) { _Servidor_ServerNombre = value; OnPropertyChanged("Servidor_ServerNombre"); } } } private string _Servidor_ServerNombre;
        [NotMapped] [DataMember] public string Servidor_SA { get { return _Servidor_SA; } set { if (!Equals(_Servidor_SA, value)) { _Servidor_SA = value; OnPropertyChanged("Servidor_SA"); } } } private string _Servidor_SA;
        [NotMapped] [DataMember] public Nullable<int> TipoPass { get { return _TipoPass; } set { if (!Equals(_TipoPass, value)) { _TipoPass = value; OnPropertyChanged("TipoPass"); } } } private Nullable<int> _TipoPass;
        /// <summary>
        /// The port is Nullable&lt;int&gt;, so a server without one reads null. Code that builds a
        /// connection from it must choose a default itself.
        /// </summary>
        [NotMapped] [DataMember] public Nullable<int> Servidor_Puerto { get { return _Servidor_Puerto; } set { if (!Equals(_Servidor_Puerto, value)) { _Servidor_Puerto = value; OnPropertyChanged("Servidor_Puerto"); } } } private Nullable<int> _Servidor_Puerto;
        /// <summary>
        /// Nullable&lt;DateTime&gt;: a server never synchronized reads null, and any comparison
        /// with a date then gives false.
        /// </summary>
        [NotMapped] [DataMember] public Nullable<DateTime> Servidor_FechaUltimaSincronizacion { get { return _Servidor_FechaUltimaSincronizacion; } set { if (!Equals(_Servidor_FechaUltimaSincronizacion, value)) { _Servidor_FechaUltimaSincronizacion = value; OnPropertyChanged("Servidor_FechaUltimaSincronizacion"); } } } private Nullable<DateTime> _Servidor_FechaUltimaSincronizacion;
    }

    public partial class SyncServidor_NoRef
    {
        /// <summary>
        /// The client copy of the server's unmapped columns: seven plain properties with the same
        /// names and types as the block above.
        /// </summary>
        public Nullable<int> IdEmpresa { get; set; }
        public string Servidor_IP { get; set; }
        public string Servidor_ServerNombre { get; set; }
        public string Servidor_SA { get; set; }
        public Nullable<int> TipoPass { get; set; }
        public Nullable<int> Servidor_Puerto { get; set; }
        public Nullable<DateTime> Servidor_FechaUltimaSincronizacion { get; set; }
    }
}
