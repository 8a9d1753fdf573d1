/*
 * Keeps one flat record of ints, nullable numbers, nullable dates and strings as a serializable
 * data contract, and turns each assignment that passes its equality check into a tracked change.
 * Each data-member setter compares the new value with its backing field, stores it only when it
 * differs, and then calls OnPropertyChanged. That method moves the lazily created ChangeTracker to
 * Modified unless it is Added or Deleted, then raises PropertyChanged for any subscriber. The
 * tracker is itself a data member, so its state travels with the values. Around deserialization
 * the two hooks set isDeserializingField before members are read, then clear it and switch
 * tracking on once all are read.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// IsReference=true makes the serializer write each instance once and refer to it by id
    /// afterwards, so shared references and cycles keep their identity across the wire. Every
    /// DataMember property below is sent and received through its setter, and each setter marks the
    /// record changed.
    /// </summary>
    [DataContract(IsReference=true)]
    public partial class VClientesDir_Det : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Each backing field holds the value of the property with the matching name, and that
        /// property's setter is the code here that writes it. As an int this one starts at 0 and
        /// cannot hold null. Nothing in the setter rejects zero or negative numbers, so any int
        /// assigned through IdClienteDir is stored.
        /// </summary>
        private int idClienteDirField;
        
        /// <summary>
        /// Like idClienteDirField, this field and idTipoDirField are plain ints. A received record
        /// whose stream has no element for one of them keeps 0, because DataMember leaves
        /// IsRequired off and the serializer then skips that setter instead of failing.
        /// </summary>
        private int idClienteField;
        
        private int idTipoDirField;
        
        /// <summary>
        /// Every string field starts as null. Because the setters compare references, the first
        /// non-null string assigned to a field holding null always counts as a change, whatever its
        /// content.
        /// </summary>
        private string direccionField;
        
        private string direccionFormato1Field;
        
        private string direccionFormato2Field;
        
        /// <summary>
        /// telefonosField and celularField are plain strings, and nothing here parses them as
        /// numbers. Spaces, signs, or several numbers in one string are stored exactly as passed.
        /// </summary>
        private string telefonosField;
        
        private string celularField;
        
        private string eMailField;
        
        /// <summary>
        /// A nullable int, so a record can hold no city id at all. Nothing in this class fills
        /// nomCiudadField from this value or this value from the name, so either can be set while
        /// the other is null.
        /// </summary>
        private System.Nullable<int> idCiudadField;
        
        private string notaField;
        
        private System.Nullable<bool> esDirPrincipalField;
        
        private string codigoPostalField;
        
        /// <summary>
        /// The nullable date fields start null. A DateTime with zero ticks is a set value distinct
        /// from null, so assigning it over null counts as a change and raises the event.
        /// </summary>
        private System.Nullable<System.DateTime> fechaNacimientoField;
        
        private string lugarNacimientoField;
        
        private System.Nullable<int> edadField;
        
        private System.Nullable<int> generoField;
        
        /// <summary>
        /// Stored as short?, so a caller holding an int must cast before assigning. The value
        /// reaches this field only after that cast has succeeded or wrapped.
        /// </summary>
        private System.Nullable<short> bancoTipoCuentaField;
        
        private string bancoNumCuentaField;
        
        private string ePSContratoField;
        
        private string certifJudicialNumField;
        
        private System.Nullable<System.DateTime> certifJudicialVenceField;
        
        private string libretaMilitarNumField;
        
        private System.Nullable<int> libretaMilitarClaseField;
        
        private string estudioGradoField;
        
        private string estudioAnnosCursField;
        
        private System.Nullable<bool> carreraMilTieneField;
        
        private string carreraMilFuerzaPertField;
        
        private string carreraMilGradoField;
        
        private string vestTallaField;
        
        private string vestCamisaField;
        
        private string vestCalzadoField;
        
        private string vestGorraField;
        
        private string esposaNombresField;
        
        private System.Nullable<System.DateTime> fechaAnivMatrField;
        
        /// <summary>
        /// hijosNumeroField and estadoCivilField start null rather than 0. Null and 0 are distinct
        /// values here, and the setter treats a move between them in either direction as a change.
        /// </summary>
        private System.Nullable<int> hijosNumeroField;
        
        private System.Nullable<int> estadoCivilField;
        
        private System.Nullable<System.DateTime> medFechaCreaHistClinField;
        
        private string medAlergiasField;
        
        private string medPresionArterialField;
        
        private string medPesoField;
        
        private string medTallaField;
        
        /// <summary>
        /// The fields from especial_01Field to especial_40Field are plain strings with no typed
        /// meaning in this class. The setters neither trim them nor limit their length, so any text
        /// assigned is kept whole.
        /// </summary>
        private string especial_01Field;
        
        private string especial_02Field;
        
        private string especial_03Field;
        
        private string especial_04Field;
        
        private string especial_05Field;
        
        private string especial_06Field;
        
        private string especial_07Field;
        
        private string especial_08Field;
        
        private string especial_09Field;
        
        private string especial_10Field;
        
        private string especial_11Field;
        
        private string especial_12Field;
        
        private string especial_13Field;
        
        private string especial_14Field;
        
        private string especial_15Field;
        
        private string especial_16Field;
        
        private string especial_17Field;
        
        private string especial_18Field;
        
        private string especial_19Field;
        
        private string especial_20Field;
        
        private string especial_21Field;
        
        private string especial_22Field;
        
        private string especial_23Field;
        
        private string especial_24Field;
        
        private string especial_25Field;
        
        private string especial_26Field;
        
        private string especial_27Field;
        
        private string especial_28Field;
        
        private string especial_29Field;
        
        private string especial_30Field;
        
        private string especial_31Field;
        
        private string especial_32Field;
        
        private string especial_33Field;
        
        private string especial_34Field;
        
        private string especial_35Field;
        
        private string especial_36Field;
        
        private string especial_37Field;
        
        private string especial_38Field;
        
        private string especial_39Field;
        
        private string especial_40Field;
        
        /// <summary>
        /// vendedorField and the three fields after it sit outside the Especial block but follow
        /// the same storage pattern. idTipoField is an int, so like the other int members it starts
        /// at 0 and cannot be null.
        /// </summary>
        private string vendedorField;
        
        private int idTipoField;
        
        private string nomCiudadField;
        
        private string nomClienteField;
        
        /// <summary>
        /// Stays null until the ChangeTracker getter first runs or the serializer assigns a
        /// received tracker. Code in this class reads the property rather than this field, since
        /// the field alone may still be null.
        /// </summary>
        private ObjectChangeTracker changeTrackerField;
        
        /// <summary>
        /// Is true only between OnDeserializingMethod and OnDeserializedMethod. A record built with
        /// new keeps it false throughout, because nothing else in this class writes it.
        /// </summary>
        private bool isDeserializingField;
        
        /// <summary>
        /// DataMember without a Name uses the property name as the element name. Renaming
        /// IdClienteDir or any other member therefore changes what is written and what is expected
        /// when reading. A peer still sending the old name would leave the renamed property at its
        /// default.
        /// </summary>
        [DataMember()]
        public int IdClienteDir
        {
            get
            {
                // Getters only return the field and never touch the tracker or raise events, so
                // reading values for display or comparison leaves State as it was. The
                // ChangeTracker getter is the one exception, since it may create the tracker.
                return this.idClienteDirField;
            }
            set
            {
                // Value types are compared with Equals, so assigning the current number again
                // raises no event and leaves the state alone. The field starts at 0, so assigning
                // 0 to a new record is not a change.
                if ((this.idClienteDirField.Equals(value) != true))
                {
                    // The field is assigned before OnPropertyChanged runs. That order lets a
                    // handler read IdClienteDir and get the value just stored rather than the
                    // previous one.
                    this.idClienteDirField = value;
                    // The literal must match the property name exactly, including case. Listeners
                    // that compare PropertyChangedEventArgs.PropertyName would otherwise miss the
                    // change, while State still becomes Modified.
                    this.OnPropertyChanged("IdClienteDir");
                }
            }
        }
        
        [DataMember()]
        public int IdCliente
        {
            get
            {
                return this.idClienteField;
            }
            set
            {
                // Worked trace: with IdCliente at 12 and State Unchanged, assigning 12 stops at
                // this check with no event and no state change. Assigning 15 stores 15, sets State
                // to Modified and raises one event named IdCliente. Assigning 15 again then does
                // nothing.
                if ((this.idClienteField.Equals(value) != true))
                {
                    this.idClienteField = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }
        
        [DataMember()]
        public int IdTipoDir
        {
            get
            {
                return this.idTipoDirField;
            }
            set
            {
                if ((this.idTipoDirField.Equals(value) != true))
                {
                    // IdTipoDir is stored with no check against any list of allowed values. Zero
                    // and negative numbers are accepted and tracked like any other int.
                    this.idTipoDirField = value;
                    this.OnPropertyChanged("IdTipoDir");
                }
            }
        }
        
        /// <summary>
        /// Direccion and the two DireccionFormato members are three separate strings. No setter
        /// here copies, formats or clears one when another changes.
        /// </summary>
        [DataMember()]
        public string Direccion
        {
            get
            {
                return this.direccionField;
            }
            set
            {
                // Strings are compared by reference, not by content. Assigning an equal string
                // held in a different instance counts as a change: it raises the event and can
                // move the state to Modified. Assigning the same instance, or null over null, does
                // nothing. All the string properties follow this rule.
                if ((object.ReferenceEquals(this.direccionField, value) != true))
                {
                    this.direccionField = value;
                    // String literals with the same text are interned, so assigning the same
                    // literal twice passes the same instance and raises nothing the second time. A
                    // string with that text built at run time, for example by concatenation, is a
                    // new instance and counts as a change.
                    this.OnPropertyChanged("Direccion");
                }
            }
        }
        
        [DataMember()]
        public string DireccionFormato1
        {
            get
            {
                return this.direccionFormato1Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.direccionFormato1Field, value) != true))
                {
                    this.direccionFormato1Field = value;
                    this.OnPropertyChanged("DireccionFormato1");
                }
            }
        }
        
        [DataMember()]
        public string DireccionFormato2
        {
            get
            {
                return this.direccionFormato2Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.direccionFormato2Field, value) != true))
                {
                    this.direccionFormato2Field = value;
                    this.OnPropertyChanged("DireccionFormato2");
                }
            }
        }
        
        [DataMember()]
        public string Telefonos
        {
            get
            {
                return this.telefonosField;
            }
            set
            {
                // Worked trace: a caller that assigns a freshly built string on every save gives
                // the setter a different reference each time. Even when the digits are unchanged,
                // the setter raises Telefonos and moves an Unchanged record to Modified.
                if ((object.ReferenceEquals(this.telefonosField, value) != true))
                {
                    this.telefonosField = value;
                    this.OnPropertyChanged("Telefonos");
                }
            }
        }
        
        [DataMember()]
        public string Celular
        {
            get
            {
                return this.celularField;
            }
            set
            {
                if ((object.ReferenceEquals(this.celularField, value) != true))
                {
                    this.celularField = value;
                    this.OnPropertyChanged("Celular");
                }
            }
        }
        
        [DataMember()]
        public string EMail
        {
            get
            {
                return this.eMailField;
            }
            set
            {
                // No format check runs here. Any string, including null or one without an at sign,
                // is stored and tracked, so this class itself puts no rule on the content of
                // EMail.
                if ((object.ReferenceEquals(this.eMailField, value) != true))
                {
                    this.eMailField = value;
                    this.OnPropertyChanged("EMail");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> IdCiudad
        {
            get
            {
                return this.idCiudadField;
            }
            set
            {
                // Nullable Equals treats two nulls as equal and compares the values when both are
                // set. Going from null to 5 or from 5 to null counts as a change, while null to
                // null or 5 to 5 does not. The same holds for every Nullable property.
                if ((this.idCiudadField.Equals(value) != true))
                {
                    // Worked trace: with IdCiudad null, assigning 7 stores 7 and raises IdCiudad.
                    // Assigning null afterwards stores null and raises it again, and State is
                    // Modified after both.
                    this.idCiudadField = value;
                    this.OnPropertyChanged("IdCiudad");
                }
            }
        }
        
        [DataMember()]
        public string Nota
        {
            get
            {
                return this.notaField;
            }
            set
            {
                // Nota is stored as given. No length limit is applied in this class, and a very
                // long string is kept whole and sent as it is.
                if ((object.ReferenceEquals(this.notaField, value) != true))
                {
                    this.notaField = value;
                    this.OnPropertyChanged("Nota");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<bool> EsDirPrincipal
        {
            get
            {
                return this.esDirPrincipalField;
            }
            set
            {
                // A null, true and false are three distinct values, so setting false over null
                // counts as a change.
                if ((this.esDirPrincipalField.Equals(value) != true))
                {
                    // Each record holds its own flag. Nothing here clears EsDirPrincipal on other
                    // records when one is set to true, so as far as this class goes several
                    // records can carry true at once.
                    this.esDirPrincipalField = value;
                    this.OnPropertyChanged("EsDirPrincipal");
                }
            }
        }
        
        [DataMember()]
        public string CodigoPostal
        {
            get
            {
                return this.codigoPostalField;
            }
            set
            {
                if ((object.ReferenceEquals(this.codigoPostalField, value) != true))
                {
                    this.codigoPostalField = value;
                    this.OnPropertyChanged("CodigoPostal");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> FechaNacimiento
        {
            get
            {
                return this.fechaNacimientoField;
            }
            set
            {
                // Date values are compared with DateTime equality, which compares the ticks of the
                // two values. The same instant with a different Kind still compares equal and
                // raises nothing.
                if ((this.fechaNacimientoField.Equals(value) != true))
                {
                    // Worked trace: replacing a birth date with the same value one tick later
                    // counts as a change and raises FechaNacimiento, because the comparison is on
                    // ticks. A value whose time part was trimmed differs in the same way.
                    this.fechaNacimientoField = value;
                    this.OnPropertyChanged("FechaNacimiento");
                }
            }
        }
        
        [DataMember()]
        public string LugarNacimiento
        {
            get
            {
                return this.lugarNacimientoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.lugarNacimientoField, value) != true))
                {
                    this.lugarNacimientoField = value;
                    this.OnPropertyChanged("LugarNacimiento");
                }
            }
        }
        
        /// <summary>
        /// Edad is a stored value and is not computed from FechaNacimiento. Changing the birth date
        /// leaves it as it was.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> Edad
        {
            get
            {
                return this.edadField;
            }
            set
            {
                if ((this.edadField.Equals(value) != true))
                {
                    // Worked trace: with Edad at 30, assigning a new FechaNacimiento leaves Edad
                    // at 30 and raises only FechaNacimiento. Keeping both in step takes a separate
                    // assignment to Edad, which raises a second event.
                    this.edadField = value;
                    this.OnPropertyChanged("Edad");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> Genero
        {
            get
            {
                return this.generoField;
            }
            set
            {
                if ((this.generoField.Equals(value) != true))
                {
                    // Genero is an int? with no enum or range check here, so any number, or null,
                    // is accepted and tracked.
                    this.generoField = value;
                    this.OnPropertyChanged("Genero");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<short> BancoTipoCuenta
        {
            get
            {
                return this.bancoTipoCuentaField;
            }
            set
            {
                // The account type is a nullable short, so values outside the short range cannot
                // be stored here.
                if ((this.bancoTipoCuentaField.Equals(value) != true))
                {
                    // Worked example: an unchecked cast of 70000 to short yields 4464, since 70000
                    // minus 65536 is 4464, and that value then passes this check like any other. A
                    // checked cast throws OverflowException before the setter is entered.
                    this.bancoTipoCuentaField = value;
                    this.OnPropertyChanged("BancoTipoCuenta");
                }
            }
        }
        
        [DataMember()]
        public string BancoNumCuenta
        {
            get
            {
                return this.bancoNumCuentaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.bancoNumCuentaField, value) != true))
                {
                    // Kept as text, so an account number is never parsed or rounded here. Leading
                    // zeros and separators in it are stored exactly as passed.
                    this.bancoNumCuentaField = value;
                    this.OnPropertyChanged("BancoNumCuenta");
                }
            }
        }
        
        [DataMember()]
        public string EPSContrato
        {
            get
            {
                return this.ePSContratoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ePSContratoField, value) != true))
                {
                    this.ePSContratoField = value;
                    this.OnPropertyChanged("EPSContrato");
                }
            }
        }
        
        [DataMember()]
        public string CertifJudicialNum
        {
            get
            {
                return this.certifJudicialNumField;
            }
            set
            {
                if ((object.ReferenceEquals(this.certifJudicialNumField, value) != true))
                {
                    this.certifJudicialNumField = value;
                    this.OnPropertyChanged("CertifJudicialNum");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> CertifJudicialVence
        {
            get
            {
                return this.certifJudicialVenceField;
            }
            set
            {
                if ((this.certifJudicialVenceField.Equals(value) != true))
                {
                    // The expiry date is only stored and compared for change. Nothing in this
                    // class checks it against the current time, so a past date is kept and tracked
                    // like any other.
                    this.certifJudicialVenceField = value;
                    this.OnPropertyChanged("CertifJudicialVence");
                }
            }
        }
        
        [DataMember()]
        public string LibretaMilitarNum
        {
            get
            {
                return this.libretaMilitarNumField;
            }
            set
            {
                if ((object.ReferenceEquals(this.libretaMilitarNumField, value) != true))
                {
                    this.libretaMilitarNumField = value;
                    this.OnPropertyChanged("LibretaMilitarNum");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> LibretaMilitarClase
        {
            get
            {
                return this.libretaMilitarClaseField;
            }
            set
            {
                if ((this.libretaMilitarClaseField.Equals(value) != true))
                {
                    // LibretaMilitarClase accepts any int or null. The setter only compares,
                    // stores and notifies, with no range applied.
                    this.libretaMilitarClaseField = value;
                    this.OnPropertyChanged("LibretaMilitarClase");
                }
            }
        }
        
        [DataMember()]
        public string EstudioGrado
        {
            get
            {
                return this.estudioGradoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.estudioGradoField, value) != true))
                {
                    this.estudioGradoField = value;
                    this.OnPropertyChanged("EstudioGrado");
                }
            }
        }
        
        [DataMember()]
        public string EstudioAnnosCurs
        {
            get
            {
                return this.estudioAnnosCursField;
            }
            set
            {
                // EstudioAnnosCurs is a string rather than a number, so no arithmetic or range
                // check applies. The strings 5 and 05 are different values that each count as a
                // change over the other.
                if ((object.ReferenceEquals(this.estudioAnnosCursField, value) != true))
                {
                    this.estudioAnnosCursField = value;
                    this.OnPropertyChanged("EstudioAnnosCurs");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<bool> CarreraMilTiene
        {
            get
            {
                return this.carreraMilTieneField;
            }
            set
            {
                if ((this.carreraMilTieneField.Equals(value) != true))
                {
                    // Setting CarreraMilTiene to false does not clear CarreraMilFuerzaPert or
                    // CarreraMilGrado. Each of the three changes only through its own setter.
                    this.carreraMilTieneField = value;
                    this.OnPropertyChanged("CarreraMilTiene");
                }
            }
        }
        
        [DataMember()]
        public string CarreraMilFuerzaPert
        {
            get
            {
                return this.carreraMilFuerzaPertField;
            }
            set
            {
                if ((object.ReferenceEquals(this.carreraMilFuerzaPertField, value) != true))
                {
                    this.carreraMilFuerzaPertField = value;
                    this.OnPropertyChanged("CarreraMilFuerzaPert");
                }
            }
        }
        
        [DataMember()]
        public string CarreraMilGrado
        {
            get
            {
                return this.carreraMilGradoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.carreraMilGradoField, value) != true))
                {
                    this.carreraMilGradoField = value;
                    this.OnPropertyChanged("CarreraMilGrado");
                }
            }
        }
        
        [DataMember()]
        public string VestTalla
        {
            get
            {
                return this.vestTallaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.vestTallaField, value) != true))
                {
                    // The four Vest strings are independent. Each assignment raises only its own
                    // name, so a handler watching VestTalla does not hear about VestCamisa.
                    this.vestTallaField = value;
                    this.OnPropertyChanged("VestTalla");
                }
            }
        }
        
        [DataMember()]
        public string VestCamisa
        {
            get
            {
                return this.vestCamisaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.vestCamisaField, value) != true))
                {
                    this.vestCamisaField = value;
                    this.OnPropertyChanged("VestCamisa");
                }
            }
        }
        
        [DataMember()]
        public string VestCalzado
        {
            get
            {
                return this.vestCalzadoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.vestCalzadoField, value) != true))
                {
                    this.vestCalzadoField = value;
                    this.OnPropertyChanged("VestCalzado");
                }
            }
        }
        
        [DataMember()]
        public string VestGorra
        {
            get
            {
                return this.vestGorraField;
            }
            set
            {
                if ((object.ReferenceEquals(this.vestGorraField, value) != true))
                {
                    this.vestGorraField = value;
                    this.OnPropertyChanged("VestGorra");
                }
            }
        }
        
        [DataMember()]
        public string EsposaNombres
        {
            get
            {
                return this.esposaNombresField;
            }
            set
            {
                if ((object.ReferenceEquals(this.esposaNombresField, value) != true))
                {
                    this.esposaNombresField = value;
                    this.OnPropertyChanged("EsposaNombres");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> FechaAnivMatr
        {
            get
            {
                return this.fechaAnivMatrField;
            }
            set
            {
                if ((this.fechaAnivMatrField.Equals(value) != true))
                {
                    // FechaAnivMatr uses the same tick comparison as FechaNacimiento. Assigning
                    // null counts as a change only when a date was set before.
                    this.fechaAnivMatrField = value;
                    this.OnPropertyChanged("FechaAnivMatr");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> HijosNumero
        {
            get
            {
                return this.hijosNumeroField;
            }
            set
            {
                if ((this.hijosNumeroField.Equals(value) != true))
                {
                    // HijosNumero accepts negative numbers and null alike. The setter only
                    // compares, stores and notifies.
                    this.hijosNumeroField = value;
                    this.OnPropertyChanged("HijosNumero");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> EstadoCivil
        {
            get
            {
                return this.estadoCivilField;
            }
            set
            {
                if ((this.estadoCivilField.Equals(value) != true))
                {
                    this.estadoCivilField = value;
                    this.OnPropertyChanged("EstadoCivil");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> MedFechaCreaHistClin
        {
            get
            {
                return this.medFechaCreaHistClinField;
            }
            set
            {
                if ((this.medFechaCreaHistClinField.Equals(value) != true))
                {
                    // This date is not compared with FechaNacimiento or any other date here, so no
                    // order between them is enforced by this class.
                    this.medFechaCreaHistClinField = value;
                    this.OnPropertyChanged("MedFechaCreaHistClin");
                }
            }
        }
        
        [DataMember()]
        public string MedAlergias
        {
            get
            {
                return this.medAlergiasField;
            }
            set
            {
                if ((object.ReferenceEquals(this.medAlergiasField, value) != true))
                {
                    this.medAlergiasField = value;
                    this.OnPropertyChanged("MedAlergias");
                }
            }
        }
        
        [DataMember()]
        public string MedPresionArterial
        {
            get
            {
                return this.medPresionArterialField;
            }
            set
            {
                if ((object.ReferenceEquals(this.medPresionArterialField, value) != true))
                {
                    this.medPresionArterialField = value;
                    this.OnPropertyChanged("MedPresionArterial");
                }
            }
        }
        
        [DataMember()]
        public string MedPeso
        {
            get
            {
                return this.medPesoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.medPesoField, value) != true))
                {
                    // MedPeso and MedTalla are strings, so 70 and 70.0 are different values. No
                    // unit is attached or checked.
                    this.medPesoField = value;
                    this.OnPropertyChanged("MedPeso");
                }
            }
        }
        
        [DataMember()]
        public string MedTalla
        {
            get
            {
                return this.medTallaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.medTallaField, value) != true))
                {
                    this.medTallaField = value;
                    this.OnPropertyChanged("MedTalla");
                }
            }
        }
        
        /// <summary>
        /// Each of the forty Especial members is a separate string. Each follows the same
        /// reference-comparison rule and raises its own property name.
        /// </summary>
        [DataMember()]
        public string Especial_01
        {
            get
            {
                return this.especial_01Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_01Field, value) != true))
                {
                    // Especial_01 and each later Especial setter pass their own name to
                    // OnPropertyChanged. A copied block needs both its field and its literal
                    // changed, or the new property would write or announce the wrong slot.
                    this.especial_01Field = value;
                    this.OnPropertyChanged("Especial_01");
                }
            }
        }
        
        [DataMember()]
        public string Especial_02
        {
            get
            {
                return this.especial_02Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_02Field, value) != true))
                {
                    this.especial_02Field = value;
                    this.OnPropertyChanged("Especial_02");
                }
            }
        }
        
        [DataMember()]
        public string Especial_03
        {
            get
            {
                return this.especial_03Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_03Field, value) != true))
                {
                    this.especial_03Field = value;
                    this.OnPropertyChanged("Especial_03");
                }
            }
        }
        
        [DataMember()]
        public string Especial_04
        {
            get
            {
                return this.especial_04Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_04Field, value) != true))
                {
                    this.especial_04Field = value;
                    this.OnPropertyChanged("Especial_04");
                }
            }
        }
        
        [DataMember()]
        public string Especial_05
        {
            get
            {
                return this.especial_05Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_05Field, value) != true))
                {
                    this.especial_05Field = value;
                    this.OnPropertyChanged("Especial_05");
                }
            }
        }
        
        [DataMember()]
        public string Especial_06
        {
            get
            {
                return this.especial_06Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_06Field, value) != true))
                {
                    this.especial_06Field = value;
                    this.OnPropertyChanged("Especial_06");
                }
            }
        }
        
        [DataMember()]
        public string Especial_07
        {
            get
            {
                return this.especial_07Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_07Field, value) != true))
                {
                    this.especial_07Field = value;
                    this.OnPropertyChanged("Especial_07");
                }
            }
        }
        
        [DataMember()]
        public string Especial_08
        {
            get
            {
                return this.especial_08Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_08Field, value) != true))
                {
                    this.especial_08Field = value;
                    this.OnPropertyChanged("Especial_08");
                }
            }
        }
        
        [DataMember()]
        public string Especial_09
        {
            get
            {
                return this.especial_09Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_09Field, value) != true))
                {
                    this.especial_09Field = value;
                    this.OnPropertyChanged("Especial_09");
                }
            }
        }
        
        [DataMember()]
        public string Especial_10
        {
            get
            {
                return this.especial_10Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_10Field, value) != true))
                {
                    // Worked trace: assigning Especial_10 on an Unchanged record stores the value,
                    // sets State to Modified and raises only Especial_10. A later assignment to
                    // Especial_11 keeps State at Modified and raises only Especial_11.
                    this.especial_10Field = value;
                    this.OnPropertyChanged("Especial_10");
                }
            }
        }
        
        [DataMember()]
        public string Especial_11
        {
            get
            {
                return this.especial_11Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_11Field, value) != true))
                {
                    this.especial_11Field = value;
                    this.OnPropertyChanged("Especial_11");
                }
            }
        }
        
        [DataMember()]
        public string Especial_12
        {
            get
            {
                return this.especial_12Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_12Field, value) != true))
                {
                    this.especial_12Field = value;
                    this.OnPropertyChanged("Especial_12");
                }
            }
        }
        
        [DataMember()]
        public string Especial_13
        {
            get
            {
                return this.especial_13Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_13Field, value) != true))
                {
                    this.especial_13Field = value;
                    this.OnPropertyChanged("Especial_13");
                }
            }
        }
        
        [DataMember()]
        public string Especial_14
        {
            get
            {
                return this.especial_14Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_14Field, value) != true))
                {
                    this.especial_14Field = value;
                    this.OnPropertyChanged("Especial_14");
                }
            }
        }
        
        [DataMember()]
        public string Especial_15
        {
            get
            {
                return this.especial_15Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_15Field, value) != true))
                {
                    this.especial_15Field = value;
                    this.OnPropertyChanged("Especial_15");
                }
            }
        }
        
        [DataMember()]
        public string Especial_16
        {
            get
            {
                return this.especial_16Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_16Field, value) != true))
                {
                    this.especial_16Field = value;
                    this.OnPropertyChanged("Especial_16");
                }
            }
        }
        
        [DataMember()]
        public string Especial_17
        {
            get
            {
                return this.especial_17Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_17Field, value) != true))
                {
                    this.especial_17Field = value;
                    this.OnPropertyChanged("Especial_17");
                }
            }
        }
        
        [DataMember()]
        public string Especial_18
        {
            get
            {
                return this.especial_18Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_18Field, value) != true))
                {
                    this.especial_18Field = value;
                    this.OnPropertyChanged("Especial_18");
                }
            }
        }
        
        [DataMember()]
        public string Especial_19
        {
            get
            {
                return this.especial_19Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_19Field, value) != true))
                {
                    this.especial_19Field = value;
                    this.OnPropertyChanged("Especial_19");
                }
            }
        }
        
        [DataMember()]
        public string Especial_20
        {
            get
            {
                return this.especial_20Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_20Field, value) != true))
                {
                    this.especial_20Field = value;
                    // Assigning null to Especial_20 while it holds a string counts as a change.
                    // Assigning null again afterwards does not, because ReferenceEquals treats two
                    // nulls as the same.
                    this.OnPropertyChanged("Especial_20");
                }
            }
        }
        
        [DataMember()]
        public string Especial_21
        {
            get
            {
                return this.especial_21Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_21Field, value) != true))
                {
                    this.especial_21Field = value;
                    this.OnPropertyChanged("Especial_21");
                }
            }
        }
        
        [DataMember()]
        public string Especial_22
        {
            get
            {
                return this.especial_22Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_22Field, value) != true))
                {
                    this.especial_22Field = value;
                    this.OnPropertyChanged("Especial_22");
                }
            }
        }
        
        [DataMember()]
        public string Especial_23
        {
            get
            {
                return this.especial_23Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_23Field, value) != true))
                {
                    this.especial_23Field = value;
                    this.OnPropertyChanged("Especial_23");
                }
            }
        }
        
        [DataMember()]
        public string Especial_24
        {
            get
            {
                return this.especial_24Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_24Field, value) != true))
                {
                    this.especial_24Field = value;
                    this.OnPropertyChanged("Especial_24");
                }
            }
        }
        
        [DataMember()]
        public string Especial_25
        {
            get
            {
                return this.especial_25Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_25Field, value) != true))
                {
                    this.especial_25Field = value;
                    this.OnPropertyChanged("Especial_25");
                }
            }
        }
        
        [DataMember()]
        public string Especial_26
        {
            get
            {
                return this.especial_26Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_26Field, value) != true))
                {
                    this.especial_26Field = value;
                    this.OnPropertyChanged("Especial_26");
                }
            }
        }
        
        [DataMember()]
        public string Especial_27
        {
            get
            {
                return this.especial_27Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_27Field, value) != true))
                {
                    this.especial_27Field = value;
                    this.OnPropertyChanged("Especial_27");
                }
            }
        }
        
        [DataMember()]
        public string Especial_28
        {
            get
            {
                return this.especial_28Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_28Field, value) != true))
                {
                    this.especial_28Field = value;
                    this.OnPropertyChanged("Especial_28");
                }
            }
        }
        
        [DataMember()]
        public string Especial_29
        {
            get
            {
                return this.especial_29Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_29Field, value) != true))
                {
                    this.especial_29Field = value;
                    this.OnPropertyChanged("Especial_29");
                }
            }
        }
        
        [DataMember()]
        public string Especial_30
        {
            get
            {
                return this.especial_30Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_30Field, value) != true))
                {
                    // Nothing here ties the Especial slots to each other or to the named members.
                    // Changing or clearing one leaves every other field untouched.
                    this.especial_30Field = value;
                    this.OnPropertyChanged("Especial_30");
                }
            }
        }
        
        [DataMember()]
        public string Especial_31
        {
            get
            {
                return this.especial_31Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_31Field, value) != true))
                {
                    this.especial_31Field = value;
                    this.OnPropertyChanged("Especial_31");
                }
            }
        }
        
        [DataMember()]
        public string Especial_32
        {
            get
            {
                return this.especial_32Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_32Field, value) != true))
                {
                    this.especial_32Field = value;
                    this.OnPropertyChanged("Especial_32");
                }
            }
        }
        
        [DataMember()]
        public string Especial_33
        {
            get
            {
                return this.especial_33Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_33Field, value) != true))
                {
                    this.especial_33Field = value;
                    this.OnPropertyChanged("Especial_33");
                }
            }
        }
        
        [DataMember()]
        public string Especial_34
        {
            get
            {
                return this.especial_34Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_34Field, value) != true))
                {
                    this.especial_34Field = value;
                    this.OnPropertyChanged("Especial_34");
                }
            }
        }
        
        [DataMember()]
        public string Especial_35
        {
            get
            {
                return this.especial_35Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_35Field, value) != true))
                {
                    this.especial_35Field = value;
                    this.OnPropertyChanged("Especial_35");
                }
            }
        }
        
        [DataMember()]
        public string Especial_36
        {
            get
            {
                return this.especial_36Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_36Field, value) != true))
                {
                    this.especial_36Field = value;
                    this.OnPropertyChanged("Especial_36");
                }
            }
        }
        
        [DataMember()]
        public string Especial_37
        {
            get
            {
                return this.especial_37Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_37Field, value) != true))
                {
                    this.especial_37Field = value;
                    this.OnPropertyChanged("Especial_37");
                }
            }
        }
        
        [DataMember()]
        public string Especial_38
        {
            get
            {
                return this.especial_38Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_38Field, value) != true))
                {
                    this.especial_38Field = value;
                    this.OnPropertyChanged("Especial_38");
                }
            }
        }
        
        [DataMember()]
        public string Especial_39
        {
            get
            {
                return this.especial_39Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_39Field, value) != true))
                {
                    this.especial_39Field = value;
                    this.OnPropertyChanged("Especial_39");
                }
            }
        }
        
        [DataMember()]
        public string Especial_40
        {
            get
            {
                return this.especial_40Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.especial_40Field, value) != true))
                {
                    // Especial_40 is the last numbered slot and is sent and received like the
                    // others. When a received stream has no element for it, it stays null.
                    this.especial_40Field = value;
                    this.OnPropertyChanged("Especial_40");
                }
            }
        }
        
        /// <summary>
        /// Vendedor follows the same reference rule as the other strings.
        /// </summary>
        [DataMember()]
        public string Vendedor
        {
            get
            {
                return this.vendedorField;
            }
            set
            {
                if ((object.ReferenceEquals(this.vendedorField, value) != true))
                {
                    // Vendedor is only a string here, with no id kept beside it. Changing it alone
                    // moves the record to Modified with no other member touched.
                    this.vendedorField = value;
                    this.OnPropertyChanged("Vendedor");
                }
            }
        }
        
        /// <summary>
        /// This is a separate data member from IdTipoDir. Setting one does not touch the other.
        /// </summary>
        [DataMember()]
        public int IdTipo
        {
            get
            {
                return this.idTipoField;
            }
            set
            {
                if ((this.idTipoField.Equals(value) != true))
                {
                    // Worked trace: a new record has IdTipo 0, so assigning 0 raises nothing and
                    // leaves State untouched. Assigning 3 stores it and raises IdTipo, and
                    // IdTipoDir keeps its own value throughout.
                    this.idTipoField = value;
                    this.OnPropertyChanged("IdTipo");
                }
            }
        }
        
        /// <summary>
        /// The city name is stored independently of IdCiudad. Changing one does not update the
        /// other.
        /// </summary>
        [DataMember()]
        public string NomCiudad
        {
            get
            {
                return this.nomCiudadField;
            }
            set
            {
                if ((object.ReferenceEquals(this.nomCiudadField, value) != true))
                {
                    // Worked trace: changing IdCiudad from 7 to 9 leaves NomCiudad holding the old
                    // name until NomCiudad itself is assigned. Each of the two assignments raises
                    // its own event.
                    this.nomCiudadField = value;
                    this.OnPropertyChanged("NomCiudad");
                }
            }
        }
        
        /// <summary>
        /// The client name is stored independently of IdCliente, and neither is kept in step with
        /// the other.
        /// </summary>
        [DataMember()]
        public string NomCliente
        {
            get
            {
                return this.nomClienteField;
            }
            set
            {
                if ((object.ReferenceEquals(this.nomClienteField, value) != true))
                {
                    // When NomCliente and IdCliente both change, two events fire in the order of
                    // the assignments, and State reaches Modified on the first of them.
                    this.nomClienteField = value;
                    this.OnPropertyChanged("NomCliente");
                }
            }
        }
        
        /// <summary>
        /// A private backing event. The explicit interface accessors forward add and remove to it,
        /// and OnPropertyChanged raises it.
        /// </summary>
        private event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The event is implemented explicitly, so handlers can subscribe only through an
        /// INotifyPropertyChanged reference, such as data binding. Code holding a VClientesDir_Det
        /// variable cannot subscribe directly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Delegates combine, so adding the same handler twice makes it run twice per
                // change. Both copies must then be removed before it stops.
                this.PropertyChanged += value;
            }
            remove
            {
                // Removing a handler that was never added leaves the list as it was and throws
                // nothing. Removing the last one leaves the backing event null, and the null check
                // in OnPropertyChanged then skips raising.
                this.PropertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Every setter calls this after it stores the new value, so a listener that reads the
        /// property back sees the new value. The state change runs before the event is raised, so
        /// handlers already see State as Modified. IsDeserializing is not checked here, so setters
        /// run by the serializer go through this same path.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // A record already marked Added or Deleted keeps that state when a property changes,
            // because those states say more than Modified does. Any other state, including
            // Unchanged, becomes Modified on the first real change. Changing this check alters
            // what a service treats as an insert, a delete or an update.
            if ((this.ChangeTracker.State != EntityStateLocal.Added))
            {
                // Worked trace: on a record whose State is Added, assigning a new Telefonos fails
                // the first check, so State stays Added but the event is still raised. On a
                // Deleted record the second check stops the update in the same way.
                if ((this.ChangeTracker.State != EntityStateLocal.Deleted))
                {
                    // When neither check stops it, State is written again even if it is already
                    // Modified, and only then is the event raised. If a handler throws, the
                    // exception leaves the setter with the new field value and the new State
                    // already in place.
                    this.ChangeTracker.State = EntityStateLocal.Modified;
                }
            }
            // The event is raised only when a handler is attached. Without a listener, a change
            // still updates ChangeTracker.State.
            if ((this.PropertyChanged != null))
            {
                // Setters pass their own name as a literal, so the CallerMemberName default is
                // never used by them. A renamed property must also get its string renamed, or
                // bound listeners will watch a name that no longer exists.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// The tracker is a data member, so the Added, Modified or Deleted state travels with the
        /// record between client and service. With the serializer's default alphabetical member
        /// order, it is read after members whose names sort before ChangeTracker and before those
        /// that sort after it.
        /// </summary>
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            // The getter never returns null. The first read creates a tracker, so
            // OnPropertyChanged can set State on a record built with new and never given a
            // tracker.
            get
            {
                // A record that is only read never creates a tracker until something asks for it.
                if ((this.changeTrackerField == null))
                {
                    // The new tracker starts with whatever state and enablement
                    // ObjectChangeTracker's constructor gives it. This getter sets neither, so a
                    // record made with new and edited before any deserialization works with those
                    // defaults.
                    this.changeTrackerField = new ObjectChangeTracker();
                }
                // Later reads return this same instance. A State set through one read of
                // ChangeTracker is therefore seen by the next read and by OnPropertyChanged.
                return this.changeTrackerField;
            }
            // A null assigned here is stored as it is, and the next read replaces it with a fresh
            // tracker that has its default state. The serializer also uses this setter to install
            // the received tracker, which replaces any tracker that earlier setters created
            // lazily.
            set
            {
                // The reference is stored, not copied. If one tracker instance is assigned to two
                // records, both report and change the same State.
                this.changeTrackerField = value;
            }
        }
        
        /// <summary>
        /// Derived types can read this to tell serializer-driven sets apart from user edits. Only
        /// the two serialization hooks below ever change it.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                // Returns the flag as it stands. Outside deserialization it reads false unless one
                // of the public hooks was called by hand.
                return this.isDeserializingField;
            }
            // The private setter is never called in this class. Only the serialization hooks
            // change the flag, and they write the field directly.
            private set
            {
                this.isDeserializingField = value;
            }
        }
        
        /// <summary>
        /// This runs before any member is read, so isDeserializingField is true while the
        /// serializer calls the setters.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The field is written directly rather than through the private setter of
            // IsDeserializing. Both paths have the same effect.
            this.isDeserializingField = true;
        }
        
        /// <summary>
        /// This runs after every data member has been read, so change tracking is switched on only
        /// once the whole record is filled. Setters that ran during reading still went through
        /// OnPropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // OnDeserializedMethod is public, so calling it on a record built with new also clears
            // the flag and enables tracking on that record's tracker, creating the tracker first
            // if needed.
            this.isDeserializingField = false;
            // Tracking is enabled on whatever tracker the record holds at this point: the received
            // one, or a fresh one if none arrived.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
