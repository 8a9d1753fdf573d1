/*
 * A mutable record made only of public auto-properties: integers, short integers, dates, flags and
 * many free-text strings, with no constructor, methods, validation or computed values. Callers
 * fill it by setting properties and read the same values back. Each property is independent, so
 * there is no required order of assignment and no state shared beyond the single instance. Any
 * parsing, consistency checks or conversions between the values must happen in the code that fills
 * or reads it.
 */
using System;


namespace Lansazo.DataAccess
{
/// <summary>
/// With no constructor, a new instance starts with every string and Nullable property at null,
/// every int at 0 and every bool at false, until a caller assigns them.
/// </summary>
public class VHistoriaClinica_Email_NoRef
{

    /// <summary>
    /// This is a plain int, unlike the Nullable ids that follow, so an instance that was never
    /// filled reports 0 here rather than null; callers cannot tell "unset" from an explicit 0.
    /// </summary>
    public int IdHistoriaClinica { get; set; }

    /// <summary>
    /// A Nullable&lt;int&gt; defaults to null, so readers should test HasValue before using Value,
    /// which throws InvalidOperationException when empty.
    /// </summary>
    public Nullable<int> IdAntMedicos { get; set; }

    public Nullable<int> IdCliente { get; set; }

    /// <summary>
    /// These identifier-like properties are strings, while IdCliente above is Nullable&lt;int&gt;,
    /// so comparing or joining them against the numeric ids needs an explicit conversion by the
    /// caller.
    /// </summary>
    public string IdTipoIdent { get; set; }

    public string Identificacion { get; set; }

    public string Nombre1 { get; set; }

    public string Nombre2 { get; set; }

    public string Apellido1 { get; set; }

    public string Apellido2 { get; set; }

    public Nullable<System.DateTime> MedFechaCreaHistClin { get; set; }

    public string IdPais { get; set; }

    public Nullable<System.DateTime> FechaNacimiento { get; set; }

    /// <summary>
    /// Edad is stored independently of FechaNacimiento; nothing here derives one from the other, so
    /// the two can disagree if only one is set.
    /// </summary>
    public Nullable<int> Edad { get; set; }

    public string LugarNacimiento { get; set; }

    public string ProcedenteDe { get; set; }

    public string EstadoCivil { get; set; }

    public string IdContacto { get; set; }

    public string IdResponsable { get; set; }

    public string Genero { get; set; }

    public string IdCli_Eps { get; set; }

    public string MedPrepIdCliente { get; set; }

    public string IdProfesion { get; set; }

    public string IdArp { get; set; }

    public string IdentificacionCliente2 { get; set; }

    /// <summary>
    /// IdCliente2 and IdCliente1 are strings, unlike the Nullable&lt;int&gt; IdCliente, so the same
    /// kind of value can appear in two different types within one instance.
    /// </summary>
    public string IdCliente2 { get; set; }

    public string IdCliente1 { get; set; }

    public string RemiteDe { get; set; }

    public string IdTipoDireccion { get; set; }

    public string DirIdCiudad { get; set; }

    public string Direccion { get; set; }

    public string Telefonos { get; set; }

    public string Celular { get; set; }

    public string EMail { get; set; }

    public string DirNota { get; set; }

    /// <summary>
    /// This flag is held as a string, not a bool, so its accepted values are whatever the filling
    /// code writes; null, an empty string and any text are all allowed.
    /// </summary>
    public string EsDirPrincipal { get; set; }

    public Nullable<int> IdClienteDir { get; set; }

    public Nullable<System.DateTime> Fecha { get; set; }

    public string MotivoConsulta { get; set; }

    public string EnfermedadActual { get; set; }

    public string AntPersonales { get; set; }

    public string AntMedico { get; set; }

    public string AntCardiovasculares { get; set; }

    public string AntDiabetes { get; set; }

    public string AntQuirurgicos { get; set; }

    public string AntTipoCicatrizacion { get; set; }

    public string AntAlergias { get; set; }

    public string AntFumador { get; set; }

    public string AntLicor { get; set; }

    public string AntTrastCoagulacion { get; set; }

    public string AntFarmacologicos { get; set; }

    public string AntAlteracionTiroidea { get; set; }

    public string AntMenarquia { get; set; }

    /// <summary>
    /// Nullable&lt;DateTime&gt; keeps "no date" as null, not DateTime.MinValue, so date arithmetic
    /// needs a HasValue check first.
    /// </summary>
    public Nullable<System.DateTime> AntFechaUltimaRegla { get; set; }

