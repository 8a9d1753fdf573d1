/*
 * Keeps one record's values in private fields, each reached through a property whose getter
 * returns that field and whose setter overwrites it, with no other member called on the way. The
 * scalar properties come first: ints, nullable ints, decimals, dates, strings and bools. After
 * them come virtual properties that point at single related _NoRef objects or at collections of
 * them. Each property touches exactly one field and none reads another, so properties may be set
 * or read in any order, and an instance may be left partly filled with the rest at type defaults.
 */
namespace Lansazo.DataAccess {
    /// <summary>
    /// A plain data holder with no logic. Setters store whatever they are given, so nothing here
    /// checks ranges, date order, or whether an id agrees with the matching reference property.
    /// Callers must enforce those rules.
    /// </summary>
    public partial class Encabezados_NoRef {
        /// <summary>
        /// Held as a non-nullable int, like IdEmpresa, IdDocumento and NumDocumento. Nothing in
        /// this class generates or increments it, so a new instance keeps 0 until a caller assigns
        /// a value.
        /// </summary>
        private int idEncab;
        /// <summary>
        /// IdEmpresa and IdDocumento are plain ints, so unlike the Nullable&lt;int&gt; ids further
        /// down they cannot express the absence of a value. An instance with IdEmpresa 0 looks the
        /// same as one whose IdEmpresa was never set.
        /// </summary>
        private int idEmpresa;
        private int idDocumento;
        /// <summary>
        /// Held as a string, unlike the int ids around it. The string == operator treats null and
        /// "" as different, so an instance with IdPrefijo null does not match one with IdPrefijo
        /// "".
        /// </summary>
        private string idPrefijo;
        /// <summary>
        /// NumDocumento is an int while NumDocumentoExt is a string. The two are stored apart, and
        /// setting one leaves the other unchanged, so an instance can carry 15 here and any text,
        /// or null, in NumDocumentoExt.
        /// </summary>
        private int numDocumento;
        private string numDocumentoExt;
        /// <summary>
        /// A null date means "not set". Callers must tell null apart from a real date and never
        /// read .Value without checking HasValue first.
        /// </summary>
        private System.Nullable<System.DateTime> fecha;
        /// <summary>
        /// Follows the same nullable rules as fecha. Subtracting two of these gives a TimeSpan?
        /// that is null when either side is null. For example, Vence - Fecha with Fecha null yields
        /// null rather than a zero span, and with Vence ten days after Fecha it yields 10 days.
        /// </summary>
        private System.Nullable<System.DateTime> vence;
        /// <summary>
        /// This is a plain int, unlike the other client ids. A new instance holds 0 here, not null,
        /// so 0 cannot be told apart from "not assigned".
        /// </summary>
        private int idCliente1;
        /// <summary>
        /// Nullable, while idCliente1 is a plain int. This field can be null while idCliente1 holds
        /// a real value, and it can hold a value while idCliente1 is still 0.
        /// </summary>
        private System.Nullable<int> idCliente1_IdDir;
        /// <summary>
        /// Nullable like most ids below, so HasValue false here means no value was given. It is
        /// stored independently of idCliente1 and changes neither it nor any reference field.
        /// </summary>
        private System.Nullable<int> idCliente2;
        private System.Nullable<int> idMoneda;
        private string nota;
        private System.Nullable<int> idFormaPago;
        private string nomPc;
        /// <summary>
        /// The bool flags start as false on a new instance. A document built in code therefore
        /// counts as not cancelled, not locked, not reviewed and not printed until a caller sets
        /// otherwise.
        /// </summary>
        private bool esAnulado;
        /// <summary>
        /// Each flag is its own field. Setting EsAnulado to true leaves EsBloqueado, EsRevisado and
        /// EsImpreso as they were, so any rule linking the flags has to be applied by the caller.
        /// </summary>
        private bool esBloqueado;
        private bool esRevisado;
        private bool esImpreso;
        /// <summary>
        /// A string although the other Id fields are ints, so it starts as null and is compared as
        /// text. For example, "7" and "07" are different values here even though both would parse
        /// to the same number.
        /// </summary>
        private string idAutomotor;
        private System.Nullable<int> idClienteVend;
        private System.Nullable<int> idContacto;
        private System.Nullable<int> idTipo;
        private System.Nullable<System.DateTime> fechaIni;
        private System.Nullable<System.DateTime> fechaFin;
        private System.Nullable<int> finanNumCuotas;
        /// <summary>
        /// Nullable, so no interest value and an interest of 0 are two different states. Code that
        /// adds interest has to handle null itself.
        /// </summary>
        private System.Nullable<decimal> finanInteres;
        /// <summary>
        /// Nullable, while finanDebe below is a plain bool. A new instance therefore has finanDebe
        /// false even while finanNumCuotas, finanInteres and finanFechaIni are all null.
        /// </summary>
        private System.Nullable<System.DateTime> finanFechaIni;
        private bool finanDebe;
        /// <summary>
        /// Held apart from idEstadoMesa as a separate nullable int. Changing one does not touch the
        /// other, so the two can hold unrelated values at the same time.
        /// </summary>
        private System.Nullable<int> idEstado;
        /// <summary>
        /// One more nullable id held apart from the other client ids. The same number may appear in
        /// several of them, and nothing here compares them.
        /// </summary>
        private System.Nullable<int> idClienteProp;
        private System.Nullable<int> idInmueble;
        private System.Nullable<int> idSucursal;
        private System.Nullable<int> idMesa;
        /// <summary>
        /// This is a plain decimal, so a new instance holds 0 rather than null. Any amount
        /// multiplied by it gives 0 until a real rate is set. For example, 100 × 0 = 0.
        /// </summary>
        private decimal valorTRM;
        /// <summary>
        /// ValorNegoc, CantMin and ValorPago are nullable, and C# arithmetic on them is lifted. If
        /// ValorNegoc is null, ValorNegoc * ValorTRM is null. With ValorNegoc 100 and ValorTRM 0
        /// the product is 0, so a null result and a zero result come from different causes.
        /// </summary>
        private System.Nullable<decimal> valorNegoc;
        /// <summary>
        /// Lifted comparisons with a null CantMin are false in both directions: with CantMin null,
        /// both x &lt; CantMin and x &gt;= CantMin are false. A check written as a single
        /// comparison therefore quietly passes or fails when the value is missing.
        /// </summary>
        private System.Nullable<decimal> cantMin;
        private System.Nullable<decimal> valorPago;
        /// <summary>
        /// FechaCreacion and FechaUltModificacion are ordinary nullable dates. No constructor or
        /// setter stamps them, and changing any other property leaves FechaUltModificacion as it
        /// was.
        /// </summary>
        private System.Nullable<System.DateTime> fechaCreacion;
        private System.Nullable<System.DateTime> fechaUltModificacion;
        /// <summary>
        /// A second nullable id next to idClienteVend, held independently of it. Setting one never
        /// copies into or clears the other.
        /// </summary>
        private System.Nullable<int> idClienteVend2;
        private System.Nullable<int> idEstadoMesa;
        private System.Nullable<int> idHistoriaClinica;
        /// <summary>
        /// The fields whose names start with fe share no logic. Each can be set alone, so an
        /// instance may carry FeCUFE while FeIdEstadoDian is still null, or the reverse.
        /// </summary>
        private System.Nullable<int> feIdProveedor;
        /// <summary>
        /// FeIdEstadoDian and FeIdEstadoProveedor are two separate nullable status ids. Updating
        /// one leaves the other unchanged, so they can disagree at any moment.
        /// </summary>
        private System.Nullable<int> feIdEstadoDian;
        /// <summary>
        /// Not compared with Fecha or FechaCreacion, so it may hold a moment earlier than either of
        /// them.
        /// </summary>
        private System.Nullable<System.DateTime> feFechaAutorizacion;
        /// <summary>
        /// Stored exactly as given, including case and surrounding spaces. The string == operator
        /// is ordinal and case-sensitive, so two values that differ only in case or in a trailing
        /// space do not match.
        /// </summary>
        private string feCUFE;
        private System.Nullable<int> feIdEstadoProveedor;
        private System.Nullable<int> feIdConcepto;
        /// <summary>
        /// Starts as false like the other bools, so a newly built instance reports EsFeSincronizada
        /// false until a caller sets it.
        /// </summary>
        private bool esFeSincronizada;
        private System.Nullable<int> feIdOperacion;
        private System.Nullable<int> feIdMedPago;
        /// <summary>
        /// FeCufeND, FePrefijoND, FeNumDocND and FeFechaEmisionND are four separate fields. Nothing
        /// requires them to be set together, so any subset may be null while the rest hold values.
        /// </summary>
        private string feCufeND;
        private string fePrefijoND;
        /// <summary>
        /// Held as text, unlike the int NumDocumento. It can keep leading zeros or letters, which
        /// an int cannot, so the two are not directly comparable.
        /// </summary>
        private string feNumDocND;
        private System.Nullable<System.DateTime> feFechaEmisionND;
        /// <summary>
        /// This is a plain short, so it starts at 0 and cannot be null. A 0 here may simply mean it
        /// was never set.
        /// </summary>
        private short feIdVersion;
        private string feOrdenComp;
        private string feDocDesp;
        private System.Nullable<int> feIdTipoIngreso;
        /// <summary>
        /// A plain bool with no nullable form. It starts false, so a value of false looks the same
        /// as never having been set.
        /// </summary>
        private bool feEnvioAnticipo;
        private System.Nullable<int> idDocReferido;
        private System.Nullable<System.DateTime> feNotasFechaIni;
        private System.Nullable<System.DateTime> feNotasFechaFin;
        private System.Nullable<int> idCaja;
        /// <summary>
        /// Several references share one type (Clientes through Clientes4, Documentos and
        /// Documentos1, the two Estados pairs, and the two Proveedores_Estados pairs). Nothing in
        /// this class ties each one to a particular id property, so the mapping must be taken from
        /// outside this class before any of them is used.
        /// </summary>
        private Clientes_NoRef clientes;
        /// <summary>
        /// clientes1 to clientes4 are distinct fields. Assigning the same Clientes_NoRef instance
        /// to two of them is allowed and leaves both pointing at one shared object, so a change
        /// made through one is seen through the other.
        /// </summary>
        private Clientes_NoRef clientes1;
        private Clientes_NoRef clientes2;
        private Clientes_NoRef clientes3;
        private Clientes_NoRef clientes4;
        /// <summary>
        /// Stored independently of the clientes fields. The contact or address object held here
        /// need not be related to any of the Clientes references.
        /// </summary>
        private Clientes_Contactos_NoRef clientes_Contactos;
        private Clientes_Direcciones_NoRef clientes_Direcciones;
        private Clientes_Historia_Clinica_NoRef clientes_Historia_Clinica;
        /// <summary>
        /// The collection fields are not initialised by the constructor, so they are null on a new
        /// instance. Calling Add before assigning a collection throws NullReferenceException.
        /// </summary>
        private System.Collections.Generic.ICollection<Clientes_Prospectos_DocRecursos_NoRef> clientes_Prospectos_DocRecursos;
        /// <summary>
        /// documentos and documentos1 share a type but are separate fields. Both start null, and
        /// either may be set while the other stays null.
        /// </summary>
        private Documentos_NoRef documentos;
        private Empresas_NoRef empresas;
        /// <summary>
        /// The ICollection type lets any implementation be assigned. With a List&lt;T&gt;, the same
        /// item added twice is held twice, while a HashSet&lt;T&gt; keeps it once, so duplicate
        /// handling depends on what the caller assigns.
        /// </summary>
        private System.Collections.Generic.ICollection<Encabezados_Cont_NoRef> encabezados_Cont;
        private System.Collections.Generic.ICollection<Encabezados_Mov_NoRef> encabezados_Mov;
        private System.Collections.Generic.ICollection<Encabezados_PagoDet_NoRef> encabezados_PagoDet;
        private Reparacion_Automotores_NoRef reparacion_Automotores;
        private System.Collections.Generic.ICollection<Encabezados_Aportes_Fijos_NoRef> encabezados_Aportes_Fijos;
        private System.Collections.Generic.ICollection<Encabezados_DocRecursos_NoRef> encabezados_DocRecursos;
        private Encabezados_Estados_NoRef encabezados_Estados;
        private Encabezados_Estados_NoRef encabezados_Estados1;
        private Encabezados_Mesas_NoRef encabezados_Mesas;
        private Encabezados_Tipos_NoRef encabezados_Tipos;
        /// <summary>
        /// These reference fields, like the others, hold whatever object is assigned. This class
        /// never loads, resolves or refreshes them.
        /// </summary>
        private FacturacionElectronica_MediosPagoContado_NoRef facturacionElectronica_MediosPagoContado;
        private FacturacionElectronica_Proveedores_Estados_NoRef facturacionElectronica_Proveedores_Estados;
        private FacturacionElectronica_Proveedores_Estados_NoRef facturacionElectronica_Proveedores_Estados1;
        private FacturacionElectronica_Proveedores_NoRef facturacionElectronica_Proveedores;
        private FacturacionElectronica_TipoOperacion_NoRef facturacionElectronica_TipoOperacion;
        private PH_Inmuebles_NoRef pH_Inmuebles;
        private Sucursales_NoRef sucursales;
        private EncabezadosEspecial_NoRef encabezadosEspecial;
        private FormasPago_NoRef formasPago;
        private Monedas_NoRef monedas;
        private Prefijos_NoRef prefijos;
        /// <summary>
        /// The three Nomina collections are separate fields, and each needs its own assignment.
        /// Filling Nomina_Notas does not create the other two, so code reading Nomina_Retefuente
        /// must still check it for null.
        /// </summary>
        private System.Collections.Generic.ICollection<Nomina_Notas_NoRef> nomina_Notas;
        private System.Collections.Generic.ICollection<Nomina_Movimientos_NoRef> nomina_Movimientos;
        private System.Collections.Generic.ICollection<Nomina_Retefuente_NoRef> nomina_Retefuente;
        private System.Collections.Generic.ICollection<Clientes_NoRef> clientes5;
        private FacturacionElectronica_TipoIngreso_NoRef facturacionElectronica_TipoIngreso;
        private Documentos_NoRef documentos1;
        private System.Collections.Generic.ICollection<DocElectronicos_NoRef> docElectronicos;
        /// <summary>
        /// The empty constructor only sets the type defaults: ints, decimals and shorts are 0,
        /// bools are false, and strings, nullables, references and collections are null.
        /// </summary>
        public Encabezados_NoRef() {
        }
        /// <summary>
        /// The setter raises no notification and keeps no record of the previous value. Code that
        /// needs to know whether IdEncab changed must compare the old and new values before
        /// assigning.
        /// </summary>
        public int IdEncab {
            get {
                return idEncab;
            }
            set {
                idEncab = value;
            }
        }
        public int IdEmpresa {
            get {
                return idEmpresa;
            }
            set {
                idEmpresa = value;
            }
        }
        public int IdDocumento {
            get {
                return idDocumento;
            }
            set {
                idDocumento = value;
            }
        }
        /// <summary>
        /// The string ids and text fields can hold null or an empty string, and no setter trims or
        /// checks them.
        /// </summary>
        public string IdPrefijo {
            get {
                return idPrefijo;
            }
            set {
                idPrefijo = value;
            }
        }
        /// <summary>
        /// Negative numbers and 0 are accepted as given. A caller that computes int.MaxValue + 1 in
        /// an unchecked context gets int.MinValue, and that value is stored without complaint.
        /// </summary>
        public int NumDocumento {
            get {
                return numDocumento;
            }
            set {
                numDocumento = value;
            }
        }
        public string NumDocumentoExt {
            get {
                return numDocumentoExt;
            }
            set {
                numDocumentoExt = value;
            }
        }
        /// <summary>
        /// Neither Fecha nor Vence is checked against the other, so a due date earlier than the
        /// document date is accepted as is.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha {
            get {
                return fecha;
            }
            set {
                fecha = value;
            }
        }
        /// <summary>
        /// Vence.Value throws InvalidOperationException when Vence is null.
        /// Vence.GetValueOrDefault() instead returns DateTime.MinValue, which looks like a real
        /// date and can slip into comparisons unnoticed.
        /// </summary>
        public System.Nullable<System.DateTime> Vence {
            get {
                return vence;
            }
            set {
                vence = value;
            }
        }
        /// <summary>
        /// Because this is an int, a test such as IdCliente1 == null compiles but is always false,
        /// and HasValue is not available. A comparison with 0 is the only signal, with the caveat
        /// noted on the field.
        /// </summary>
        public int IdCliente1 {
            get {
                return idCliente1;
            }
            set {
                idCliente1 = value;
            }
        }
        /// <summary>
        /// Nothing checks that this address id belongs to the client in IdCliente1.
        /// </summary>
        public System.Nullable<int> IdCliente1_IdDir {
            get {
                return idCliente1_IdDir;
            }
            set {
                idCliente1_IdDir = value;
            }
        }
        public System.Nullable<int> IdCliente2 {
            get {
                return idCliente2;
            }
            set {
                idCliente2 = value;
            }
        }
        /// <summary>
        /// Setting IdMoneda does not update Monedas, and setting Monedas does not update IdMoneda.
        /// The same holds for every id and its matching reference property in this class.
        /// </summary>
        public System.Nullable<int> IdMoneda {
            get {
                return idMoneda;
            }
            set {
                idMoneda = value;
            }
        }
        public string Nota {
            get {
                return nota;
            }
            set {
                nota = value;
            }
        }
        public System.Nullable<int> IdFormaPago {
            get {
                return idFormaPago;
            }
            set {
                idFormaPago = value;
            }
        }
        public string NomPc {
            get {
                return nomPc;
            }
            set {
                nomPc = value;
            }
        }
        public bool EsAnulado {
            get {
                return esAnulado;
            }
            set {
                esAnulado = value;
            }
        }
        public bool EsBloqueado {
            get {
                return esBloqueado;
            }
            set {
                esBloqueado = value;
            }
        }
        public bool EsRevisado {
            get {
                return esRevisado;
            }
            set {
                esRevisado = value;
            }
        }
        public bool EsImpreso {
            get {
                return esImpreso;
            }
            set {
                esImpreso = value;
            }
        }
        public string IdAutomotor {
            get {
                return idAutomotor;
            }
            set {
                idAutomotor = value;
            }
        }
        public System.Nullable<int> IdClienteVend {
            get {
                return idClienteVend;
            }
            set {
                idClienteVend = value;
            }
        }
        public System.Nullable<int> IdContacto {
            get {
                return idContacto;
            }
            set {
                idContacto = value;
            }
        }
        public System.Nullable<int> IdTipo {
            get {
                return idTipo;
            }
            set {
                idTipo = value;
            }
        }
        /// <summary>
        /// FechaIni and FechaFin are stored separately, with no check that the start comes before
        /// the end.
        /// </summary>
        public System.Nullable<System.DateTime> FechaIni {
            get {
                return fechaIni;
            }
            set {
                fechaIni = value;
            }
        }
        public System.Nullable<System.DateTime> FechaFin {
            get {
                return fechaFin;
            }
            set {
                fechaFin = value;
            }
        }
        /// <summary>
        /// The number of instalments is not checked, so 0 or a negative value is stored as given.
        /// </summary>
        public System.Nullable<int> FinanNumCuotas {
            get {
                return finanNumCuotas;
            }
            set {
                finanNumCuotas = value;
            }
        }
        /// <summary>
        /// GetValueOrDefault() returns 0 for a null FinanInteres, which merges the two states the
        /// field keeps apart. With FinanInteres set to 1.5 it returns 1.5.
        /// </summary>
        public System.Nullable<decimal> FinanInteres {
            get {
                return finanInteres;
            }
            set {
                finanInteres = value;
            }
        }
        public System.Nullable<System.DateTime> FinanFechaIni {
            get {
                return finanFechaIni;
            }
            set {
                finanFechaIni = value;
            }
        }
        public bool FinanDebe {
            get {
                return finanDebe;
            }
            set {
                finanDebe = value;
            }
        }
        public System.Nullable<int> IdEstado {
            get {
                return idEstado;
            }
            set {
                idEstado = value;
            }
        }
        public System.Nullable<int> IdClienteProp {
            get {
                return idClienteProp;
            }
            set {
                idClienteProp = value;
            }
        }
        public System.Nullable<int> IdInmueble {
            get {
                return idInmueble;
            }
            set {
                idInmueble = value;
            }
        }
        public System.Nullable<int> IdSucursal {
            get {
                return idSucursal;
            }
            set {
                idSucursal = value;
            }
        }
        public System.Nullable<int> IdMesa {
            get {
                return idMesa;
            }
            set {
                idMesa = value;
            }
        }
        /// <summary>
        /// A new header has a rate of 0, not null. Code that divides by this rate must guard
        /// against zero first, or it throws DivideByZeroException.
        /// </summary>
        public decimal ValorTRM {
            get {
                return valorTRM;
            }
            set {
                valorTRM = value;
            }
        }
        public System.Nullable<decimal> ValorNegoc {
            get {
                return valorNegoc;
            }
            set {
                valorNegoc = value;
            }
        }
        public System.Nullable<decimal> CantMin {
            get {
                return cantMin;
            }
            set {
                cantMin = value;
            }
        }
        /// <summary>
        /// Not compared with any total held in this class, so it can be negative, zero or larger
        /// than any amount in the related collections.
        /// </summary>
        public System.Nullable<decimal> ValorPago {
            get {
                return valorPago;
            }
            set {
                valorPago = value;
            }
        }
        public System.Nullable<System.DateTime> FechaCreacion {
            get {
                return fechaCreacion;
            }
            set {
                fechaCreacion = value;
            }
        }
        public System.Nullable<System.DateTime> FechaUltModificacion {
            get {
                return fechaUltModificacion;
            }
            set {
                fechaUltModificacion = value;
            }
        }
        public System.Nullable<int> IdClienteVend2 {
            get {
                return idClienteVend2;
            }
            set {
                idClienteVend2 = value;
            }
        }
        public System.Nullable<int> IdEstadoMesa {
            get {
                return idEstadoMesa;
            }
            set {
                idEstadoMesa = value;
            }
        }
        public System.Nullable<int> IdHistoriaClinica {
            get {
                return idHistoriaClinica;
            }
            set {
                idHistoriaClinica = value;
            }
        }
        public System.Nullable<int> FeIdProveedor {
            get {
                return feIdProveedor;
            }
            set {
                feIdProveedor = value;
            }
        }
        public System.Nullable<int> FeIdEstadoDian {
            get {
                return feIdEstadoDian;
            }
            set {
                feIdEstadoDian = value;
            }
        }
        public System.Nullable<System.DateTime> FeFechaAutorizacion {
            get {
                return feFechaAutorizacion;
            }
            set {
                feFechaAutorizacion = value;
            }
        }
        public string FeCUFE {
            get {
                return feCUFE;
            }
            set {
                feCUFE = value;
            }
        }
        public System.Nullable<int> FeIdEstadoProveedor {
            get {
                return feIdEstadoProveedor;
            }
            set {
                feIdEstadoProveedor = value;
            }
        }
        public System.Nullable<int> FeIdConcepto {
            get {
                return feIdConcepto;
            }
            set {
                feIdConcepto = value;
            }
        }
        /// <summary>
        /// This flag is stored on its own. It is not derived from the other Fe fields and not
        /// updated when they change.
        /// </summary>
        public bool EsFeSincronizada {
            get {
                return esFeSincronizada;
            }
            set {
                esFeSincronizada = value;
            }
        }
        public System.Nullable<int> FeIdOperacion {
            get {
                return feIdOperacion;
            }
            set {
                feIdOperacion = value;
            }
        }
        public System.Nullable<int> FeIdMedPago {
            get {
                return feIdMedPago;
            }
            set {
                feIdMedPago = value;
            }
        }
        public string FeCufeND {
            get {
                return feCufeND;
            }
            set {
                feCufeND = value;
            }
        }
        public string FePrefijoND {
            get {
                return fePrefijoND;
            }
            set {
                fePrefijoND = value;
            }
        }
        public string FeNumDocND {
            get {
                return feNumDocND;
            }
            set {
                feNumDocND = value;
            }
        }
        public System.Nullable<System.DateTime> FeFechaEmisionND {
            get {
                return feFechaEmisionND;
            }
            set {
                feFechaEmisionND = value;
            }
        }
        /// <summary>
        /// A short holds -32768 to 32767, so a caller passing an int must cast it. An unchecked
        /// cast of 40000 stores -25536, because 40000 - 65536 = -25536.
        /// </summary>
        public short FeIdVersion {
            get {
                return feIdVersion;
            }
            set {
                feIdVersion = value;
            }
        }
        public string FeOrdenComp {
            get {
                return feOrdenComp;
            }
            set {
                feOrdenComp = value;
            }
        }
        public string FeDocDesp {
            get {
                return feDocDesp;
            }
            set {
                feDocDesp = value;
            }
        }
        public System.Nullable<int> FeIdTipoIngreso {
            get {
                return feIdTipoIngreso;
            }
            set {
                feIdTipoIngreso = value;
            }
        }
        public bool FeEnvioAnticipo {
            get {
                return feEnvioAnticipo;
            }
            set {
                feEnvioAnticipo = value;
            }
        }
        /// <summary>
        /// Nothing prevents IdDocReferido from equalling this instance's own IdEncab, so a
        /// self-reference is stored like any other value.
        /// </summary>
        public System.Nullable<int> IdDocReferido {
            get {
                return idDocReferido;
            }
            set {
                idDocReferido = value;
            }
        }
        /// <summary>
        /// FeNotasFechaIni and FeNotasFechaFin are not checked against each other or against Fecha.
        /// </summary>
        public System.Nullable<System.DateTime> FeNotasFechaIni {
            get {
                return feNotasFechaIni;
            }
            set {
                feNotasFechaIni = value;
            }
        }
        public System.Nullable<System.DateTime> FeNotasFechaFin {
            get {
                return feNotasFechaFin;
            }
            set {
                feNotasFechaFin = value;
            }
        }
        public System.Nullable<int> IdCaja {
            get {
                return idCaja;
            }
            set {
                idCaja = value;
            }
        }
        /// <summary>
        /// The reference properties are virtual, so a derived type can override how they are read
        /// and written. Code that reads them should not assume the plain field behaviour shown
        /// here.
        /// </summary>
        public virtual Clientes_NoRef Clientes {
            get {
                return clientes;
            }
            set {
                clientes = value;
            }
        }
        public virtual Clientes_NoRef Clientes1 {
            get {
                return clientes1;
            }
            set {
                clientes1 = value;
            }
        }
        public virtual Clientes_NoRef Clientes2 {
            get {
                return clientes2;
            }
            set {
                clientes2 = value;
            }
        }
        public virtual Clientes_NoRef Clientes3 {
            get {
                return clientes3;
            }
            set {
                clientes3 = value;
            }
        }
        public virtual Clientes_NoRef Clientes4 {
            get {
                return clientes4;
            }
            set {
                clientes4 = value;
            }
        }
        public virtual Clientes_Contactos_NoRef Clientes_Contactos {
            get {
                return clientes_Contactos;
            }
            set {
                clientes_Contactos = value;
            }
        }
        public virtual Clientes_Direcciones_NoRef Clientes_Direcciones {
            get {
                return clientes_Direcciones;
            }
            set {
                clientes_Direcciones = value;
            }
        }
        public virtual Clientes_Historia_Clinica_NoRef Clientes_Historia_Clinica {
            get {
                return clientes_Historia_Clinica;
            }
            set {
                clientes_Historia_Clinica = value;
            }
        }
        /// <summary>
        /// Replacing a collection through its setter swaps the whole reference. Any other holder of
        /// the old collection keeps its own copy and does not see later changes made through this
        /// property.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Clientes_Prospectos_DocRecursos_NoRef> Clientes_Prospectos_DocRecursos {
            get {
                return clientes_Prospectos_DocRecursos;
            }
            set {
                clientes_Prospectos_DocRecursos = value;
            }
        }
        public virtual Documentos_NoRef Documentos {
            get {
                return documentos;
            }
            set {
                documentos = value;
            }
        }
        public virtual Empresas_NoRef Empresas {
            get {
                return empresas;
            }
            set {
                empresas = value;
            }
        }
        /// <summary>
        /// The getter returns the stored collection itself, not a copy. Calling
        /// Encabezados_Cont.Add(x) changes the collection this instance holds, and anything else
        /// referencing that same collection object sees the new item.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Encabezados_Cont_NoRef> Encabezados_Cont {
            get {
                return encabezados_Cont;
            }
            set {
                encabezados_Cont = value;
            }
        }
        /// <summary>
        /// Assigning null clears the link. A later Encabezados_Mov.Add then throws
        /// NullReferenceException, just as it does on a new instance.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Encabezados_Mov_NoRef> Encabezados_Mov {
            get {
                return encabezados_Mov;
            }
            set {
                encabezados_Mov = value;
            }
        }
        public virtual System.Collections.Generic.ICollection<Encabezados_PagoDet_NoRef> Encabezados_PagoDet {
            get {
                return encabezados_PagoDet;
            }
            set {
                encabezados_PagoDet = value;
            }
        }
        public virtual Reparacion_Automotores_NoRef Reparacion_Automotores {
            get {
                return reparacion_Automotores;
            }
            set {
                reparacion_Automotores = value;
            }
        }
        public virtual System.Collections.Generic.ICollection<Encabezados_Aportes_Fijos_NoRef> Encabezados_Aportes_Fijos {
            get {
                return encabezados_Aportes_Fijos;
            }
            set {
                encabezados_Aportes_Fijos = value;
            }
        }
        public virtual System.Collections.Generic.ICollection<Encabezados_DocRecursos_NoRef> Encabezados_DocRecursos {
            get {
                return encabezados_DocRecursos;
            }
            set {
                encabezados_DocRecursos = value;
            }
        }
        public virtual Encabezados_Estados_NoRef Encabezados_Estados {
            get {
                return encabezados_Estados;
            }
            set {
                encabezados_Estados = value;
            }
        }
        public virtual Encabezados_Estados_NoRef Encabezados_Estados1 {
            get {
                return encabezados_Estados1;
            }
            set {
                encabezados_Estados1 = value;
            }
        }
        public virtual Encabezados_Mesas_NoRef Encabezados_Mesas {
            get {
                return encabezados_Mesas;
            }
            set {
                encabezados_Mesas = value;
            }
        }
        public virtual Encabezados_Tipos_NoRef Encabezados_Tipos {
            get {
                return encabezados_Tipos;
            }
            set {
                encabezados_Tipos = value;
            }
        }
        public virtual FacturacionElectronica_MediosPagoContado_NoRef FacturacionElectronica_MediosPagoContado {
            get {
                return facturacionElectronica_MediosPagoContado;
            }
            set {
                facturacionElectronica_MediosPagoContado = value;
            }
        }
        public virtual FacturacionElectronica_Proveedores_Estados_NoRef FacturacionElectronica_Proveedores_Estados {
            get {
                return facturacionElectronica_Proveedores_Estados;
            }
            set {
                facturacionElectronica_Proveedores_Estados = value;
            }
        }
        public virtual FacturacionElectronica_Proveedores_Estados_NoRef FacturacionElectronica_Proveedores_Estados1 {
            get {
                return facturacionElectronica_Proveedores_Estados1;
            }
            set {
                facturacionElectronica_Proveedores_Estados1 = value;
            }
        }
        public virtual FacturacionElectronica_Proveedores_NoRef FacturacionElectronica_Proveedores {
            get {
                return facturacionElectronica_Proveedores;
            }
            set {
                facturacionElectronica_Proveedores = value;
            }
        }
        public virtual FacturacionElectronica_TipoOperacion_NoRef FacturacionElectronica_TipoOperacion {
            get {
                return facturacionElectronica_TipoOperacion;
            }
            set {
                facturacionElectronica_TipoOperacion = value;
            }
        }
        public virtual PH_Inmuebles_NoRef PH_Inmuebles {
            get {
                return pH_Inmuebles;
            }
            set {
                pH_Inmuebles = value;
            }
        }
        public virtual Sucursales_NoRef Sucursales {
            get {
                return sucursales;
            }
            set {
                sucursales = value;
            }
        }
        public virtual EncabezadosEspecial_NoRef EncabezadosEspecial {
            get {
                return encabezadosEspecial;
            }
            set {
                encabezadosEspecial = value;
            }
        }
        public virtual FormasPago_NoRef FormasPago {
            get {
                return formasPago;
            }
            set {
                formasPago = value;
            }
        }
        public virtual Monedas_NoRef Monedas {
            get {
                return monedas;
            }
            set {
                monedas = value;
            }
        }
        public virtual Prefijos_NoRef Prefijos {
            get {
                return prefijos;
            }
            set {
                prefijos = value;
            }
        }
        public virtual System.Collections.Generic.ICollection<Nomina_Notas_NoRef> Nomina_Notas {
            get {
                return nomina_Notas;
            }
            set {
                nomina_Notas = value;
            }
        }
        public virtual System.Collections.Generic.ICollection<Nomina_Movimientos_NoRef> Nomina_Movimientos {
            get {
                return nomina_Movimientos;
            }
            set {
                nomina_Movimientos = value;
            }
        }
        public virtual System.Collections.Generic.ICollection<Nomina_Retefuente_NoRef> Nomina_Retefuente {
            get {
                return nomina_Retefuente;
            }
            set {
                nomina_Retefuente = value;
            }
        }
        /// <summary>
        /// Clientes5 is a collection of the same type as the single Clientes references. It is a
        /// separate relation and is not kept in step with them.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Clientes_NoRef> Clientes5 {
            get {
                return clientes5;
            }
            set {
                clientes5 = value;
            }
        }
        public virtual FacturacionElectronica_TipoIngreso_NoRef FacturacionElectronica_TipoIngreso {
            get {
                return facturacionElectronica_TipoIngreso;
            }
            set {
                facturacionElectronica_TipoIngreso = value;
            }
        }
        public virtual Documentos_NoRef Documentos1 {
            get {
                return documentos1;
            }
            set {
                documentos1 = value;
            }
        }
        /// <summary>
        /// Like every collection property here, the setter accepts any ICollection implementation,
        /// including a read-only one such as an array, whose Add throws NotSupportedException. A
        /// caller that will add items must assign a writable collection.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<DocElectronicos_NoRef> DocElectronicos {
            get {
                return docElectronicos;
            }
            set {
                docElectronicos = value;
            }
        }
    }
}
