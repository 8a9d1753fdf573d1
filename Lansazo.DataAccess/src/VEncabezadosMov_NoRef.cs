/*
 * Holds one flat record of values, with one private field per item and one public property that
 * reads or writes that field unchanged. No member validates, converts or derives anything. A value
 * such as TotalMov, ValorIva or FactorCantidad is therefore whatever a caller last assigned, and
 * changing one property never updates another. The parameterless constructor sets nothing, so a
 * new instance starts with each int, short and decimal at 0, each bool false, and each string,
 * byte array and Nullable value null. Callers may fill the properties in any order, because no
 * call order is required.
 */
using System;

namespace Lansazo.DataAccess
{
/// <summary>
/// The class keeps all its state in the instance fields below and has no locking. In .NET, writes
/// to decimal and Nullable fields are not atomic. An instance written on one thread and read on
/// another needs synchronization supplied by its callers.
/// </summary>
public class VEncabezadosMov_NoRef
{
	/// <summary>
	/// Initilizes a new instance of the <see cref="VEncabezadosMov_NoRef" /> class.
	/// </summary>
	public VEncabezadosMov_NoRef() {}

	/// <summary>
	/// Each field is read and written only through the property with the same name and a capital
	/// first letter. The exception is ivaPorc, whose property is IVAporc.
	/// </summary>
	private int idEncabMov;
	private int idEncab;
	private int idInventario;
	private int idBodega;
	/// <summary>
	/// A Nullable&lt;int&gt; field like this one can hold "no value" apart from 0. On a new
	/// instance idLote is null and IdLote.HasValue is false, while assigning 0 makes HasValue true.
	/// Readers must handle null, because calling .Value on an empty Nullable throws
	/// InvalidOperationException.
	/// </summary>
	private System.Nullable<int> idLote;
	/// <summary>
	/// This is a plain decimal and cannot be absent. If no setter has run, cantidad reads as 0,
	/// which cannot be told apart from an explicit 0.
	/// </summary>
	private decimal cantidad;
	private System.Nullable<int> idUnidad;
	private decimal valorUnitario;
	private decimal ivaPorc;
	private string notaMov;
	/// <summary>
	/// String fields start as null, not as an empty string, when no setter has run. A caller that
	/// calls a method on one without checking gets NullReferenceException.
	/// </summary>
	private string nomInventario;
	private string codInventario;
	private string nomBodega;
	private string nomLote;
	private string nombresClienteMov;
	private string nombresEmpleadoMov;
	private string nomCentroCostoMov;
	/// <summary>
	/// This DateTime? stays empty until assigned. A DateTime assigned here is stored exactly as
	/// given, including its Kind.
	/// </summary>
	private System.Nullable<System.DateTime> venceMov;
	/// <summary>
	/// C# lifted operators propagate null through arithmetic. If totalMov is 100 and
	/// valorImptoConsumo is null, then TotalMov + ValorImptoConsumo is null, not 100. Use
	/// GetValueOrDefault() where null should count as 0.
	/// </summary>
	private System.Nullable<decimal> totalMov;
	private System.Nullable<decimal> valorImptoConsumo;
	/// <summary>
	/// This non-nullable decimal starts at 0. A caller that divides by FactorCantidad on a freshly
	/// built instance gets DivideByZeroException.
	/// </summary>
	private decimal factorCantidad;
	private decimal dcto;
	private System.Nullable<int> idCentroCostoMov;
	private string codLote;
	/// <summary>
	/// The twenty especialInv fields and the twenty especialMov fields are independent strings. The
	/// class gives none of them a format, length limit or relation to another.
	/// </summary>
	private string especialInv_01;
	private string especialInv_02;
	private string especialInv_03;
	private string especialInv_04;
	private string especialInv_05;
	private string especialInv_06;
	private string especialInv_07;
	private string especialInv_08;
	private string especialInv_09;
	private string especialInv_10;
	private string especialInv_11;
	private string especialInv_12;
	private string especialInv_13;
	private string especialInv_14;
	private string especialInv_15;
	private string especialInv_16;
	private string especialInv_17;
	private string especialInv_18;
	private string especialInv_19;
	private string especialInv_20;
	private string numSerial;
	/// <summary>
	/// idEncabMov2 and idEncabMov3 are nullable, unlike idEncabMov, so only these two can be left
	/// empty. Nothing here ties their values to idEncabMov.
	/// </summary>
	private System.Nullable<int> idEncabMov2;
	/// <summary>
	/// The bool fields esVisible, esRevisado and esExcluir default to false. A reader cannot tell
	/// an unset flag from one explicitly set to false.
	/// </summary>
	private bool esVisible;
	private System.Nullable<decimal> totalMovExt;
	private System.Nullable<decimal> valorUnitarioExt;
	private string docCruce;
	private string abreviatura;
	private string especialMov_01;
	private string especialMov_02;
	private string especialMov_03;
	private string especialMov_04;
	private string especialMov_05;
	private string especialMov_06;
	private string especialMov_07;
	private string especialMov_08;
	private string especialMov_09;
	private string especialMov_10;
	private string especialMov_12;
	private string especialMov_11;
	private string especialMov_13;
	private string especialMov_14;
	private string especialMov_15;
	private string especialMov_16;
	private string especialMov_17;
	private string especialMov_18;
	private string especialMov_19;
	private string especialMov_20;
	private string nomUnidad;
	private string numPlacaMov;
	private string numChasisMov;
	private string numMotorMov;
	private string colorMov;
	/// <summary>
	/// This nullable int accepts any int, negative values included, because no range check exists
	/// here.
	/// </summary>
	private System.Nullable<int> kilometrajeMov;
	private string modeloMov;
	private System.Nullable<int> idMarcaMov;
	private string nomMarcaMov;
	/// <summary>
	/// venceLote is a string while venceMov is a DateTime?, and no conversion happens between them.
	/// Any parsing of this text is up to the caller.
	/// </summary>
	private string venceLote;
	private int idClasifImpto;
	/// <summary>
	/// Assigning an int to a short field needs an explicit cast. In an unchecked context, casting
	/// 40000 wraps it to -25536 (40000 - 65536), and that wrapped value is what gets stored.
	/// </summary>
	private short factorMovim;
	private int idCliente;
	private System.Nullable<int> idInmueble;
	/// <summary>
	/// periodoIni and periodoFin are stored separately, and either may be null. Nothing here checks
	/// that one comes before the other; the same holds for fechaIniActividad and fechaFinActividad.
	/// </summary>
	private System.Nullable<System.DateTime> periodoIni;
	private System.Nullable<decimal> costoPromCosto;
	private System.Nullable<decimal> costoPromCant;
	private System.Nullable<decimal> costoPromValor;
	private System.Nullable<int> finanNumCuotas;
	private System.Nullable<decimal> finanInteres;
	private System.Nullable<int> finanAporte;
	private System.Nullable<System.DateTime> periodoFin;
	private System.Nullable<System.DateTime> fechaIniActividad;
	private System.Nullable<System.DateTime> fechaFinActividad;
	private System.Nullable<int> idEmpleado;
	/// <summary>
	/// The fields from subTotalSinDcto through valorUnitConIva are stored, not computed. Setting
	/// Cantidad, ValorUnitario, Dcto or IVAporc leaves them as they were, so whoever fills the
	/// object must keep them consistent.
	/// </summary>
	private System.Nullable<decimal> subTotalSinDcto;
	private System.Nullable<decimal> valorDcto;
	private System.Nullable<decimal> valorIva;
	private System.Nullable<decimal> valorImptoConsumoMov;
	/// <summary>
	/// tipoImptoConsumo and imptoSaludableTipo are short values with no allowed set defined here.
	/// Each accepts anything from -32768 to 32767.
	/// </summary>
	private short tipoImptoConsumo;
	private System.Nullable<decimal> totalMovCal;
	private System.Nullable<decimal> subTotalMov;
	private System.Nullable<decimal> valorUnitarioConDcto;
	private System.Nullable<decimal> totalMovMasIva;
	private System.Nullable<decimal> valorUnitConIva;
	/// <summary>
	/// The byte array is kept by reference. The getter returns the same array the setter received,
	/// so a change to its contents made through either reference shows up through the other.
	/// </summary>
	private byte[] imagenInv;
	private System.Nullable<int> idEncabMov3;
	private string codigoBarras;
	private string nomAgrup1;
	private string nomAgrup2;
	private bool esRevisado;
	/// <summary>
	/// cantidadIni, cantidadFin and cantidadDcto are nullable, unlike cantidad, so they may be
	/// absent while cantidad always reads as a number.
	/// </summary>
	private System.Nullable<decimal> cantidadIni;
	private System.Nullable<decimal> cantidadFin;
	private System.Nullable<decimal> cantidadDcto;
	private string notaDcto;
	/// <summary>
	/// idUnidad1, nomUnidad1 and cantidad1 form a second set beside idUnidad, nomUnidad and
	/// cantidad. The class does not relate the two sets.
	/// </summary>
	private System.Nullable<int> idUnidad1;
	private string nomUnidad1;
	private System.Nullable<decimal> cantidad1;
	private string tipoInv;
	private bool esExcluir;
	private System.Nullable<decimal> valorUnitarioUnidad;
	/// <summary>
	/// factorCantidad1 through factorCantidad4 are non-nullable decimals like factorCantidad. Each
	/// starts at 0 and is set on its own.
	/// </summary>
	private decimal factorCantidad1;
	private decimal factorCantidad2;
	private string nomTalla;
	private string tallaAgrup1;
	private string tallaAgrup2;
	private string tallaAgrup3;
	private decimal factorCantidad3;
	private decimal factorCantidad4;
	private System.Nullable<decimal> valorComision;
	private System.Nullable<decimal> subTotalSinDctoExt;
	private System.Nullable<decimal> valorDctoExt;
	private System.Nullable<decimal> subTotalMovExt;
	/// <summary>
	/// imptoSaludableValor is a non-nullable decimal and imptoSaludableValorMov is nullable. The
	/// second is not derived from the first.
	/// </summary>
	private decimal imptoSaludableValor;
	private short imptoSaludableTipo;
	private System.Nullable<decimal> imptoSaludableValorMov;
	/// <summary>
	/// Every property below is a bare get/set pair over its field, with no validation, change
	/// notification or side effect. Assigning a property and reading it back returns exactly the
	/// assigned value.
	/// </summary>
	public int IdEncabMov {
	    get { return idEncabMov; }
	    set { idEncabMov = value; }
	}
	public int IdEncab {
	    get { return idEncab; }
	    set { idEncab = value; }
	}
	public int IdInventario {
	    get { return idInventario; }
	    set { idInventario = value; }
	}
	public int IdBodega {
	    get { return idBodega; }
	    set { idBodega = value; }
	}
	/// <summary>
	/// Assigning null resets IdLote to the empty state that a new instance has.
	/// </summary>
	public System.Nullable<int> IdLote {
	    get { return idLote; }
	    set { idLote = value; }
	}
	public decimal Cantidad {
	    get { return cantidad; }
	    set { cantidad = value; }
	}
	public System.Nullable<int> IdUnidad {
	    get { return idUnidad; }
	    set { idUnidad = value; }
	}
	public decimal ValorUnitario {
	    get { return valorUnitario; }
	    set { valorUnitario = value; }
	}
	/// <summary>
	/// Reflection or name-based mapping sees this property as IVAporc, a spelling that differs from
	/// the pattern used by the other properties.
	/// </summary>
	public decimal IVAporc {
	    get { return ivaPorc; }
	    set { ivaPorc = value; }
	}
	public string NotaMov {
	    get { return notaMov; }
	    set { notaMov = value; }
	}
	public string NomInventario {
	    get { return nomInventario; }
	    set { nomInventario = value; }
	}
	public string CodInventario {
	    get { return codInventario; }
	    set { codInventario = value; }
	}
	public string NomBodega {
	    get { return nomBodega; }
	    set { nomBodega = value; }
	}
	public string NomLote {
	    get { return nomLote; }
	    set { nomLote = value; }
	}
	public string NombresClienteMov {
	    get { return nombresClienteMov; }
	    set { nombresClienteMov = value; }
	}
	public string NombresEmpleadoMov {
	    get { return nombresEmpleadoMov; }
	    set { nombresEmpleadoMov = value; }
	}
	public string NomCentroCostoMov {
	    get { return nomCentroCostoMov; }
	    set { nomCentroCostoMov = value; }
	}
	public System.Nullable<System.DateTime> VenceMov {
	    get { return venceMov; }
	    set { venceMov = value; }
	}
	/// <summary>
	/// This getter returns totalMov as stored and does not recompute it. For example, with Cantidad
	/// 2 and ValorUnitario 50, TotalMov stays null until a caller sets it.
	/// </summary>
	public System.Nullable<decimal> TotalMov {
	    get { return totalMov; }
	    set { totalMov = value; }
	}
	public System.Nullable<decimal> ValorImptoConsumo {
	    get { return valorImptoConsumo; }
	    set { valorImptoConsumo = value; }
	}
	public decimal FactorCantidad {
	    get { return factorCantidad; }
	    set { factorCantidad = value; }
	}
	public decimal Dcto {
	    get { return dcto; }
	    set { dcto = value; }
	}
	public System.Nullable<int> IdCentroCostoMov {
	    get { return idCentroCostoMov; }
	    set { idCentroCostoMov = value; }
	}
	public string CodLote {
	    get { return codLote; }
	    set { codLote = value; }
	}
	/// <summary>
	/// EspecialInv_01 through EspecialInv_20 store any string, null included, exactly as given.
	/// </summary>
	public string EspecialInv_01 {
	    get { return especialInv_01; }
	    set { especialInv_01 = value; }
	}
	public string EspecialInv_02 {
	    get { return especialInv_02; }
	    set { especialInv_02 = value; }
	}
	public string EspecialInv_03 {
	    get { return especialInv_03; }
	    set { especialInv_03 = value; }
	}
	public string EspecialInv_04 {
	    get { return especialInv_04; }
	    set { especialInv_04 = value; }
	}
	public string EspecialInv_05 {
	    get { return especialInv_05; }
	    set { especialInv_05 = value; }
	}
	public string EspecialInv_06 {
	    get { return especialInv_06; }
	    set { especialInv_06 = value; }
	}
	public string EspecialInv_07 {
	    get { return especialInv_07; }
	    set { especialInv_07 = value; }
	}
	public string EspecialInv_08 {
	    get { return especialInv_08; }
	    set { especialInv_08 = value; }
	}
	public string EspecialInv_09 {
	    get { return especialInv_09; }
	    set { especialInv_09 = value; }
	}
	public string EspecialInv_10 {
	    get { return especialInv_10; }
	    set { especialInv_10 = value; }
	}
	public string EspecialInv_11 {
	    get { return especialInv_11; }
	    set { especialInv_11 = value; }
	}
	public string EspecialInv_12 {
	    get { return especialInv_12; }
	    set { especialInv_12 = value; }
	}
	public string EspecialInv_13 {
	    get { return especialInv_13; }
	    set { especialInv_13 = value; }
	}
	public string EspecialInv_14 {
	    get { return especialInv_14; }
	    set { especialInv_14 = value; }
	}
	public string EspecialInv_15 {
	    get { return especialInv_15; }
	    set { especialInv_15 = value; }
	}
	public string EspecialInv_16 {
	    get { return especialInv_16; }
	    set { especialInv_16 = value; }
	}
	public string EspecialInv_17 {
	    get { return especialInv_17; }
	    set { especialInv_17 = value; }
	}
	public string EspecialInv_18 {
	    get { return especialInv_18; }
	    set { especialInv_18 = value; }
	}
	public string EspecialInv_19 {
	    get { return especialInv_19; }
	    set { especialInv_19 = value; }
	}
	public string EspecialInv_20 {
	    get { return especialInv_20; }
	    set { especialInv_20 = value; }
	}
	public string NumSerial {
	    get { return numSerial; }
	    set { numSerial = value; }
	}
	public System.Nullable<int> IdEncabMov2 {
	    get { return idEncabMov2; }
	    set { idEncabMov2 = value; }
	}
	/// <summary>
	/// The setter stores the bool directly and changes no other property.
	/// </summary>
	public bool EsVisible {
	    get { return esVisible; }
	    set { esVisible = value; }
	}
	public System.Nullable<decimal> TotalMovExt {
	    get { return totalMovExt; }
	    set { totalMovExt = value; }
	}
	public System.Nullable<decimal> ValorUnitarioExt {
	    get { return valorUnitarioExt; }
	    set { valorUnitarioExt = value; }
	}
	public string DocCruce {
	    get { return docCruce; }
	    set { docCruce = value; }
	}
	public string Abreviatura {
	    get { return abreviatura; }
	    set { abreviatura = value; }
	}
	/// <summary>
	/// EspecialMov_01 through EspecialMov_20 behave like the EspecialInv properties. Each holds one
	/// string with no processing.
	/// </summary>
	public string EspecialMov_01 {
	    get { return especialMov_01; }
	    set { especialMov_01 = value; }
	}
	public string EspecialMov_02 {
	    get { return especialMov_02; }
	    set { especialMov_02 = value; }
	}
	public string EspecialMov_03 {
	    get { return especialMov_03; }
	    set { especialMov_03 = value; }
	}
	public string EspecialMov_04 {
	    get { return especialMov_04; }
	    set { especialMov_04 = value; }
	}
	public string EspecialMov_05 {
	    get { return especialMov_05; }
	    set { especialMov_05 = value; }
	}
	public string EspecialMov_06 {
	    get { return especialMov_06; }
	    set { especialMov_06 = value; }
	}
	public string EspecialMov_07 {
	    get { return especialMov_07; }
	    set { especialMov_07 = value; }
	}
	public string EspecialMov_08 {
	    get { return especialMov_08; }
	    set { especialMov_08 = value; }
	}
	public string EspecialMov_09 {
	    get { return especialMov_09; }
	    set { especialMov_09 = value; }
	}
	public string EspecialMov_10 {
	    get { return especialMov_10; }
	    set { especialMov_10 = value; }
	}
	public string EspecialMov_12 {
	    get { return especialMov_12; }
	    set { especialMov_12 = value; }
	}
	public string EspecialMov_11 {
	    get { return especialMov_11; }
	    set { especialMov_11 = value; }
	}
	public string EspecialMov_13 {
	    get { return especialMov_13; }
	    set { especialMov_13 = value; }
	}
	public string EspecialMov_14 {
	    get { return especialMov_14; }
	    set { especialMov_14 = value; }
	}
	public string EspecialMov_15 {
	    get { return especialMov_15; }
	    set { especialMov_15 = value; }
	}
	public string EspecialMov_16 {
	    get { return especialMov_16; }
	    set { especialMov_16 = value; }
	}
	public string EspecialMov_17 {
	    get { return especialMov_17; }
	    set { especialMov_17 = value; }
	}
	public string EspecialMov_18 {
	    get { return especialMov_18; }
	    set { especialMov_18 = value; }
	}
	public string EspecialMov_19 {
	    get { return especialMov_19; }
	    set { especialMov_19 = value; }
	}
	public string EspecialMov_20 {
	    get { return especialMov_20; }
	    set { especialMov_20 = value; }
	}
	public string NomUnidad {
	    get { return nomUnidad; }
	    set { nomUnidad = value; }
	}
	public string NumPlacaMov {
	    get { return numPlacaMov; }
	    set { numPlacaMov = value; }
	}
	public string NumChasisMov {
	    get { return numChasisMov; }
	    set { numChasisMov = value; }
	}
	public string NumMotorMov {
	    get { return numMotorMov; }
	    set { numMotorMov = value; }
	}
	public string ColorMov {
	    get { return colorMov; }
	    set { colorMov = value; }
	}
	public System.Nullable<int> KilometrajeMov {
	    get { return kilometrajeMov; }
	    set { kilometrajeMov = value; }
	}
	public string ModeloMov {
	    get { return modeloMov; }
	    set { modeloMov = value; }
	}
	public System.Nullable<int> IdMarcaMov {
	    get { return idMarcaMov; }
	    set { idMarcaMov = value; }
	}
	public string NomMarcaMov {
	    get { return nomMarcaMov; }
	    set { nomMarcaMov = value; }
	}
	public string VenceLote {
	    get { return venceLote; }
	    set { venceLote = value; }
	}
	public int IdClasifImpto {
	    get { return idClasifImpto; }
	    set { idClasifImpto = value; }
	}
	/// <summary>
	/// The short field makes the conversion rule above apply here: an int assignment needs a cast.
	/// </summary>
	public short FactorMovim {
	    get { return factorMovim; }
	    set { factorMovim = value; }
	}
	public int IdCliente {
	    get { return idCliente; }
	    set { idCliente = value; }
	}
	public System.Nullable<int> IdInmueble {
	    get { return idInmueble; }
	    set { idInmueble = value; }
	}
	public System.Nullable<System.DateTime> PeriodoIni {
	    get { return periodoIni; }
	    set { periodoIni = value; }
	}
	public System.Nullable<decimal> CostoPromCosto {
	    get { return costoPromCosto; }
	    set { costoPromCosto = value; }
	}
	public System.Nullable<decimal> CostoPromCant {
	    get { return costoPromCant; }
	    set { costoPromCant = value; }
	}
	public System.Nullable<decimal> CostoPromValor {
	    get { return costoPromValor; }
	    set { costoPromValor = value; }
	}
	public System.Nullable<int> FinanNumCuotas {
	    get { return finanNumCuotas; }
	    set { finanNumCuotas = value; }
	}
	public System.Nullable<decimal> FinanInteres {
	    get { return finanInteres; }
	    set { finanInteres = value; }
	}
	public System.Nullable<int> FinanAporte {
	    get { return finanAporte; }
	    set { finanAporte = value; }
	}
	public System.Nullable<System.DateTime> PeriodoFin {
	    get { return periodoFin; }
	    set { periodoFin = value; }
	}
	public System.Nullable<System.DateTime> FechaIniActividad {
	    get { return fechaIniActividad; }
	    set { fechaIniActividad = value; }
	}
	public System.Nullable<System.DateTime> FechaFinActividad {
	    get { return fechaFinActividad; }
	    set { fechaFinActividad = value; }
	}
	public System.Nullable<int> IdEmpleado {
	    get { return idEmpleado; }
	    set { idEmpleado = value; }
	}
	/// <summary>
	/// Like the other stored amounts, SubTotalSinDcto is not compared with SubTotalMov or
	/// ValorDcto. Any relation between them is kept by the caller.
	/// </summary>
	public System.Nullable<decimal> SubTotalSinDcto {
	    get { return subTotalSinDcto; }
	    set { subTotalSinDcto = value; }
	}
	public System.Nullable<decimal> ValorDcto {
	    get { return valorDcto; }
	    set { valorDcto = value; }
	}
	public System.Nullable<decimal> ValorIva {
	    get { return valorIva; }
	    set { valorIva = value; }
	}
	public System.Nullable<decimal> ValorImptoConsumoMov {
	    get { return valorImptoConsumoMov; }
	    set { valorImptoConsumoMov = value; }
	}
	public short TipoImptoConsumo {
	    get { return tipoImptoConsumo; }
	    set { tipoImptoConsumo = value; }
	}
	public System.Nullable<decimal> TotalMovCal {
	    get { return totalMovCal; }
	    set { totalMovCal = value; }
	}
	public System.Nullable<decimal> SubTotalMov {
	    get { return subTotalMov; }
	    set { subTotalMov = value; }
	}
	public System.Nullable<decimal> ValorUnitarioConDcto {
	    get { return valorUnitarioConDcto; }
	    set { valorUnitarioConDcto = value; }
	}
	public System.Nullable<decimal> TotalMovMasIva {
	    get { return totalMovMasIva; }
	    set { totalMovMasIva = value; }
	}
	public System.Nullable<decimal> ValorUnitConIva {
	    get { return valorUnitConIva; }
	    set { valorUnitConIva = value; }
	}
	/// <summary>
	/// This getter returns the stored array itself, not a copy. A caller that needs its own copy
	/// can use (byte[])ImagenInv.Clone(), which throws NullReferenceException while ImagenInv is
	/// null.
	/// </summary>
	public byte[] ImagenInv {
	    get { return imagenInv; }
	    set { imagenInv = value; }
	}
	public System.Nullable<int> IdEncabMov3 {
	    get { return idEncabMov3; }
	    set { idEncabMov3 = value; }
	}
	public string CodigoBarras {
	    get { return codigoBarras; }
	    set { codigoBarras = value; }
	}
	public string NomAgrup1 {
	    get { return nomAgrup1; }
	    set { nomAgrup1 = value; }
	}
	public string NomAgrup2 {
	    get { return nomAgrup2; }
	    set { nomAgrup2 = value; }
	}
	public bool EsRevisado {
	    get { return esRevisado; }
	    set { esRevisado = value; }
	}
	public System.Nullable<decimal> CantidadIni {
	    get { return cantidadIni; }
	    set { cantidadIni = value; }
	}
	public System.Nullable<decimal> CantidadFin {
	    get { return cantidadFin; }
	    set { cantidadFin = value; }
	}
	public System.Nullable<decimal> CantidadDcto {
	    get { return cantidadDcto; }
	    set { cantidadDcto = value; }
	}
	public string NotaDcto {
	    get { return notaDcto; }
	    set { notaDcto = value; }
	}
	/// <summary>
	/// A null IdUnidad1 is independent of IdUnidad. One may be set while the other is empty.
	/// </summary>
	public System.Nullable<int> IdUnidad1 {
	    get { return idUnidad1; }
	    set { idUnidad1 = value; }
	}
	public string NomUnidad1 {
	    get { return nomUnidad1; }
	    set { nomUnidad1 = value; }
	}
	public System.Nullable<decimal> Cantidad1 {
	    get { return cantidad1; }
	    set { cantidad1 = value; }
	}
	public string TipoInv {
	    get { return tipoInv; }
	    set { tipoInv = value; }
	}
	/// <summary>
	/// EsExcluir is a plain flag. Setting it filters nothing inside this class.
	/// </summary>
	public bool EsExcluir {
	    get { return esExcluir; }
	    set { esExcluir = value; }
	}
	public System.Nullable<decimal> ValorUnitarioUnidad {
	    get { return valorUnitarioUnidad; }
	    set { valorUnitarioUnidad = value; }
	}
	public decimal FactorCantidad1 {
	    get { return factorCantidad1; }
	    set { factorCantidad1 = value; }
	}
	public decimal FactorCantidad2 {
	    get { return factorCantidad2; }
	    set { factorCantidad2 = value; }
	}
	public string NomTalla {
	    get { return nomTalla; }
	    set { nomTalla = value; }
	}
	public string TallaAgrup1 {
	    get { return tallaAgrup1; }
	    set { tallaAgrup1 = value; }
	}
	public string TallaAgrup2 {
	    get { return tallaAgrup2; }
	    set { tallaAgrup2 = value; }
	}
	public string TallaAgrup3 {
	    get { return tallaAgrup3; }
	    set { tallaAgrup3 = value; }
	}
	public decimal FactorCantidad3 {
	    get { return factorCantidad3; }
	    set { factorCantidad3 = value; }
	}
	public decimal FactorCantidad4 {
	    get { return factorCantidad4; }
	    set { factorCantidad4 = value; }
	}
	public System.Nullable<decimal> ValorComision {
	    get { return valorComision; }
	    set { valorComision = value; }
	}
	public System.Nullable<decimal> SubTotalSinDctoExt {
	    get { return subTotalSinDctoExt; }
	    set { subTotalSinDctoExt = value; }
	}
	public System.Nullable<decimal> ValorDctoExt {
	    get { return valorDctoExt; }
	    set { valorDctoExt = value; }
	}
	public System.Nullable<decimal> SubTotalMovExt {
	    get { return subTotalMovExt; }
	    set { subTotalMovExt = value; }
	}
	/// <summary>
	/// This non-nullable decimal reads as 0 until set, even when ImptoSaludableValorMov holds a
	/// value.
	/// </summary>
	public decimal ImptoSaludableValor {
	    get { return imptoSaludableValor; }
	    set { imptoSaludableValor = value; }
	}
	public short ImptoSaludableTipo {
	    get { return imptoSaludableTipo; }
	    set { imptoSaludableTipo = value; }
	}
	/// <summary>
	/// The last property, like the others, only stores and returns its field, and null is an
	/// accepted value.
	/// </summary>
	public System.Nullable<decimal> ImptoSaludableValorMov {
	    get { return imptoSaludableValorMov; }
	    set { imptoSaludableValorMov = value; }
	}}
}