    public Nullable<System.DateTime> AntFechaUltimoParto { get; set; }

    public string AntGestacion { get; set; }

    /// <summary>
    /// Nullable&lt;short&gt; holds counts from -32768 to 32767 or null; assigning a larger int
    /// needs an explicit cast, which wraps silently in an unchecked context.
    /// </summary>
    public Nullable<short> AntParto { get; set; }

    public Nullable<short> AntAborto { get; set; }

    public string AntCiclos { get; set; }

    public string AntPlanificacion { get; set; }

    public Nullable<short> AntCesarias { get; set; }

    /// <summary>
    /// These Nullable&lt;bool&gt; flags have three states, null, true and false, so a missing
    /// answer stays distinguishable from a "no".
    /// </summary>
    public Nullable<bool> AntCostraLactea { get; set; }

    public Nullable<bool> AntBronquiolitis { get; set; }

    public Nullable<bool> AntEczema { get; set; }

    public Nullable<bool> AntAsma { get; set; }

    public Nullable<bool> AntAtopia { get; set; }

    public Nullable<bool> AntPrurigo { get; set; }

    public string AntFamiliares { get; set; }

    public string AntOtrosAlergicos { get; set; }

    public string RevNeurologicos { get; set; }

    public string RevOrlSent { get; set; }

    public string RevOsteoMuscular { get; set; }

    public string RevCR { get; set; }

    public string RevGI { get; set; }

    public string RevGU { get; set; }

    public string RevEndocrino { get; set; }

    public string RevInmunologico { get; set; }

    public string RevPielAnexos { get; set; }

    /// <summary>
    /// Measurements from here on are strings, so a value such as "120/80" or "36.5" is stored as
    /// typed; numeric use requires parsing, and both null and "" are possible.
    /// </summary>
    public string ExFTensionArterial { get; set; }

    public string ExFFrecuenciaCardiaca { get; set; }

    public string ExFFrecuenciaRespiratoria { get; set; }

    public string ExFTemperatura { get; set; }

    public string MedTalla { get; set; }

    public string MedPeso { get; set; }

    public string ExFPesoIdeal { get; set; }

    public string ExFBajarPeso { get; set; }

    public string ExFBusto { get; set; }

    public string ExFAbdomen { get; set; }

    public string ExFCintura { get; set; }

    public string ExFEstomago { get; set; }

    public string ExFCadera { get; set; }

    public string Cabeza { get; set; }

    public string Cuello { get; set; }

    public string CardioPulmonar { get; set; }

    /// <summary>
    /// The IdUnidad* strings sit beside the string measurements, but nothing in this class links or
    /// checks a unit against its value; any pairing is done by the code that reads both.
    /// </summary>
    public string IdUnidadPeso { get; set; }

    public string IdUnidadPesoIdeal { get; set; }

    public string IdUnidadBajarPeso { get; set; }

    public string IdUnidadBusto { get; set; }

    public string IdUnidadAdbdomen { get; set; }

    public string IdUnidadCintura { get; set; }

    public string IdUnidadEstomago { get; set; }

    public string IdUnidadCadera { get; set; }

    public string MedAbdomen { get; set; }

    public string ExFExtremidades { get; set; }

    public string ExFIndiceMasa { get; set; }

    public string ExFGenital { get; set; }

    public string ExamenLaboratorio { get; set; }

    public string Tratamiento { get; set; }

    public Nullable<int> IdHistoriaClinicaOdontologica { get; set; }

    public string ExELabioSuperior { get; set; }

    public string ExELabioInferior { get; set; }

    public string ExEComisuras { get; set; }

    public string ExEMucosaOral { get; set; }

    public string ExEFrenillo { get; set; }

    public string ExEPaladar { get; set; }

    public string ExEOrofaringe { get; set; }

    public string ExELengua { get; set; }

    public string ExEPisoDeBoca { get; set; }

    public string ExERebordes { get; set; }

    public string ExEGSalivares { get; set; }

    public string ExEOtrosHallazgosTB { get; set; }

    public string ExEDolorMuscular { get; set; }

    public string ExEDolorArticular { get; set; }

    public string ExERuidoArticular { get; set; }

    public string ExEMalOclusion { get; set; }

    public string ExEDesviacion { get; set; }

    public string ExEOtrosHallazgosAO { get; set; }

