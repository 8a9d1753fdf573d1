/*
 * Holds one record of client address, contact, personal, uniform, medical and forty free-text
 * values as a serializable data contract that tracks its own edits. Every data property except
 * ChangeTracker follows one pattern: the setter compares the incoming value with its backing field
 * and, only when they differ, stores it and calls OnPropertyChanged. OnPropertyChanged moves the
 * ChangeTracker state to Modified unless it is Added or Deleted, then raises PropertyChanged for
 * any subscribers. The ChangeTracker is created lazily the first time it is read, and it is
 * serialized along with the record. The two serialization callbacks raise and lower
 * IsDeserializing around a load, and the second one switches ChangeTrackingEnabled on.
 */
namespace Lansazo.DataAccess {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each instance once and refer to it by id
    /// after that. A record reached twice in one graph therefore comes back as a single shared
    /// object instead of two copies, and reference cycles can be serialized.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public class VClientesDir_DetFin : IObjectWithEstate, INotifyPropertyChanged {

        /// <summary>
        /// These three keys are plain ints, so a new or freshly deserialized instance holds 0 in
        /// each. Assigning 0 to one of them compares equal in its setter and leaves both the state
        /// and the subscribers untouched.
        /// </summary>
        private int _idClienteDir;
        private int _idCliente;
        private int _idTipoDir;
        private string _direccion;
        private string _direccionFormato1;
        private string _direccionFormato2;
        private string _telefonos;
        private string _celular;
        private string _eMail;
        /// <summary>
        /// Nullable fields start as null rather than 0 or false, so "no value" and "zero" stay
        /// distinct, both in storage and in the change comparisons of their setters.
        /// </summary>
        private Nullable<int> _idCiudad;
        private string _nota;
        private Nullable<bool> _esDirPrincipal;
        private Nullable<System.DateTime> _fechaNacimiento;
        private string _lugarNacimiento;
        private Nullable<int> _edad;
        private Nullable<int> _genero;
        private Nullable<short> _bancoTipoCuenta;
        private string _bancoNumCuenta;
        private string _epsContrato;
        private string _certifJudicialNum;
        private Nullable<System.DateTime> _certifJudicialVence;
        private string _libretaMilitarNum;
        private Nullable<int> _libretaMilitarClase;
        private string _estudioGrado;
        private string _estudioAnnosCurs;
        private Nullable<bool> _carreraMilTiene;
        private string _carreraMilFuerzaPert;
        private string _carreraMilGrado;
        private string _vestTalla;
        private string _vestCamisa;
        private string _vestCalzado;
        private string _vestGorra;
        private string _esposaNombres;
        private Nullable<System.DateTime> _fechaAnivMatr;
        private Nullable<int> _hijosNumero;
        private Nullable<int> _estadoCivil;
        private Nullable<System.DateTime> _medFechaCreaHistClin;
        private string _medAlergias;
        private string _medPresionArterial;
        private string _medPeso;
        private string _medTalla;
        /// <summary>
        /// The forty Especial slots differ only in name. A new slot needs its own field, a property
        /// marked DataMember, and a setter that passes its own name to OnPropertyChanged.
        /// </summary>
        private string _especial_01;
        private string _especial_02;
        private string _especial_03;
        private string _especial_04;
        private string _especial_05;
        private string _especial_06;
        private string _especial_07;
        private string _especial_08;
        private string _especial_09;
        private string _especial_10;
        private string _especial_11;
        private string _especial_12;
        private string _especial_13;
        private string _especial_14;
        private string _especial_15;
        private string _especial_16;
        private string _especial_17;
        private string _especial_18;
        private string _especial_19;
        private string _especial_20;
        private string _especial_21;
        private string _especial_22;
        private string _especial_23;
        private string _especial_24;
        private string _especial_25;
        private string _especial_26;
        private string _especial_27;
        private string _especial_28;
        private string _especial_29;
        private string _especial_30;
        private string _especial_31;
        private string _especial_32;
        private string _especial_33;
        private string _especial_34;
        private string _especial_35;
        private string _especial_36;
        private string _especial_37;
        private string _especial_38;
        private string _especial_39;
        private string _especial_40;
        /// <summary>
        /// These three strings are stored independently. Nothing in this class fills NomCiudad from
        /// IdCiudad or NomCliente from IdCliente, so changing an id leaves the matching name as it
        /// was until it is set separately.
        /// </summary>
        private string _vendedor;
        private string _nomCiudad;
        private string _nomCliente;
        /// <summary>
        /// Stays null until ChangeTracker is first read or assigned. A deserialized instance may
        /// receive the tracker carried in the stream through the ChangeTracker setter instead.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Written only through the private setter of IsDeserializing, which the two serialization
        /// callbacks at the end of the class use.
        /// </summary>
        private bool _isDeserializing;
        
        /// <summary>
        /// DataMember on the property, not the field, makes the serializer read and write through
        /// this getter and setter. On load, every value that differs from the default therefore
        /// goes through the change check and OnPropertyChanged.
        /// </summary>
        [DataMemberAttribute()]
        public int IdClienteDir {
            get {
                return _idClienteDir;
            }
            set {
                // Example: with _idClienteDir at 5, assigning 5 does nothing, while assigning 6
                // stores 6, marks the tracker Modified and notifies subscribers once.
                if ((_idClienteDir != value)) {
                    _idClienteDir = value;
                    // The literal name is what subscribers receive in PropertyChangedEventArgs. If
                    // the property is renamed without updating this string, listeners keyed on the
                    // new name stop hearing about changes to it.
                    OnPropertyChanged("IdClienteDir");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int IdCliente {
            get {
                return _idCliente;
            }
            set {
                if ((_idCliente != value)) {
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int IdTipoDir {
            get {
                return _idTipoDir;
            }
            set {
                if ((_idTipoDir != value)) {
                    _idTipoDir = value;
                    OnPropertyChanged("IdTipoDir");
                }
            }
        }
        
        /// <summary>
        /// String properties use object.Equals instead of !=. It is null-safe on both sides and,
        /// for strings, compares contents, so a different string instance holding the same text
        /// counts as no change.
        /// </summary>
        [DataMemberAttribute()]
        public string Direccion {
            get {
                return _direccion;
            }
            set {
                // Example: null to "" counts as a change, and so does "abc" to "ABC", because the
                // comparison is case-sensitive. Assigning an equal "abc" again raises nothing.
                if ((object.Equals(_direccion, value) != true)) {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string DireccionFormato1 {
            get {
                return _direccionFormato1;
            }
            set {
                if ((object.Equals(_direccionFormato1, value) != true)) {
                    _direccionFormato1 = value;
                    OnPropertyChanged("DireccionFormato1");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string DireccionFormato2 {
            get {
                return _direccionFormato2;
            }
            set {
                if ((object.Equals(_direccionFormato2, value) != true)) {
                    _direccionFormato2 = value;
                    OnPropertyChanged("DireccionFormato2");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Telefonos {
            get {
                return _telefonos;
            }
            set {
                if ((object.Equals(_telefonos, value) != true)) {
                    _telefonos = value;
                    OnPropertyChanged("Telefonos");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Celular {
            get {
                return _celular;
            }
            set {
                if ((object.Equals(_celular, value) != true)) {
                    _celular = value;
                    OnPropertyChanged("Celular");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string EMail {
            get {
                return _eMail;
            }
            set {
                if ((object.Equals(_eMail, value) != true)) {
                    _eMail = value;
                    OnPropertyChanged("EMail");
                }
            }
        }
        
        /// <summary>
        /// For Nullable&lt;int&gt;, != is the lifted operator. Null against null counts as equal,
        /// null against 3 counts as different, and 3 against 3 counts as equal.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> IdCiudad {
            get {
                return _idCiudad;
            }
            set {
                // Example: with _idCiudad null, assigning null is ignored. Assigning 7 stores 7
                // and notifies, and clearing it back to null notifies again.
                if ((_idCiudad != value)) {
                    _idCiudad = value;
                    OnPropertyChanged("IdCiudad");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Nota {
            get {
                return _nota;
            }
            set {
                if ((object.Equals(_nota, value) != true)) {
                    _nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        
        /// <summary>
        /// Three states are possible: null, true or false. A move between any two of them, such as
        /// false to null, counts as a change and notifies.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> EsDirPrincipal {
            get {
                return _esDirPrincipal;
            }
            set {
                if ((_esDirPrincipal != value)) {
                    _esDirPrincipal = value;
                    OnPropertyChanged("EsDirPrincipal");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares only the tick count and ignores Kind. The same nullable
        /// lifted comparison applies to every DateTime property in this class.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.DateTime> FechaNacimiento {
            get {
                return _fechaNacimiento;
            }
            set {
                // Example: if the stored value is local 2000-01-01 00:00 and an unspecified-Kind
                // value with the same ticks is assigned, the two compare equal. Neither the value
                // nor its Kind is replaced, and no notification is raised.
                if ((_fechaNacimiento != value)) {
                    _fechaNacimiento = value;
                    OnPropertyChanged("FechaNacimiento");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string LugarNacimiento {
            get {
                return _lugarNacimiento;
            }
            set {
                if ((object.Equals(_lugarNacimiento, value) != true)) {
                    _lugarNacimiento = value;
                    OnPropertyChanged("LugarNacimiento");
                }
            }
        }
        
        /// <summary>
        /// Edad is a separate stored value. Nothing here computes or checks it against
        /// FechaNacimiento, so the two can disagree unless callers keep them in step.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Edad {
            get {
                return _edad;
            }
            set {
                if ((_edad != value)) {
                    _edad = value;
                    OnPropertyChanged("Edad");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> Genero {
            get {
                return _genero;
            }
            set {
                if ((_genero != value)) {
                    _genero = value;
                    OnPropertyChanged("Genero");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;short&gt; uses the same lifted != as the int fields. Both operands are
        /// promoted for the comparison, so null against 0 is still a change.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> BancoTipoCuenta {
            get {
                return _bancoTipoCuenta;
            }
            set {
                if ((_bancoTipoCuenta != value)) {
                    _bancoTipoCuenta = value;
                    OnPropertyChanged("BancoTipoCuenta");
                }
            }
        }
        
        /// <summary>
        /// Stored as free text, so any formatting of the number, including leading zeros, is kept
        /// exactly as given. "007" and "7" compare as different values.
        /// </summary>
        [DataMemberAttribute()]
        public string BancoNumCuenta {
            get {
                return _bancoNumCuenta;
            }
            set {
                if ((object.Equals(_bancoNumCuenta, value) != true)) {
                    _bancoNumCuenta = value;
                    OnPropertyChanged("BancoNumCuenta");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string EPSContrato {
            get {
                return _epsContrato;
            }
            set {
                if ((object.Equals(_epsContrato, value) != true)) {
                    _epsContrato = value;
                    OnPropertyChanged("EPSContrato");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CertifJudicialNum {
            get {
                return _certifJudicialNum;
            }
            set {
                if ((object.Equals(_certifJudicialNum, value) != true)) {
                    _certifJudicialNum = value;
                    OnPropertyChanged("CertifJudicialNum");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<System.DateTime> CertifJudicialVence {
            get {
                return _certifJudicialVence;
            }
            set {
                if ((_certifJudicialVence != value)) {
                    _certifJudicialVence = value;
                    OnPropertyChanged("CertifJudicialVence");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string LibretaMilitarNum {
            get {
                return _libretaMilitarNum;
            }
            set {
                if ((object.Equals(_libretaMilitarNum, value) != true)) {
                    _libretaMilitarNum = value;
                    OnPropertyChanged("LibretaMilitarNum");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> LibretaMilitarClase {
            get {
                return _libretaMilitarClase;
            }
            set {
                if ((_libretaMilitarClase != value)) {
                    _libretaMilitarClase = value;
                    OnPropertyChanged("LibretaMilitarClase");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string EstudioGrado {
            get {
                return _estudioGrado;
            }
            set {
                if ((object.Equals(_estudioGrado, value) != true)) {
                    _estudioGrado = value;
                    OnPropertyChanged("EstudioGrado");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string EstudioAnnosCurs {
            get {
                return _estudioAnnosCurs;
            }
            set {
                if ((object.Equals(_estudioAnnosCurs, value) != true)) {
                    _estudioAnnosCurs = value;
                    OnPropertyChanged("EstudioAnnosCurs");
                }
            }
        }
        
        /// <summary>
        /// CarreraMilTiene is independent of CarreraMilFuerzaPert and CarreraMilGrado. Setting it
        /// to false neither clears them nor rejects them, and each setter only checks its own
        /// field.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> CarreraMilTiene {
            get {
                return _carreraMilTiene;
            }
            set {
                if ((_carreraMilTiene != value)) {
                    _carreraMilTiene = value;
                    OnPropertyChanged("CarreraMilTiene");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CarreraMilFuerzaPert {
            get {
                return _carreraMilFuerzaPert;
            }
            set {
                if ((object.Equals(_carreraMilFuerzaPert, value) != true)) {
                    _carreraMilFuerzaPert = value;
                    OnPropertyChanged("CarreraMilFuerzaPert");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CarreraMilGrado {
            get {
                return _carreraMilGrado;
            }
            set {
                if ((object.Equals(_carreraMilGrado, value) != true)) {
                    _carreraMilGrado = value;
                    OnPropertyChanged("CarreraMilGrado");
                }
            }
        }
        
        /// <summary>
        /// The four Vest values are strings, so sizes are kept as given text with no numeric range
        /// check. For example, "40" and "40 " are different values and notify as a change.
        /// </summary>
        [DataMemberAttribute()]
        public string VestTalla {
            get {
                return _vestTalla;
            }
            set {
                if ((object.Equals(_vestTalla, value) != true)) {
                    _vestTalla = value;
                    OnPropertyChanged("VestTalla");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string VestCamisa {
            get {
                return _vestCamisa;
            }
            set {
                if ((object.Equals(_vestCamisa, value) != true)) {
                    _vestCamisa = value;
                    OnPropertyChanged("VestCamisa");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string VestCalzado {
            get {
                return _vestCalzado;
            }
            set {
                if ((object.Equals(_vestCalzado, value) != true)) {
                    _vestCalzado = value;
                    OnPropertyChanged("VestCalzado");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string VestGorra {
            get {
                return _vestGorra;
            }
            set {
                if ((object.Equals(_vestGorra, value) != true)) {
                    _vestGorra = value;
                    OnPropertyChanged("VestGorra");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string EsposaNombres {
            get {
                return _esposaNombres;
            }
            set {
                if ((object.Equals(_esposaNombres, value) != true)) {
                    _esposaNombres = value;
                    OnPropertyChanged("EsposaNombres");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<System.DateTime> FechaAnivMatr {
            get {
                return _fechaAnivMatr;
            }
            set {
                if ((_fechaAnivMatr != value)) {
                    _fechaAnivMatr = value;
                    OnPropertyChanged("FechaAnivMatr");
                }
            }
        }
        
        /// <summary>
        /// HijosNumero accepts any int, including negative values, because the setter checks only
        /// for inequality before storing.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> HijosNumero {
            get {
                return _hijosNumero;
            }
            set {
                if ((_hijosNumero != value)) {
                    _hijosNumero = value;
                    OnPropertyChanged("HijosNumero");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> EstadoCivil {
            get {
                return _estadoCivil;
            }
            set {
                if ((_estadoCivil != value)) {
                    _estadoCivil = value;
                    OnPropertyChanged("EstadoCivil");
                }
            }
        }
        
        /// <summary>
        /// Same nullable DateTime handling as FechaNacimiento: null clears the date and notifies,
        /// provided a date was set.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.DateTime> MedFechaCreaHistClin {
            get {
                return _medFechaCreaHistClin;
            }
            set {
                if ((_medFechaCreaHistClin != value)) {
                    _medFechaCreaHistClin = value;
                    OnPropertyChanged("MedFechaCreaHistClin");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string MedAlergias {
            get {
                return _medAlergias;
            }
            set {
                if ((object.Equals(_medAlergias, value) != true)) {
                    _medAlergias = value;
                    OnPropertyChanged("MedAlergias");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string MedPresionArterial {
            get {
                return _medPresionArterial;
            }
            set {
                if ((object.Equals(_medPresionArterial, value) != true)) {
                    _medPresionArterial = value;
                    OnPropertyChanged("MedPresionArterial");
                }
            }
        }
        
        /// <summary>
        /// MedPeso and MedTalla are text, not numbers, so "70" and "70.0" count as different values
        /// and an edit between them notifies.
        /// </summary>
        [DataMemberAttribute()]
        public string MedPeso {
            get {
                return _medPeso;
            }
            set {
                if ((object.Equals(_medPeso, value) != true)) {
                    _medPeso = value;
                    OnPropertyChanged("MedPeso");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string MedTalla {
            get {
                return _medTalla;
            }
            set {
                if ((object.Equals(_medTalla, value) != true)) {
                    _medTalla = value;
                    OnPropertyChanged("MedTalla");
                }
            }
        }
        
        /// <summary>
        /// First of the forty Especial slots. Like every string property here, an edit from null to
        /// empty text counts as a change and marks the record Modified.
        /// </summary>
        [DataMemberAttribute()]
        public string Especial_01 {
            get {
                return _especial_01;
            }
            set {
                if ((object.Equals(_especial_01, value) != true)) {
                    _especial_01 = value;
                    OnPropertyChanged("Especial_01");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_02 {
            get {
                return _especial_02;
            }
            set {
                if ((object.Equals(_especial_02, value) != true)) {
                    _especial_02 = value;
                    OnPropertyChanged("Especial_02");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_03 {
            get {
                return _especial_03;
            }
            set {
                if ((object.Equals(_especial_03, value) != true)) {
                    _especial_03 = value;
                    OnPropertyChanged("Especial_03");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_04 {
            get {
                return _especial_04;
            }
            set {
                if ((object.Equals(_especial_04, value) != true)) {
                    _especial_04 = value;
                    OnPropertyChanged("Especial_04");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_05 {
            get {
                return _especial_05;
            }
            set {
                if ((object.Equals(_especial_05, value) != true)) {
                    _especial_05 = value;
                    OnPropertyChanged("Especial_05");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_06 {
            get {
                return _especial_06;
            }
            set {
                if ((object.Equals(_especial_06, value) != true)) {
                    _especial_06 = value;
                    OnPropertyChanged("Especial_06");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_07 {
            get {
                return _especial_07;
            }
            set {
                if ((object.Equals(_especial_07, value) != true)) {
                    _especial_07 = value;
                    OnPropertyChanged("Especial_07");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_08 {
            get {
                return _especial_08;
            }
            set {
                if ((object.Equals(_especial_08, value) != true)) {
                    _especial_08 = value;
                    OnPropertyChanged("Especial_08");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_09 {
            get {
                return _especial_09;
            }
            set {
                if ((object.Equals(_especial_09, value) != true)) {
                    _especial_09 = value;
                    OnPropertyChanged("Especial_09");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_10 {
            get {
                return _especial_10;
            }
            set {
                if ((object.Equals(_especial_10, value) != true)) {
                    _especial_10 = value;
                    OnPropertyChanged("Especial_10");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_11 {
            get {
                return _especial_11;
            }
            set {
                if ((object.Equals(_especial_11, value) != true)) {
                    _especial_11 = value;
                    OnPropertyChanged("Especial_11");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_12 {
            get {
                return _especial_12;
            }
            set {
                if ((object.Equals(_especial_12, value) != true)) {
                    _especial_12 = value;
                    OnPropertyChanged("Especial_12");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_13 {
            get {
                return _especial_13;
            }
            set {
                if ((object.Equals(_especial_13, value) != true)) {
                    _especial_13 = value;
                    OnPropertyChanged("Especial_13");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_14 {
            get {
                return _especial_14;
            }
            set {
                if ((object.Equals(_especial_14, value) != true)) {
                    _especial_14 = value;
                    OnPropertyChanged("Especial_14");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_15 {
            get {
                return _especial_15;
            }
            set {
                if ((object.Equals(_especial_15, value) != true)) {
                    _especial_15 = value;
                    OnPropertyChanged("Especial_15");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_16 {
            get {
                return _especial_16;
            }
            set {
                if ((object.Equals(_especial_16, value) != true)) {
                    _especial_16 = value;
                    OnPropertyChanged("Especial_16");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_17 {
            get {
                return _especial_17;
            }
            set {
                if ((object.Equals(_especial_17, value) != true)) {
                    _especial_17 = value;
                    OnPropertyChanged("Especial_17");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_18 {
            get {
                return _especial_18;
            }
            set {
                if ((object.Equals(_especial_18, value) != true)) {
                    _especial_18 = value;
                    OnPropertyChanged("Especial_18");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_19 {
            get {
                return _especial_19;
            }
            set {
                if ((object.Equals(_especial_19, value) != true)) {
                    _especial_19 = value;
                    OnPropertyChanged("Especial_19");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_20 {
            get {
                return _especial_20;
            }
            set {
                if ((object.Equals(_especial_20, value) != true)) {
                    _especial_20 = value;
                    OnPropertyChanged("Especial_20");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_21 {
            get {
                return _especial_21;
            }
            set {
                if ((object.Equals(_especial_21, value) != true)) {
                    _especial_21 = value;
                    OnPropertyChanged("Especial_21");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_22 {
            get {
                return _especial_22;
            }
            set {
                if ((object.Equals(_especial_22, value) != true)) {
                    _especial_22 = value;
                    OnPropertyChanged("Especial_22");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_23 {
            get {
                return _especial_23;
            }
            set {
                if ((object.Equals(_especial_23, value) != true)) {
                    _especial_23 = value;
                    OnPropertyChanged("Especial_23");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_24 {
            get {
                return _especial_24;
            }
            set {
                if ((object.Equals(_especial_24, value) != true)) {
                    _especial_24 = value;
                    OnPropertyChanged("Especial_24");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_25 {
            get {
                return _especial_25;
            }
            set {
                if ((object.Equals(_especial_25, value) != true)) {
                    _especial_25 = value;
                    OnPropertyChanged("Especial_25");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_26 {
            get {
                return _especial_26;
            }
            set {
                if ((object.Equals(_especial_26, value) != true)) {
                    _especial_26 = value;
                    OnPropertyChanged("Especial_26");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_27 {
            get {
                return _especial_27;
            }
            set {
                if ((object.Equals(_especial_27, value) != true)) {
                    _especial_27 = value;
                    OnPropertyChanged("Especial_27");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_28 {
            get {
                return _especial_28;
            }
            set {
                if ((object.Equals(_especial_28, value) != true)) {
                    _especial_28 = value;
                    OnPropertyChanged("Especial_28");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_29 {
            get {
                return _especial_29;
            }
            set {
                if ((object.Equals(_especial_29, value) != true)) {
                    _especial_29 = value;
                    OnPropertyChanged("Especial_29");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_30 {
            get {
                return _especial_30;
            }
            set {
                if ((object.Equals(_especial_30, value) != true)) {
                    _especial_30 = value;
                    OnPropertyChanged("Especial_30");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_31 {
            get {
                return _especial_31;
            }
            set {
                if ((object.Equals(_especial_31, value) != true)) {
                    _especial_31 = value;
                    OnPropertyChanged("Especial_31");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_32 {
            get {
                return _especial_32;
            }
            set {
                if ((object.Equals(_especial_32, value) != true)) {
                    _especial_32 = value;
                    OnPropertyChanged("Especial_32");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_33 {
            get {
                return _especial_33;
            }
            set {
                if ((object.Equals(_especial_33, value) != true)) {
                    _especial_33 = value;
                    OnPropertyChanged("Especial_33");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_34 {
            get {
                return _especial_34;
            }
            set {
                if ((object.Equals(_especial_34, value) != true)) {
                    _especial_34 = value;
                    OnPropertyChanged("Especial_34");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_35 {
            get {
                return _especial_35;
            }
            set {
                if ((object.Equals(_especial_35, value) != true)) {
                    _especial_35 = value;
                    OnPropertyChanged("Especial_35");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_36 {
            get {
                return _especial_36;
            }
            set {
                if ((object.Equals(_especial_36, value) != true)) {
                    _especial_36 = value;
                    OnPropertyChanged("Especial_36");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_37 {
            get {
                return _especial_37;
            }
            set {
                if ((object.Equals(_especial_37, value) != true)) {
                    _especial_37 = value;
                    OnPropertyChanged("Especial_37");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_38 {
            get {
                return _especial_38;
            }
            set {
                if ((object.Equals(_especial_38, value) != true)) {
                    _especial_38 = value;
                    OnPropertyChanged("Especial_38");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_39 {
            get {
                return _especial_39;
            }
            set {
                if ((object.Equals(_especial_39, value) != true)) {
                    _especial_39 = value;
                    OnPropertyChanged("Especial_39");
                }
            }
        }
        
        /// <summary>
        /// Last of the forty slots. Its setter reports "Especial_40" and must keep that exact name
        /// for subscribers.
        /// </summary>
        [DataMemberAttribute()]
        public string Especial_40 {
            get {
                return _especial_40;
            }
            set {
                if ((object.Equals(_especial_40, value) != true)) {
                    _especial_40 = value;
                    OnPropertyChanged("Especial_40");
                }
            }
        }
        
        /// <summary>
        /// A plain text value. Nothing in this class links it to IdCliente or to any other field.
        /// </summary>
        [DataMemberAttribute()]
        public string Vendedor {
            get {
                return _vendedor;
            }
            set {
                if ((object.Equals(_vendedor, value) != true)) {
                    _vendedor = value;
                    OnPropertyChanged("Vendedor");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCiudad {
            get {
                return _nomCiudad;
            }
            set {
                if ((object.Equals(_nomCiudad, value) != true)) {
                    _nomCiudad = value;
                    OnPropertyChanged("NomCiudad");
                }
            }
        }
        
        /// <summary>
        /// Set like any other member. During deserialization a non-null value in the stream goes
        /// through this setter and its change check.
        /// </summary>
        [DataMemberAttribute()]
        public string NomCliente {
            get {
                return _nomCliente;
            }
            set {
                if ((object.Equals(_nomCliente, value) != true)) {
                    _nomCliente = value;
                    OnPropertyChanged("NomCliente");
                }
            }
        }
        
        #region Change Tracking
        
        /// <summary>
        /// Every data setter calls this with an explicit name. CallerMemberName only supplies the
        /// caller's name when the argument is omitted, for example when called with no argument
        /// from inside a setter.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            // Reading ChangeTracker here creates the tracker on first use, so the first edit to a
            // new object also allocates it. Example transitions: Unchanged goes to Modified,
            // Modified stays Modified, and Added or Deleted stay as they are, so an edit never
            // overwrites those two states.
            if ((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted)) {
                // The state is updated before any handler runs, so a subscriber reading
                // ChangeTracker.State inside its handler already sees Modified.
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // With no subscribers the field is null and only the state update above happens. The
            // check avoids a NullReferenceException when invoking.
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit interface implementation: the event is reachable only through an
        /// INotifyPropertyChanged reference, not as a public member of the class. Handlers are
        /// forwarded to the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this._propertyChanged += value;
            }
            remove {
                this._propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// The private event is not a DataMember, so subscriptions are never serialized. A
        /// deserialized instance starts with no handlers, and listeners must subscribe to it again.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Serialized with the record, so the tracker state travels to the other side. Because the
        /// class uses IsReference, one tracker instance shared by two records stays shared after a
        /// round trip.
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                // Lazy creation means this getter never returns null. Example: on a freshly
                // constructed object the first read allocates a new ObjectChangeTracker, and later
                // reads return that same one.
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            // Replacing the tracker neither raises PropertyChanged nor touches the state.
            // Assigning null is allowed, and the next read then creates a fresh tracker.
            set {
                this._changeTracker = value;
            }
        }
        
        /// <summary>
        /// Derived classes can read this flag, but only the callbacks below change it. It is true
        /// exactly between OnDeserializingMethod and OnDeserializedMethod.
        /// </summary>
        protected bool IsDeserializing {
            get {
                return this._isDeserializing;
            }
            private set {
                this._isDeserializing = value;
            }
        }
        
        /// <summary>
        /// The serializer calls this before it assigns any member. DataContractSerializer builds
        /// the object without running a constructor, so all fields still hold their defaults at
        /// this point.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context) {
            // Members are then filled in through the public setters. Every value that differs from
            // its default runs OnPropertyChanged while this flag is true.
            this.IsDeserializing = true;
        }
        
        /// <summary>
        /// The serializer calls this after all members, including any ChangeTracker from the
        /// stream, have been assigned.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context) {
            // Lowered first, so the flag reads false by the time change tracking is switched on.
            this.IsDeserializing = false;
            // If the stream carried no tracker and no setter created one during the load, this
            // read creates a new tracker before enabling it. Either way, the object leaves
            // deserialization with tracking enabled.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    }
}