    public string ExECambioDeForma { get; set; }

    /// <summary>
    /// This identifier contains a non-ASCII letter, which C# allows; anything matching properties
    /// by name through reflection or serialization must use exactly the same characters.
    /// </summary>
    public string ExECambioDeTamaño { get; set; }

    public string ExECambioDeNumero { get; set; }

    public string ExECambioDeColor { get; set; }

    public string ExECambioDePosicion { get; set; }

    public string ExEImpactados { get; set; }

    public string ExEOtrosHallazgosTD { get; set; }

    public string ExEAlteracionVitalidad { get; set; }

    public string ExEDolorPercusion { get; set; }

    public string ExEMovilidadDental { get; set; }

    public string ExESensibilidad { get; set; }

    public string ExEFistula { get; set; }

    public string ExEDienteTratado { get; set; }

    public string ExEOtrosHallazgosEP { get; set; }

    public string ExERespBucal { get; set; }

    public string ExESuccionDigital { get; set; }

    public string ExEEmpujeLingual { get; set; }

    public string ExEQueilofagia { get; set; }

    public string ExEOtros { get; set; }

    public string ExESangrado { get; set; }

    public string ExEExudado { get; set; }

    public string ExERetracciones { get; set; }

    public string ExEBolsasPeriodontales { get; set; }

    public string ExECalculos { get; set; }

    public string ExEAbsceso { get; set; }

    public string ExEOtrosHallazgosEPT { get; set; }

    public string ExEHigieneOral { get; set; }

    public string ExESedaDental { get; set; }

    public string ExEEnjuagueBucal { get; set; }

    /// <summary>
    /// As with the counts above, Nullable&lt;short&gt; lets an absent frequency stay null instead
    /// of defaulting to 0.
    /// </summary>
    public Nullable<short> ExEFrecuenciaDeCepillado { get; set; }

    public string ExEOtrosCual { get; set; }

    public string ExEObservaciones { get; set; }

    /// <summary>
    /// These are plain bools, unlike the Nullable&lt;bool&gt; group above, so an unset instance
    /// reads false and an unanswered item cannot be told apart from an explicit "no".
    /// </summary>
    public bool DesPolvoCasero { get; set; }

    public bool DesEstres { get; set; }

    public bool DesDrogas { get; set; }

    public bool DesEjercicio { get; set; }

    public bool DesHumedad { get; set; }

    public bool DesAltasResp { get; set; }

    public bool DesFrio { get; set; }

    /// <summary>
    /// Free text sits next to the boolean group to hold any case the fixed flags do not cover; it
    /// is not checked against them, so the two can overlap or contradict.
    /// </summary>
    public string OtrosDesencadenantes { get; set; }

    /// <summary>
    /// Each of these flags is independent; nothing prevents two alternatives, for example EcoCasa
    /// and EcoApto, from both being true at once.
    /// </summary>
    public bool EcoCasa { get; set; }

    public bool EcoApto { get; set; }

    public string EcoOtroVivienda { get; set; }

    public bool EcoCompartido { get; set; }

    public bool EcoColchon { get; set; }

    public bool EcoAlmohadas { get; set; }

    public string EcoOtroDormitorio { get; set; }

    public bool EcoPerro { get; set; }

    public bool EcoGato { get; set; }

    public bool EcoPaloma { get; set; }

    public string EcoOtrosAnimales { get; set; }

    public bool EcoTapetes { get; set; }

    public bool EcoCobijas { get; set; }

    public bool EcoCortinas { get; set; }

    public bool EcoHumoTabaco { get; set; }

    public bool EcoDesodAmb { get; set; }

    public bool EcoPolvoApre { get; set; }

    public bool EcoHabHumedo { get; set; }

    public string EcoOtrosInhalantes { get; set; }

    public string EcoOtrosContFrec { get; set; }

    /// <summary>
    /// Like the other plain bool groups, these default to false; the two strings that close the
    /// class carry extra free-text detail, default to null and are not tied to the flags.
    /// </summary>
    public bool CroSenoMaterno { get; set; }

    public bool CroCitricos { get; set; }

    public bool CroCereales { get; set; }

    public bool CroHuevo { get; set; }

    public bool CroCarne { get; set; }

    public bool CroAversAlimentaria { get; set; }

    public bool CroPrefAlimentaria { get; set; }

    public string CroOtrasLeches { get; set; }

    public string CroOtrosAblactacion { get; set; }

}

}
