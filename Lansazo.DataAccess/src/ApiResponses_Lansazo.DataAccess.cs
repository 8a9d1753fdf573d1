/*
 * Holds one clinical-history record as a flat data contract that the DataContract serializer
 * carries across the wire, with every value in a private field behind a DataMember property. Each
 * setter compares the incoming value with the stored one. Only on a real difference does it store
 * the value and call OnPropertyChanged, which moves ChangeTracker to Modified unless it is Added
 * or Deleted and then raises PropertyChanged. The tracker is created lazily by its getter and is
 * itself serialized, so the record's state travels with it. The two deserialization callbacks
 * bracket loading: IsDeserializing is true while members are filled, and afterwards tracking is
 * switched on through ChangeTracker.ChangeTrackingEnabled. Nothing here validates, parses or
 * derives one value from another.
 */
namespace Lansazo.DataAccess {
    using System;
    
    
    /// <summary>
    /// IsReference=true makes the serializer write each instance once and refer back to it by id. A
    /// record reached twice in one graph keeps a single identity on the other side, and cycles do
    /// not recurse. Every property marked DataMember is part of the wire contract under its
    /// property name, so renaming one breaks clients that still use the old name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class VHistoriaClinica_Email : IObjectWithEstate, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This is a non-nullable key. A record that is never assigned one, or arrives without this
        /// member, holds 0.
        /// </summary>
        private int idHistoriaClinicaField;
        
        /// <summary>
        /// Nullable ints compare with lifted equality: null against null counts as unchanged, and
        /// null against any number counts as a change.
        /// </summary>
        private System.Nullable<int> idAntMedicosField;
        
        /// <summary>
        /// Backing field for IdCliente. It starts as null, and a payload that omits IdCliente
        /// leaves it null, so an unset id and a deliberately empty one look the same to a reader.
        /// </summary>
        private System.Nullable<int> idClienteField;
        
        /// <summary>
        /// String fields compare by value with an ordinal, case-sensitive comparison. Changing only
        /// the case counts as a change, while an equal but separate string instance does not.
        /// </summary>
        private string idTipoIdentField;
        
        /// <summary>
        /// Holds the Identificacion text exactly as assigned. It is not checked against
        /// idTipoIdentField, so the two may be set in either order, or one without the other.
        /// </summary>
        private string identificacionField;
        
        /// <summary>
        /// The four name parts live in separate fields with separate notifications. Filling a full
        /// name on a fresh record therefore raises up to four PropertyChanged events, one for each
        /// part that differs from its stored value.
        /// </summary>
        private string nombre1Field;
        
        private string nombre2Field;
        
        private string apellido1Field;
        
        private string apellido2Field;
        
        /// <summary>
        /// Nullable DateTime compares both ticks and presence. Two values differing only in Kind
        /// compare equal, so changing only the Kind raises no notification.
        /// </summary>
        private System.Nullable<System.DateTime> medFechaCreaHistClinField;
        
        /// <summary>
        /// This code is kept as a string rather than an int, so equality is textual: "057" and "57"
        /// count as different values and replacing one with the other raises a notification.
        /// </summary>
        private string idPaisField;
        
        /// <summary>
        /// This starts as null. A payload without FechaNacimiento leaves it null, because the
        /// serializer skips absent optional members instead of writing a default into them.
        /// </summary>
        private System.Nullable<System.DateTime> fechaNacimientoField;
        
        /// <summary>
        /// This is a nullable int, so null and an age of 0 stay distinct, and both survive a
        /// serialization round trip unchanged.
        /// </summary>
        private System.Nullable<int> edadField;
        
        private string lugarNacimientoField;
        
        private string procedenteDeField;
        
        private string estadoCivilField;
        
        private string idContactoField;
        
        private string idResponsableField;
        
        private string generoField;
        
        /// <summary>
        /// This is held as a string although several other ids in the class are ints, so
        /// comparisons on it are purely textual and ignore any numeric formatting.
        /// </summary>
        private string idCli_EpsField;
        
        /// <summary>
        /// This is a string, while idClienteField is a nullable int. Nothing converts between the
        /// two or keeps them equal.
        /// </summary>
        private string medPrepIdClienteField;
        
        private string idProfesionField;
        
        private string idArpField;
        
        private string identificacionCliente2Field;
        
        private string idCliente2Field;
        
        private string idCliente1Field;
        
        private string remiteDeField;
        
        private string idTipoDireccionField;
        
        private string dirIdCiudadField;
        
        private string direccionField;
        
        private string telefonosField;
        
        private string celularField;
        
        private string eMailField;
        
        private string dirNotaField;
        
        /// <summary>
        /// This is kept as a string rather than a bool, so it carries whatever text it is given and
        /// starts as null, not as false.
        /// </summary>
        private string esDirPrincipalField;
        
        /// <summary>
        /// This nullable int is separate from idClienteField. The two may hold different numbers,
        /// and no setter compares them.
        /// </summary>
        private System.Nullable<int> idClienteDirField;
        
        /// <summary>
        /// This date is independent of medFechaCreaHistClinField and fechaNacimientoField. Each of
        /// the three dates has its own setter, guard and notification name.
        /// </summary>
        private System.Nullable<System.DateTime> fechaField;
        
        private string motivoConsultaField;
        
        private string enfermedadActualField;
        
        private string antPersonalesField;
        
        private string antMedicoField;
        
        private string antCardiovascularesField;
        
        private string antDiabetesField;
        
        private string antQuirurgicosField;
        
        private string antTipoCicatrizacionField;
        
        private string antAlergiasField;
        
        private string antFumadorField;
        
        private string antLicorField;
        
        private string antTrastCoagulacionField;
        
        private string antFarmacologicosField;
        
        private string antAlteracionTiroideaField;
        
        private string antMenarquiaField;
        
        private System.Nullable<System.DateTime> antFechaUltimaReglaField;
        
        private System.Nullable<System.DateTime> antFechaUltimoPartoField;
        
        private string antGestacionField;
        
        /// <summary>
        /// These counts are Nullable short, so values are limited to -32768 through 32767. Nothing
        /// in the setter rejects negative values.
        /// </summary>
        private System.Nullable<short> antPartoField;
        
        /// <summary>
        /// This shares the Nullable short range of antPartoField. An int cast to short outside that
        /// range wraps in an unchecked context before the setter ever sees it.
        /// </summary>
        private System.Nullable<short> antAbortoField;
        
        private string antCiclosField;
        
        private string antPlanificacionField;
        
        /// <summary>
        /// This is the third short count. Like antAbortoField it starts as null, which stays
        /// distinct from a stored 0.
        /// </summary>
        private System.Nullable<short> antCesariasField;
        
        /// <summary>
        /// These flags are Nullable bool and can record "not answered" as null, unlike the plain
        /// bool flags further down.
        /// </summary>
        private System.Nullable<bool> antCostraLacteaField;
        
        private System.Nullable<bool> antBronquiolitisField;
        
        private System.Nullable<bool> antEczemaField;
        
        private System.Nullable<bool> antAsmaField;
        
        private System.Nullable<bool> antAtopiaField;
        
        private System.Nullable<bool> antPrurigoField;
        
        /// <summary>
        /// This string sits among the nullable bool flags. Unlike them it has no true or false
        /// meaning and is compared as text.
        /// </summary>
        private string antFamiliaresField;
        
        private string antOtrosAlergicosField;
        
        private string revNeurologicosField;
        
        private string revOrlSentField;
        
        private string revOsteoMuscularField;
        
        private string revCRField;
        
        private string revGIField;
        
        private string revGUField;
        
        private string revEndocrinoField;
        
        private string revInmunologicoField;
        
        private string revPielAnexosField;
        
        /// <summary>
        /// This is a string, so a reading keeps whatever format it arrives in. Nothing splits a
        /// composite value into parts or checks its range.
        /// </summary>
        private string exFTensionArterialField;
        
        private string exFFrecuenciaCardiacaField;
        
        private string exFFrecuenciaRespiratoriaField;
        
        private string exFTemperaturaField;
        
        private string medTallaField;
        
        private string medPesoField;
        
        private string exFPesoIdealField;
        
        private string exFBajarPesoField;
        
        private string exFBustoField;
        
        private string exFAbdomenField;
        
        private string exFCinturaField;
        
        private string exFEstomagoField;
        
        private string exFCaderaField;
        
        private string cabezaField;
        
        private string cuelloField;
        
        private string cardioPulmonarField;
        
        /// <summary>
        /// This is the first of the eight IdUnidad* strings. Each starts as null, so a measurement
        /// can be present while its unit is still missing.
        /// </summary>
        private string idUnidadPesoField;
        
        private string idUnidadPesoIdealField;
        
        private string idUnidadBajarPesoField;
        
        private string idUnidadBustoField;
        
        private string idUnidadAdbdomenField;
        
        private string idUnidadCinturaField;
        
        private string idUnidadEstomagoField;
        
        private string idUnidadCaderaField;
        
        /// <summary>
        /// This is separate from exFAbdomenField. The two abdomen strings are stored and notified
        /// independently and can hold different values.
        /// </summary>
        private string medAbdomenField;
        
        private string exFExtremidadesField;
        
        private string exFIndiceMasaField;
        
        private string exFGenitalField;
        
        private string examenLaboratorioField;
        
        private string tratamientoField;
        
        private System.Nullable<int> idHistoriaClinicaOdontologicaField;
        
        /// <summary>
        /// Each of the ExE* strings that follow is stored and notified on its own. There is no
        /// grouping object, so a client sets them one property at a time.
        /// </summary>
        private string exELabioSuperiorField;
        
        private string exELabioInferiorField;
        
        private string exEComisurasField;
        
        private string exEMucosaOralField;
        
        private string exEFrenilloField;
        
        private string exEPaladarField;
        
        private string exEOrofaringeField;
        
        private string exELenguaField;
        
        private string exEPisoDeBocaField;
        
        private string exERebordesField;
        
        private string exEGSalivaresField;
        
        private string exEOtrosHallazgosTBField;
        
        private string exEDolorMuscularField;
        
        private string exEDolorArticularField;
        
        private string exERuidoArticularField;
        
        private string exEMalOclusionField;
        
        private string exEDesviacionField;
        
        private string exEOtrosHallazgosAOField;
        
        private string exECambioDeFormaField;
        
        private string exECambioDeTamañoField;
        
        private string exECambioDeNumeroField;
        
        private string exECambioDeColorField;
        
        private string exECambioDePosicionField;
        
        private string exEImpactadosField;
        
        private string exEOtrosHallazgosTDField;
        
        private string exEAlteracionVitalidadField;
        
        private string exEDolorPercusionField;
        
        private string exEMovilidadDentalField;
        
        private string exESensibilidadField;
        
        private string exEFistulaField;
        
        private string exEDienteTratadoField;
        
        private string exEOtrosHallazgosEPField;
        
        private string exERespBucalField;
        
        private string exESuccionDigitalField;
        
        private string exEEmpujeLingualField;
        
        private string exEQueilofagiaField;
        
        private string exEOtrosField;
        
        private string exESangradoField;
        
        private string exEExudadoField;
        
        private string exERetraccionesField;
        
        private string exEBolsasPeriodontalesField;
        
        private string exECalculosField;
        
        private string exEAbscesoField;
        
        private string exEOtrosHallazgosEPTField;
        
        private string exEHigieneOralField;
        
        private string exESedaDentalField;
        
        private string exEEnjuagueBucalField;
        
        private System.Nullable<short> exEFrecuenciaDeCepilladoField;
        
        private string exEOtrosCualField;
        
        private string exEObservacionesField;
        
        /// <summary>
        /// This and the other plain bool flags default to false. A missing or unanswered item
        /// therefore cannot be told apart from an explicit "no".
        /// </summary>
        private bool desPolvoCaseroField;

        private bool desEstresField;

        private bool desDrogasField;

        private bool desEjercicioField;

        private bool desHumedadField;

        private bool desAltasRespField;

        private bool desFrioField;

        /// <summary>
        /// This string sits among bool flags, so it is the only member of its group that can be
        /// null. The flags beside it start as false.
        /// </summary>
        private string otrosDesencadenantesField;

        private bool ecoCasaField;

        private bool ecoAptoField;

        /// <summary>
        /// This is the free-text companion of the dwelling flags. Setting it changes neither
        /// EcoCasa nor EcoApto.
        /// </summary>
        private string ecoOtroViviendaField;

        private bool ecoCompartidoField;

        private bool ecoColchonField;

        private bool ecoAlmohadasField;

        private string ecoOtroDormitorioField;

        private bool ecoPerroField;

        private bool ecoGatoField;

        private bool ecoPalomaField;

        private string ecoOtrosAnimalesField;

        private bool ecoTapetesField;

        private bool ecoCobijasField;

        private bool ecoCortinasField;

        private bool ecoHumoTabacoField;

        private bool ecoDesodAmbField;

        private bool ecoPolvoApreField;

        private bool ecoHabHumedoField;

        /// <summary>
        /// This is the free-text companion of the inhalant flags before it. It starts as null, and
        /// setting it does not affect any flag.
        /// </summary>
        private string ecoOtrosInhalantesField;

        /// <summary>
        /// This string stands after ecoOtrosInhalantesField with no flag group of its own, and it
        /// is compared purely as text.
        /// </summary>
        private string ecoOtrosContFrecField;

        private bool croSenoMaternoField;

        private bool croCitricosField;

        private bool croCerealesField;

        private bool croHuevoField;

        private bool croCarneField;

        private bool croAversAlimentariaField;

        private bool croPrefAlimentariaField;

        /// <summary>
        /// This is one of two strings that close the feeding flags. Both start as null, while the
        /// flags start as false.
        /// </summary>
        private string croOtrasLechesField;

        private string croOtrosAblactacionField;

        /// <summary>
        /// This is the primary identifier of the clinical history, with the same equality guard as
        /// every other setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdHistoriaClinica {
            get {
                return this.idHistoriaClinicaField;
            }
            set {
                // This is plain int inequality. A fresh record already holds 0, so writing 0
                // raises nothing and leaves the tracker untouched, while writing 42 raises
                // IdHistoriaClinica once.
                if ((this.idHistoriaClinicaField != value)) {
                    this.idHistoriaClinicaField = value;
                    // Changing the key goes through the same tracker update as any other field. A
                    // key edit on a record that is neither Added nor Deleted therefore marks it
                    // Modified.
                    this.OnPropertyChanged("IdHistoriaClinica");
                }
            }
        }
        
        /// <summary>
        /// This nullable int link is neither resolved nor validated in this class. Any int, and
        /// null, is accepted and stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdAntMedicos {
            // Reading returns the stored value directly. A read never touches the tracker and
            // never raises an event.
            get {
                return this.idAntMedicosField;
            }
            set {
                // The guard runs before the store, so repeating a write with the same value leaves
                // the tracker alone. Without it every identical write would flag the record
                // Modified.
                if ((this.idAntMedicosField != value)) {
                    // The field is written before OnPropertyChanged, so a handler that reads
                    // IdAntMedicos back sees the new value rather than the old one.
                    this.idAntMedicosField = value;
                    this.OnPropertyChanged("IdAntMedicos");
                }
            }
        }
        
        /// <summary>
        /// On a fresh record the field is null, so setting 5 raises IdCliente once. Setting 5 again
        /// evaluates 5 != 5 as false and returns without a notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCliente {
            get {
                // Reading returns the field without creating the tracker. Only a change, through
                // OnPropertyChanged, forces the tracker into existence.
                return this.idClienteField;
            }
            set {
                if ((this.idClienteField != value)) {
                    this.idClienteField = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdTipoIdent {
            get {
                return this.idTipoIdentField;
            }
            set {
                // No trimming or case folding happens before the comparison, so the stored code
                // matches, character for character, what the caller passed.
                if ((this.idTipoIdentField != value)) {
                    this.idTipoIdentField = value;
                    this.OnPropertyChanged("IdTipoIdent");
                }
            }
        }
        
        /// <summary>
        /// Trailing spaces matter here: "123" and "123 " compare unequal, so replacing one with the
        /// other raises Identificacion and can mark the record Modified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Identificacion {
            get {
                return this.identificacionField;
            }
            set {
                if ((this.identificacionField != value)) {
                    this.identificacionField = value;
                    this.OnPropertyChanged("Identificacion");
                }
            }
        }
        
        /// <summary>
        /// Each name part notifies under its own name, so a listener that filters on Nombre1
        /// ignores changes to Nombre2 and to the surnames.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre1 {
            get {
                return this.nombre1Field;
            }
            set {
                if ((this.nombre1Field != value)) {
                    this.nombre1Field = value;
                    this.OnPropertyChanged("Nombre1");
                }
            }
        }
        
        /// <summary>
        /// Null is accepted. Setting null over an existing value counts as a change, raises Nombre2
        /// and marks a record that is neither Added nor Deleted as Modified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre2 {
            get {
                return this.nombre2Field;
            }
            set {
                if ((this.nombre2Field != value)) {
                    this.nombre2Field = value;
                    this.OnPropertyChanged("Nombre2");
                }
            }
        }
        
        /// <summary>
        /// This is independent of Apellido2, so clearing one surname leaves the other untouched.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Apellido1 {
            get {
                return this.apellido1Field;
            }
            set {
                if ((this.apellido1Field != value)) {
                    this.apellido1Field = value;
                    this.OnPropertyChanged("Apellido1");
                }
            }
        }
        
        /// <summary>
        /// The class has no combined full-name member. Callers join Nombre1, Nombre2, Apellido1 and
        /// Apellido2 themselves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Apellido2 {
            get {
                return this.apellido2Field;
            }
            set {
                if ((this.apellido2Field != value)) {
                    this.apellido2Field = value;
                    this.OnPropertyChanged("Apellido2");
                }
            }
        }
        
        /// <summary>
        /// A one-tick change, from 10:00:00.0000000 to 10:00:00.0000001, already counts as
        /// different and raises MedFechaCreaHistClin.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MedFechaCreaHistClin {
            get {
                return this.medFechaCreaHistClinField;
            }
            set {
                if ((this.medFechaCreaHistClinField != value)) {
                    this.medFechaCreaHistClinField = value;
                    this.OnPropertyChanged("MedFechaCreaHistClin");
                }
            }
        }
        
        /// <summary>
        /// A record loaded without this member keeps null here, since the class assigns no default.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPais {
            get {
                return this.idPaisField;
            }
            set {
                if ((this.idPaisField != value)) {
                    this.idPaisField = value;
                    this.OnPropertyChanged("IdPais");
                }
            }
        }
        
        /// <summary>
        /// The birth date and Edad are stored independently. Setting one does not recalculate or
        /// validate the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FechaNacimiento {
            get {
                return this.fechaNacimientoField;
            }
            set {
                // A different time on the same day counts as a change. Replacing 1990-05-01 00:00
                // with 1990-05-01 12:00 passes this test and raises FechaNacimiento.
                if ((this.fechaNacimientoField != value)) {
                    this.fechaNacimientoField = value;
                    this.OnPropertyChanged("FechaNacimiento");
                }
            }
        }
        
        /// <summary>
        /// The age is kept as given and is not derived from FechaNacimiento, so the two can
        /// disagree.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Edad {
            get {
                return this.edadField;
            }
            set {
                // No bound is applied, so negative values, or values such as 200, are stored and
                // sent as given.
                if ((this.edadField != value)) {
                    this.edadField = value;
                    this.OnPropertyChanged("Edad");
                }
            }
        }
        
        /// <summary>
        /// This is free text stored as given. It is not looked up against IdPais or DirIdCiudad.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LugarNacimiento {
            get {
                return this.lugarNacimientoField;
            }
            set {
                if ((this.lugarNacimientoField != value)) {
                    this.lugarNacimientoField = value;
                    this.OnPropertyChanged("LugarNacimiento");
                }
            }
        }
        
        /// <summary>
        /// This plain text has no link to any id member, and a change raises only ProcedenteDe.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcedenteDe {
            get {
                return this.procedenteDeField;
            }
            set {
                if ((this.procedenteDeField != value)) {
                    this.procedenteDeField = value;
                    this.OnPropertyChanged("ProcedenteDe");
                }
            }
        }
        
        /// <summary>
        /// This is held as text rather than an enum, so any value, including one a client does not
        /// expect, is kept and serialized unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EstadoCivil {
            get {
                return this.estadoCivilField;
            }
            set {
                if ((this.estadoCivilField != value)) {
                    this.estadoCivilField = value;
                    this.OnPropertyChanged("EstadoCivil");
                }
            }
        }
        
        /// <summary>
        /// This is a string id, unlike the int? IdCliente, so "07" and "7" are different values
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdContacto {
            get {
                return this.idContactoField;
            }
            set {
                if ((this.idContactoField != value)) {
                    this.idContactoField = value;
                    this.OnPropertyChanged("IdContacto");
                }
            }
        }
        
        /// <summary>
        /// This is independent of IdContacto. Both may hold the same text, and nothing here detects
        /// that.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdResponsable {
            get {
                return this.idResponsableField;
            }
            set {
                if ((this.idResponsableField != value)) {
                    this.idResponsableField = value;
                    this.OnPropertyChanged("IdResponsable");
                }
            }
        }
        
        /// <summary>
        /// This is text rather than a bool or enum, so the setter keeps whatever code or word it
        /// receives.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Genero {
            get {
                return this.generoField;
            }
            set {
                if ((this.generoField != value)) {
                    this.generoField = value;
                    this.OnPropertyChanged("Genero");
                }
            }
        }
        
        /// <summary>
        /// The underscore is part of the wire name, so clients must use IdCli_Eps spelled exactly
        /// as written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdCli_Eps {
            get {
                return this.idCli_EpsField;
            }
            set {
                if ((this.idCli_EpsField != value)) {
                    this.idCli_EpsField = value;
                    this.OnPropertyChanged("IdCli_Eps");
                }
            }
        }
        
        /// <summary>
        /// This is a string although IdCliente is int?. The two follow different equality rules and
        /// are not kept in step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MedPrepIdCliente {
            get {
                return this.medPrepIdClienteField;
            }
            set {
                if ((this.medPrepIdClienteField != value)) {
                    this.medPrepIdClienteField = value;
                    this.OnPropertyChanged("MedPrepIdCliente");
                }
            }
        }
        
        /// <summary>
        /// This string code has no lookup here, so an unknown code is stored and sent without
        /// complaint.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdProfesion {
            get {
                return this.idProfesionField;
            }
            set {
                if ((this.idProfesionField != value)) {
                    this.idProfesionField = value;
                    this.OnPropertyChanged("IdProfesion");
                }
            }
        }
        
        /// <summary>
        /// Like the other id strings it starts as null. A null survives a round trip as a nil
        /// element, because EmitDefaultValue is left at its default of true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdArp {
            get {
                return this.idArpField;
            }
            set {
                if ((this.idArpField != value)) {
                    this.idArpField = value;
                    this.OnPropertyChanged("IdArp");
                }
            }
        }
        
        /// <summary>
        /// This is separate from Identificacion and from IdCliente2. All three are set and notified
        /// on their own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificacionCliente2 {
            get {
                return this.identificacionCliente2Field;
            }
            set {
                if ((this.identificacionCliente2Field != value)) {
                    this.identificacionCliente2Field = value;
                    this.OnPropertyChanged("IdentificacionCliente2");
                }
            }
        }
        
        /// <summary>
        /// IdCliente2 and IdCliente1 are strings while IdCliente is int?, so comparing across them
        /// needs a conversion first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdCliente2 {
            get {
                return this.idCliente2Field;
            }
            set {
                if ((this.idCliente2Field != value)) {
                    this.idCliente2Field = value;
                    this.OnPropertyChanged("IdCliente2");
                }
            }
        }
        
        /// <summary>
        /// This is declared after IdCliente2, but members without an Order value are written
        /// alphabetically in ordinal order, so IdCliente1 still precedes IdCliente2 on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdCliente1 {
            get {
                return this.idCliente1Field;
            }
            set {
                if ((this.idCliente1Field != value)) {
                    this.idCliente1Field = value;
                    this.OnPropertyChanged("IdCliente1");
                }
            }
        }
        
        /// <summary>
        /// This is free text, and nothing here relates it to any id member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RemiteDe {
            get {
                return this.remiteDeField;
            }
            set {
                if ((this.remiteDeField != value)) {
                    this.remiteDeField = value;
                    this.OnPropertyChanged("RemiteDe");
                }
            }
        }
        
        /// <summary>
        /// This starts the address members that run through IdClienteDir. Each is stored
        /// separately, so a partly filled address is possible.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdTipoDireccion {
            get {
                return this.idTipoDireccionField;
            }
            set {
                if ((this.idTipoDireccionField != value)) {
                    this.idTipoDireccionField = value;
                    this.OnPropertyChanged("IdTipoDireccion");
                }
            }
        }
        
        /// <summary>
        /// This string id is compared as text and is not checked against IdPais.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DirIdCiudad {
            get {
                return this.dirIdCiudadField;
            }
            set {
                if ((this.dirIdCiudadField != value)) {
                    this.dirIdCiudadField = value;
                    this.OnPropertyChanged("DirIdCiudad");
                }
            }
        }
        
        /// <summary>
        /// The address line is kept whole, with no parsing into parts.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Direccion {
            get {
                return this.direccionField;
            }
            set {
                if ((this.direccionField != value)) {
                    this.direccionField = value;
                    this.OnPropertyChanged("Direccion");
                }
            }
        }
        
        /// <summary>
        /// This is one string, so several numbers share it in whatever format the caller uses.
        /// Nothing splits them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefonos {
            get {
                return this.telefonosField;
            }
            set {
                if ((this.telefonosField != value)) {
                    this.telefonosField = value;
                    this.OnPropertyChanged("Telefonos");
                }
            }
        }
        
        /// <summary>
        /// This is kept apart from Telefonos. Setting one neither clears nor copies the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Celular {
            get {
                return this.celularField;
            }
            set {
                if ((this.celularField != value)) {
                    this.celularField = value;
                    this.OnPropertyChanged("Celular");
                }
            }
        }
        
        /// <summary>
        /// The address is stored as free text. The setter performs no format check, so any string,
        /// including empty or null, is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                if ((this.eMailField != value)) {
                    this.eMailField = value;
                    this.OnPropertyChanged("EMail");
                }
            }
        }
        
        /// <summary>
        /// This note string is tied to the address only by its name prefix. It changes and notifies
        /// on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DirNota {
            get {
                return this.dirNotaField;
            }
            set {
                if ((this.dirNotaField != value)) {
                    this.dirNotaField = value;
                    this.OnPropertyChanged("DirNota");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EsDirPrincipal {
            get {
                return this.esDirPrincipalField;
            }
            set {
                // Any text passes this guard. Values such as "true" or "1" are not read as a flag
                // here; they are only compared as strings.
                if ((this.esDirPrincipalField != value)) {
                    this.esDirPrincipalField = value;
                    this.OnPropertyChanged("EsDirPrincipal");
                }
            }
        }
        
        /// <summary>
        /// This nullable int may differ from IdCliente, and nothing in the setter compares the two.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdClienteDir {
            get {
                return this.idClienteDirField;
            }
            set {
                if ((this.idClienteDirField != value)) {
                    this.idClienteDirField = value;
                    this.OnPropertyChanged("IdClienteDir");
                }
            }
        }
        
        /// <summary>
        /// This is not tied to MedFechaCreaHistClin. The two can hold different days, and no
        /// ordering is enforced.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha {
            get {
                return this.fechaField;
            }
            set {
                if ((this.fechaField != value)) {
                    this.fechaField = value;
                    this.OnPropertyChanged("Fecha");
                }
            }
        }
        
        /// <summary>
        /// The setter applies no length limit, so a long text is stored whole.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MotivoConsulta {
            get {
                return this.motivoConsultaField;
            }
            set {
                if ((this.motivoConsultaField != value)) {
                    this.motivoConsultaField = value;
                    this.OnPropertyChanged("MotivoConsulta");
                }
            }
        }
        
        /// <summary>
        /// The guard compares the whole string, so changing a single character in a long text still
        /// raises EnfermedadActual.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EnfermedadActual {
            get {
                return this.enfermedadActualField;
            }
            set {
                if ((this.enfermedadActualField != value)) {
                    this.enfermedadActualField = value;
                    this.OnPropertyChanged("EnfermedadActual");
                }
            }
        }
        
        /// <summary>
        /// Most Ant* members from here to AntGestacion are strings, so short answers and long
        /// descriptions share one representation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntPersonales {
            get {
                return this.antPersonalesField;
            }
            set {
                if ((this.antPersonalesField != value)) {
                    this.antPersonalesField = value;
                    this.OnPropertyChanged("AntPersonales");
                }
            }
        }
        
        /// <summary>
        /// This string is separate from the int? IdAntMedicos, and setting one does not touch the
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntMedico {
            get {
                return this.antMedicoField;
            }
            set {
                if ((this.antMedicoField != value)) {
                    this.antMedicoField = value;
                    this.OnPropertyChanged("AntMedico");
                }
            }
        }
        
        /// <summary>
        /// This is stored as text and notified alone. The setter accepts null to clear it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntCardiovasculares {
            get {
                return this.antCardiovascularesField;
            }
            set {
                if ((this.antCardiovascularesField != value)) {
                    this.antCardiovascularesField = value;
                    this.OnPropertyChanged("AntCardiovasculares");
                }
            }
        }
        
        /// <summary>
        /// Like AntCardiovasculares, this is a free-text string rather than a yes or no value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntDiabetes {
            get {
                return this.antDiabetesField;
            }
            set {
                if ((this.antDiabetesField != value)) {
                    this.antDiabetesField = value;
                    this.OnPropertyChanged("AntDiabetes");
                }
            }
        }
        
        /// <summary>
        /// This free text has no structure imposed. Several entries share one string if the caller
        /// puts them there.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntQuirurgicos {
            get {
                return this.antQuirurgicosField;
            }
            set {
                if ((this.antQuirurgicosField != value)) {
                    this.antQuirurgicosField = value;
                    this.OnPropertyChanged("AntQuirurgicos");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, compared ordinally and notified under its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntTipoCicatrizacion {
            get {
                return this.antTipoCicatrizacionField;
            }
            set {
                if ((this.antTipoCicatrizacionField != value)) {
                    this.antTipoCicatrizacionField = value;
                    this.OnPropertyChanged("AntTipoCicatrizacion");
                }
            }
        }
        
        /// <summary>
        /// This is separate from AntOtrosAlergicos and from the nullable bool flags. None of them
        /// is derived from the others.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntAlergias {
            get {
                return this.antAlergiasField;
            }
            set {
                if ((this.antAlergiasField != value)) {
                    this.antAlergiasField = value;
                    this.OnPropertyChanged("AntAlergias");
                }
            }
        }
        
        /// <summary>
        /// This is a string, not a bool, so it can hold more than yes or no, and it starts as null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntFumador {
            get {
                return this.antFumadorField;
            }
            set {
                if ((this.antFumadorField != value)) {
                    this.antFumadorField = value;
                    this.OnPropertyChanged("AntFumador");
                }
            }
        }
        
        /// <summary>
        /// This is stored as text like AntFumador, and the two are set and notified independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntLicor {
            get {
                return this.antLicorField;
            }
            set {
                if ((this.antLicorField != value)) {
                    this.antLicorField = value;
                    this.OnPropertyChanged("AntLicor");
                }
            }
        }
        
        /// <summary>
        /// This is free text. Assigning null clears it and counts as a change when a value was
        /// present.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntTrastCoagulacion {
            get {
                return this.antTrastCoagulacionField;
            }
            set {
                if ((this.antTrastCoagulacionField != value)) {
                    this.antTrastCoagulacionField = value;
                    this.OnPropertyChanged("AntTrastCoagulacion");
                }
            }
        }
        
        /// <summary>
        /// This has no link to Tratamiento. Both are free text and are notified separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntFarmacologicos {
            get {
                return this.antFarmacologicosField;
            }
            set {
                if ((this.antFarmacologicosField != value)) {
                    this.antFarmacologicosField = value;
                    this.OnPropertyChanged("AntFarmacologicos");
                }
            }
        }
        
        /// <summary>
        /// This plain text is compared ordinally, and no list of allowed values is enforced.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntAlteracionTiroidea {
            get {
                return this.antAlteracionTiroideaField;
            }
            set {
                if ((this.antAlteracionTiroideaField != value)) {
                    this.antAlteracionTiroideaField = value;
                    this.OnPropertyChanged("AntAlteracionTiroidea");
                }
            }
        }
        
        /// <summary>
        /// This is stored as a string, so both a number and a phrase are accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntMenarquia {
            get {
                return this.antMenarquiaField;
            }
            set {
                if ((this.antMenarquiaField != value)) {
                    this.antMenarquiaField = value;
                    this.OnPropertyChanged("AntMenarquia");
                }
            }
        }
        
        /// <summary>
        /// This date has no ordering check against FechaNacimiento or AntFechaUltimoParto.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AntFechaUltimaRegla {
            get {
                return this.antFechaUltimaReglaField;
            }
            set {
                // A date earlier than FechaNacimiento passes this guard as readily as any other
                // date. Only equality with the stored value stops the write.
                if ((this.antFechaUltimaReglaField != value)) {
                    this.antFechaUltimaReglaField = value;
                    this.OnPropertyChanged("AntFechaUltimaRegla");
                }
            }
        }
        
        /// <summary>
        /// This is independent of AntFechaUltimaRegla and AntParto, so setting a date here does not
        /// require a count there.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AntFechaUltimoParto {
            get {
                return this.antFechaUltimoPartoField;
            }
            set {
                if ((this.antFechaUltimoPartoField != value)) {
                    this.antFechaUltimoPartoField = value;
                    this.OnPropertyChanged("AntFechaUltimoParto");
                }
            }
        }
        
        /// <summary>
        /// This is a string, whereas AntParto, AntAborto and AntCesarias are short counts. Nothing
        /// sums or compares them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntGestacion {
            get {
                return this.antGestacionField;
            }
            set {
                if ((this.antGestacionField != value)) {
                    this.antGestacionField = value;
                    this.OnPropertyChanged("AntGestacion");
                }
            }
        }
        
        /// <summary>
        /// This count is not checked against AntCesarias or AntAborto. Each count is set and
        /// tracked on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> AntParto {
            get {
                return this.antPartoField;
            }
            set {
                // With the field null, setting 2 raises AntParto. Setting 2 again finds it equal
                // to the stored 2 and returns without notifying.
                if ((this.antPartoField != value)) {
                    this.antPartoField = value;
                    this.OnPropertyChanged("AntParto");
                }
            }
        }
        
        /// <summary>
        /// This starts as null, so an unset count stays distinct from a recorded 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> AntAborto {
            get {
                return this.antAbortoField;
            }
            set {
                if ((this.antAbortoField != value)) {
                    this.antAbortoField = value;
                    this.OnPropertyChanged("AntAborto");
                }
            }
        }
        
        /// <summary>
        /// This is text only, with no numeric parsing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntCiclos {
            get {
                return this.antCiclosField;
            }
            set {
                if ((this.antCiclosField != value)) {
                    this.antCiclosField = value;
                    this.OnPropertyChanged("AntCiclos");
                }
            }
        }
        
        /// <summary>
        /// This free text is stored as given and notified under its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntPlanificacion {
            get {
                return this.antPlanificacionField;
            }
            set {
                if ((this.antPlanificacionField != value)) {
                    this.antPlanificacionField = value;
                    this.OnPropertyChanged("AntPlanificacion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> AntCesarias {
            get {
                return this.antCesariasField;
            }
            set {
                // This is stored as a Nullable short. Assigning an int variable needs an explicit
                // cast, and a value above 32767 wraps in an unchecked context.
                if ((this.antCesariasField != value)) {
                    this.antCesariasField = value;
                    this.OnPropertyChanged("AntCesarias");
                }
            }
        }
        
        /// <summary>
        /// This has three states: null, false and true. Moving from null to false counts as a
        /// change and raises AntCostraLactea.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AntCostraLactea {
            get {
                return this.antCostraLacteaField;
            }
            set {
                if ((this.antCostraLacteaField != value)) {
                    this.antCostraLacteaField = value;
                    this.OnPropertyChanged("AntCostraLactea");
                }
            }
        }
        
        /// <summary>
        /// Each nullable flag uses lifted equality, so false to true, true to null and null to
        /// false all pass the guard.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AntBronquiolitis {
            get {
                return this.antBronquiolitisField;
            }
            set {
                if ((this.antBronquiolitisField != value)) {
                    this.antBronquiolitisField = value;
                    this.OnPropertyChanged("AntBronquiolitis");
                }
            }
        }
        
        /// <summary>
        /// A null read here can come from a client that never set it or from a payload that lacked
        /// the member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AntEczema {
            get {
                return this.antEczemaField;
            }
            set {
                if ((this.antEczemaField != value)) {
                    this.antEczemaField = value;
                    this.OnPropertyChanged("AntEczema");
                }
            }
        }
        
        /// <summary>
        /// This is independent of the other nullable flags. No flag implies or clears another.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AntAsma {
            get {
                return this.antAsmaField;
            }
            set {
                if ((this.antAsmaField != value)) {
                    this.antAsmaField = value;
                    this.OnPropertyChanged("AntAsma");
                }
            }
        }
        
        /// <summary>
        /// Setting true twice in a row raises AntAtopia only on the first write.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AntAtopia {
            get {
                return this.antAtopiaField;
            }
            set {
                if ((this.antAtopiaField != value)) {
                    this.antAtopiaField = value;
                    this.OnPropertyChanged("AntAtopia");
                }
            }
        }
        
        /// <summary>
        /// This is the last of the six nullable bool flags in the class, just before AntFamiliares.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AntPrurigo {
            get {
                return this.antPrurigoField;
            }
            set {
                if ((this.antPrurigoField != value)) {
                    this.antPrurigoField = value;
                    this.OnPropertyChanged("AntPrurigo");
                }
            }
        }
        
        /// <summary>
        /// This free text sits between the nullable flags and AntOtrosAlergicos and is compared as
        /// a string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntFamiliares {
            get {
                return this.antFamiliaresField;
            }
            set {
                if ((this.antFamiliaresField != value)) {
                    this.antFamiliaresField = value;
                    this.OnPropertyChanged("AntFamiliares");
                }
            }
        }
        
        /// <summary>
        /// This text comes after the nullable flags, and setting it does not alter them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntOtrosAlergicos {
            get {
                return this.antOtrosAlergicosField;
            }
            set {
                if ((this.antOtrosAlergicosField != value)) {
                    this.antOtrosAlergicosField = value;
                    this.OnPropertyChanged("AntOtrosAlergicos");
                }
            }
        }
        
        /// <summary>
        /// The Rev* members that follow are free-text strings with no shared validation, and each
        /// notifies under its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevNeurologicos {
            get {
                return this.revNeurologicosField;
            }
            set {
                if ((this.revNeurologicosField != value)) {
                    this.revNeurologicosField = value;
                    this.OnPropertyChanged("RevNeurologicos");
                }
            }
        }
        
        /// <summary>
        /// This is stored as text. Null is accepted and clears any earlier value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevOrlSent {
            get {
                return this.revOrlSentField;
            }
            set {
                if ((this.revOrlSentField != value)) {
                    this.revOrlSentField = value;
                    this.OnPropertyChanged("RevOrlSent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevOsteoMuscular {
            get {
                return this.revOsteoMuscularField;
            }
            set {
                if ((this.revOsteoMuscularField != value)) {
                    this.revOsteoMuscularField = value;
                    this.OnPropertyChanged("RevOsteoMuscular");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, compared as text and notified alone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevCR {
            get {
                return this.revCRField;
            }
            set {
                if ((this.revCRField != value)) {
                    this.revCRField = value;
                    this.OnPropertyChanged("RevCR");
                }
            }
        }
        
        /// <summary>
        /// This is stored as given, with null allowed and no length limit in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevGI {
            get {
                return this.revGIField;
            }
            set {
                if ((this.revGIField != value)) {
                    this.revGIField = value;
                    this.OnPropertyChanged("RevGI");
                }
            }
        }
        
        /// <summary>
        /// This is independent of RevGI. Each Rev* member can change without the others.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevGU {
            get {
                return this.revGUField;
            }
            set {
                if ((this.revGUField != value)) {
                    this.revGUField = value;
                    this.OnPropertyChanged("RevGU");
                }
            }
        }
        
        /// <summary>
        /// This is text only, and nothing here derives it from the Ant* members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevEndocrino {
            get {
                return this.revEndocrinoField;
            }
            set {
                if ((this.revEndocrinoField != value)) {
                    this.revEndocrinoField = value;
                    this.OnPropertyChanged("RevEndocrino");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, so an unchanged value written again raises no notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevInmunologico {
            get {
                return this.revInmunologicoField;
            }
            set {
                if ((this.revInmunologicoField != value)) {
                    this.revInmunologicoField = value;
                    this.OnPropertyChanged("RevInmunologico");
                }
            }
        }
        
        /// <summary>
        /// This is the last Rev* member, stored and notified like the others.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevPielAnexos {
            get {
                return this.revPielAnexosField;
            }
            set {
                if ((this.revPielAnexosField != value)) {
                    this.revPielAnexosField = value;
                    this.OnPropertyChanged("RevPielAnexos");
                }
            }
        }
        
        /// <summary>
        /// This is kept as text, so a value with a separator between two numbers is stored as one
        /// string and never split.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFTensionArterial {
            get {
                return this.exFTensionArterialField;
            }
            set {
                if ((this.exFTensionArterialField != value)) {
                    this.exFTensionArterialField = value;
                    this.OnPropertyChanged("ExFTensionArterial");
                }
            }
        }
        
        /// <summary>
        /// This is a string, so "80" and "80.0" compare unequal and count as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFFrecuenciaCardiaca {
            get {
                return this.exFFrecuenciaCardiacaField;
            }
            set {
                if ((this.exFFrecuenciaCardiacaField != value)) {
                    this.exFFrecuenciaCardiacaField = value;
                    this.OnPropertyChanged("ExFFrecuenciaCardiaca");
                }
            }
        }
        
        /// <summary>
        /// This follows the same string handling as ExFFrecuenciaCardiaca, and no numeric range is
        /// checked.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFFrecuenciaRespiratoria {
            get {
                return this.exFFrecuenciaRespiratoriaField;
            }
            set {
                if ((this.exFFrecuenciaRespiratoriaField != value)) {
                    this.exFFrecuenciaRespiratoriaField = value;
                    this.OnPropertyChanged("ExFFrecuenciaRespiratoria");
                }
            }
        }
        
        /// <summary>
        /// This is stored as text, so the decimal separator is whatever the caller used, and no
        /// culture-aware parsing takes place.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFTemperatura {
            get {
                return this.exFTemperaturaField;
            }
            set {
                if ((this.exFTemperaturaField != value)) {
                    this.exFTemperaturaField = value;
                    this.OnPropertyChanged("ExFTemperatura");
                }
            }
        }
        
        /// <summary>
        /// Height, weight and the other measurements are strings, so no numeric parsing or unit
        /// conversion happens here. Their units travel separately in the IdUnidad* fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MedTalla {
            get {
                return this.medTallaField;
            }
            // The text is stored without trimming, so "170" and " 170" are distinct and switching
            // between them raises MedTalla.
            set {
                if ((this.medTallaField != value)) {
                    this.medTallaField = value;
                    this.OnPropertyChanged("MedTalla");
                }
            }
        }
        
        /// <summary>
        /// An empty string and null are distinct values here, so switching between them raises
        /// MedPeso.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MedPeso {
            get {
                return this.medPesoField;
            }
            set {
                if ((this.medPesoField != value)) {
                    this.medPesoField = value;
                    this.OnPropertyChanged("MedPeso");
                }
            }
        }
        
        /// <summary>
        /// This is another string measurement, not derived from MedPeso or MedTalla.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFPesoIdeal {
            get {
                return this.exFPesoIdealField;
            }
            set {
                if ((this.exFPesoIdealField != value)) {
                    this.exFPesoIdealField = value;
                    this.OnPropertyChanged("ExFPesoIdeal");
                }
            }
        }
        
        /// <summary>
        /// This is stored as given text and not computed from any other member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFBajarPeso {
            get {
                return this.exFBajarPesoField;
            }
            set {
                if ((this.exFBajarPesoField != value)) {
                    this.exFBajarPesoField = value;
                    this.OnPropertyChanged("ExFBajarPeso");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string measurement, compared as text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFBusto {
            get {
                return this.exFBustoField;
            }
            set {
                if ((this.exFBustoField != value)) {
                    this.exFBustoField = value;
                    this.OnPropertyChanged("ExFBusto");
                }
            }
        }
        
        /// <summary>
        /// This is independent of MedAbdomen, and the two can hold different text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFAbdomen {
            get {
                return this.exFAbdomenField;
            }
            set {
                if ((this.exFAbdomenField != value)) {
                    this.exFAbdomenField = value;
                    this.OnPropertyChanged("ExFAbdomen");
                }
            }
        }
        
        /// <summary>
        /// This is stored as given, with no unit conversion applied when IdUnidadCintura changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFCintura {
            get {
                return this.exFCinturaField;
            }
            set {
                if ((this.exFCinturaField != value)) {
                    this.exFCinturaField = value;
                    this.OnPropertyChanged("ExFCintura");
                }
            }
        }
        
        /// <summary>
        /// This is a free-text measurement that notifies under its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFEstomago {
            get {
                return this.exFEstomagoField;
            }
            set {
                if ((this.exFEstomagoField != value)) {
                    this.exFEstomagoField = value;
                    this.OnPropertyChanged("ExFEstomago");
                }
            }
        }
        
        /// <summary>
        /// This is stored as text, separate from IdUnidadCadera.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFCadera {
            get {
                return this.exFCaderaField;
            }
            set {
                if ((this.exFCaderaField != value)) {
                    this.exFCaderaField = value;
                    this.OnPropertyChanged("ExFCadera");
                }
            }
        }
        
        /// <summary>
        /// This is free text stored as given, and null clears it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cabeza {
            get {
                return this.cabezaField;
            }
            set {
                if ((this.cabezaField != value)) {
                    this.cabezaField = value;
                    this.OnPropertyChanged("Cabeza");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, compared ordinally before each store.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuello {
            get {
                return this.cuelloField;
            }
            set {
                if ((this.cuelloField != value)) {
                    this.cuelloField = value;
                    this.OnPropertyChanged("Cuello");
                }
            }
        }
        
        /// <summary>
        /// This free text has no structure imposed by the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CardioPulmonar {
            get {
                return this.cardioPulmonarField;
            }
            set {
                if ((this.cardioPulmonarField != value)) {
                    this.cardioPulmonarField = value;
                    this.OnPropertyChanged("CardioPulmonar");
                }
            }
        }
        
        /// <summary>
        /// The unit fields pair with the measurement fields by name only. Changing a unit does not
        /// touch the measurement value, and each raises its own notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadPeso {
            get {
                return this.idUnidadPesoField;
            }
            set {
                if ((this.idUnidadPesoField != value)) {
                    this.idUnidadPesoField = value;
                    this.OnPropertyChanged("IdUnidadPeso");
                }
            }
        }
        
        /// <summary>
        /// This pairs with ExFPesoIdeal by name only, and an unknown code is stored without
        /// complaint.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadPesoIdeal {
            get {
                return this.idUnidadPesoIdealField;
            }
            set {
                if ((this.idUnidadPesoIdealField != value)) {
                    this.idUnidadPesoIdealField = value;
                    this.OnPropertyChanged("IdUnidadPesoIdeal");
                }
            }
        }
        
        /// <summary>
        /// This unit string starts as null and is not checked against a list.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadBajarPeso {
            get {
                return this.idUnidadBajarPesoField;
            }
            set {
                if ((this.idUnidadBajarPesoField != value)) {
                    this.idUnidadBajarPesoField = value;
                    this.OnPropertyChanged("IdUnidadBajarPeso");
                }
            }
        }
        
        /// <summary>
        /// This is a unit string, set and notified on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadBusto {
            get {
                return this.idUnidadBustoField;
            }
            set {
                if ((this.idUnidadBustoField != value)) {
                    this.idUnidadBustoField = value;
                    this.OnPropertyChanged("IdUnidadBusto");
                }
            }
        }
        
        /// <summary>
        /// The wire name is exactly this spelling, so it must stay as written for existing clients.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadAdbdomen {
            get {
                return this.idUnidadAdbdomenField;
            }
            set {
                if ((this.idUnidadAdbdomenField != value)) {
                    this.idUnidadAdbdomenField = value;
                    this.OnPropertyChanged("IdUnidadAdbdomen");
                }
            }
        }
        
        /// <summary>
        /// Changing this unit leaves ExFCintura exactly as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadCintura {
            get {
                return this.idUnidadCinturaField;
            }
            set {
                if ((this.idUnidadCinturaField != value)) {
                    this.idUnidadCinturaField = value;
                    this.OnPropertyChanged("IdUnidadCintura");
                }
            }
        }
        
        /// <summary>
        /// This is a plain unit string, compared as text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadEstomago {
            get {
                return this.idUnidadEstomagoField;
            }
            set {
                if ((this.idUnidadEstomagoField != value)) {
                    this.idUnidadEstomagoField = value;
                    this.OnPropertyChanged("IdUnidadEstomago");
                }
            }
        }
        
        /// <summary>
        /// This is the last of the eight unit strings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadCadera {
            get {
                return this.idUnidadCaderaField;
            }
            set {
                if ((this.idUnidadCaderaField != value)) {
                    this.idUnidadCaderaField = value;
                    this.OnPropertyChanged("IdUnidadCadera");
                }
            }
        }
        
        /// <summary>
        /// On the wire it sorts by its own name, so it appears among the M members rather than next
        /// to ExFAbdomen.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MedAbdomen {
            get {
                return this.medAbdomenField;
            }
            set {
                if ((this.medAbdomenField != value)) {
                    this.medAbdomenField = value;
                    this.OnPropertyChanged("MedAbdomen");
                }
            }
        }
        
        /// <summary>
        /// This free text has no structure, and null is stored and sent as nil.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFExtremidades {
            get {
                return this.exFExtremidadesField;
            }
            set {
                if ((this.exFExtremidadesField != value)) {
                    this.exFExtremidadesField = value;
                    this.OnPropertyChanged("ExFExtremidades");
                }
            }
        }
        
        /// <summary>
        /// The body mass index is stored as given text. It is not computed from MedPeso and
        /// MedTalla here, so it can drift from them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFIndiceMasa {
            get {
                return this.exFIndiceMasaField;
            }
            set {
                if ((this.exFIndiceMasaField != value)) {
                    this.exFIndiceMasaField = value;
                    this.OnPropertyChanged("ExFIndiceMasa");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string that notifies under its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFGenital {
            get {
                return this.exFGenitalField;
            }
            set {
                if ((this.exFGenitalField != value)) {
                    this.exFGenitalField = value;
                    this.OnPropertyChanged("ExFGenital");
                }
            }
        }
        
        /// <summary>
        /// This is free text, and the setter applies no length limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExamenLaboratorio {
            get {
                return this.examenLaboratorioField;
            }
            set {
                if ((this.examenLaboratorioField != value)) {
                    this.examenLaboratorioField = value;
                    this.OnPropertyChanged("ExamenLaboratorio");
                }
            }
        }
        
        /// <summary>
        /// This is free text, stored whole as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tratamiento {
            get {
                return this.tratamientoField;
            }
            set {
                if ((this.tratamientoField != value)) {
                    this.tratamientoField = value;
                    this.OnPropertyChanged("Tratamiento");
                }
            }
        }
        
        /// <summary>
        /// This nullable id is independent of IdHistoriaClinica. Null means no linked dental
        /// history is recorded.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdHistoriaClinicaOdontologica {
            get {
                return this.idHistoriaClinicaOdontologicaField;
            }
            set {
                // Setting 0 is not the same as null. Writing 0 over null raises a notification,
                // and 0 is written to the wire as a number.
                if ((this.idHistoriaClinicaOdontologicaField != value)) {
                    this.idHistoriaClinicaOdontologicaField = value;
                    this.OnPropertyChanged("IdHistoriaClinicaOdontologica");
                }
            }
        }
        
        /// <summary>
        /// Without an Order value the serializer writes data members alphabetically, not in source
        /// order, so moving this property in the file leaves the XML layout unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExELabioSuperior {
            get {
                return this.exELabioSuperiorField;
            }
            set {
                if ((this.exELabioSuperiorField != value)) {
                    this.exELabioSuperiorField = value;
                    this.OnPropertyChanged("ExELabioSuperior");
                }
            }
        }
        
        /// <summary>
        /// This is stored and notified apart from ExELabioSuperior.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExELabioInferior {
            get {
                return this.exELabioInferiorField;
            }
            set {
                if ((this.exELabioInferiorField != value)) {
                    this.exELabioInferiorField = value;
                    this.OnPropertyChanged("ExELabioInferior");
                }
            }
        }
        
        /// <summary>
        /// This is free text. Assigning null clears it and counts as a change when text was
        /// present.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEComisuras {
            get {
                return this.exEComisurasField;
            }
            set {
                if ((this.exEComisurasField != value)) {
                    this.exEComisurasField = value;
                    this.OnPropertyChanged("ExEComisuras");
                }
            }
        }
        
        /// <summary>
        /// Ordinal comparison means a precomposed accented letter and the same letter built from a
        /// base plus a combining mark compare unequal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEMucosaOral {
            get {
                return this.exEMucosaOralField;
            }
            set {
                if ((this.exEMucosaOralField != value)) {
                    this.exEMucosaOralField = value;
                    this.OnPropertyChanged("ExEMucosaOral");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, compared as text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEFrenillo {
            get {
                return this.exEFrenilloField;
            }
            set {
                if ((this.exEFrenilloField != value)) {
                    this.exEFrenilloField = value;
                    this.OnPropertyChanged("ExEFrenillo");
                }
            }
        }
        
        /// <summary>
        /// This is stored as given, and null is allowed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEPaladar {
            get {
                return this.exEPaladarField;
            }
            set {
                if ((this.exEPaladarField != value)) {
                    this.exEPaladarField = value;
                    this.OnPropertyChanged("ExEPaladar");
                }
            }
        }
        
        /// <summary>
        /// This free text notifies under its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOrofaringe {
            get {
                return this.exEOrofaringeField;
            }
            set {
                if ((this.exEOrofaringeField != value)) {
                    this.exEOrofaringeField = value;
                    this.OnPropertyChanged("ExEOrofaringe");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, independent of the other ExE* members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExELengua {
            get {
                return this.exELenguaField;
            }
            set {
                if ((this.exELenguaField != value)) {
                    this.exELenguaField = value;
                    this.OnPropertyChanged("ExELengua");
                }
            }
        }
        
        /// <summary>
        /// This is stored as text with no length limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEPisoDeBoca {
            get {
                return this.exEPisoDeBocaField;
            }
            set {
                if ((this.exEPisoDeBocaField != value)) {
                    this.exEPisoDeBocaField = value;
                    this.OnPropertyChanged("ExEPisoDeBoca");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, compared ordinally.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExERebordes {
            get {
                return this.exERebordesField;
            }
            set {
                if ((this.exERebordesField != value)) {
                    this.exERebordesField = value;
                    this.OnPropertyChanged("ExERebordes");
                }
            }
        }
        
        /// <summary>
        /// This is free text, with null allowed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEGSalivares {
            get {
                return this.exEGSalivaresField;
            }
            set {
                if ((this.exEGSalivaresField != value)) {
                    this.exEGSalivaresField = value;
                    this.OnPropertyChanged("ExEGSalivares");
                }
            }
        }
        
        /// <summary>
        /// This is one of five ExEOtrosHallazgos* strings, each with its own suffix, and each is a
        /// separate member on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtrosHallazgosTB {
            get {
                return this.exEOtrosHallazgosTBField;
            }
            set {
                if ((this.exEOtrosHallazgosTBField != value)) {
                    this.exEOtrosHallazgosTBField = value;
                    this.OnPropertyChanged("ExEOtrosHallazgosTB");
                }
            }
        }
        
        /// <summary>
        /// This is a string rather than a bool, so it can hold more than yes or no.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEDolorMuscular {
            get {
                return this.exEDolorMuscularField;
            }
            set {
                if ((this.exEDolorMuscularField != value)) {
                    this.exEDolorMuscularField = value;
                    this.OnPropertyChanged("ExEDolorMuscular");
                }
            }
        }
        
        /// <summary>
        /// This is stored as text, apart from ExEDolorMuscular.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEDolorArticular {
            get {
                return this.exEDolorArticularField;
            }
            set {
                if ((this.exEDolorArticularField != value)) {
                    this.exEDolorArticularField = value;
                    this.OnPropertyChanged("ExEDolorArticular");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, compared as text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExERuidoArticular {
            get {
                return this.exERuidoArticularField;
            }
            set {
                if ((this.exERuidoArticularField != value)) {
                    this.exERuidoArticularField = value;
                    this.OnPropertyChanged("ExERuidoArticular");
                }
            }
        }
        
        /// <summary>
        /// This free text notifies under its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEMalOclusion {
            get {
                return this.exEMalOclusionField;
            }
            set {
                if ((this.exEMalOclusionField != value)) {
                    this.exEMalOclusionField = value;
                    this.OnPropertyChanged("ExEMalOclusion");
                }
            }
        }
        
        /// <summary>
        /// This is stored as given, with null allowed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEDesviacion {
            get {
                return this.exEDesviacionField;
            }
            set {
                if ((this.exEDesviacionField != value)) {
                    this.exEDesviacionField = value;
                    this.OnPropertyChanged("ExEDesviacion");
                }
            }
        }
        
        /// <summary>
        /// This is the second ExEOtrosHallazgos* string, independent of the first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtrosHallazgosAO {
            get {
                return this.exEOtrosHallazgosAOField;
            }
            set {
                if ((this.exEOtrosHallazgosAOField != value)) {
                    this.exEOtrosHallazgosAOField = value;
                    this.OnPropertyChanged("ExEOtrosHallazgosAO");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, compared ordinally.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExECambioDeForma {
            get {
                return this.exECambioDeFormaField;
            }
            set {
                if ((this.exECambioDeFormaField != value)) {
                    this.exECambioDeFormaField = value;
                    this.OnPropertyChanged("ExECambioDeForma");
                }
            }
        }
        
        /// <summary>
        /// The member name contains a non-ASCII letter. The serializer writes it as an XML name
        /// unchanged, so clients must match it exactly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExECambioDeTamaño {
            get {
                return this.exECambioDeTamañoField;
            }
            set {
                if ((this.exECambioDeTamañoField != value)) {
                    this.exECambioDeTamañoField = value;
                    this.OnPropertyChanged("ExECambioDeTamaño");
                }
            }
        }
        
        /// <summary>
        /// This is stored as text, so a number written here is kept as characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExECambioDeNumero {
            get {
                return this.exECambioDeNumeroField;
            }
            set {
                if ((this.exECambioDeNumeroField != value)) {
                    this.exECambioDeNumeroField = value;
                    this.OnPropertyChanged("ExECambioDeNumero");
                }
            }
        }
        
        /// <summary>
        /// This is free text, set and notified on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExECambioDeColor {
            get {
                return this.exECambioDeColorField;
            }
            set {
                if ((this.exECambioDeColorField != value)) {
                    this.exECambioDeColorField = value;
                    this.OnPropertyChanged("ExECambioDeColor");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, compared as text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExECambioDePosicion {
            get {
                return this.exECambioDePosicionField;
            }
            set {
                if ((this.exECambioDePosicionField != value)) {
                    this.exECambioDePosicionField = value;
                    this.OnPropertyChanged("ExECambioDePosicion");
                }
            }
        }
        
        /// <summary>
        /// This is stored as given, with no link to any count.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEImpactados {
            get {
                return this.exEImpactadosField;
            }
            set {
                if ((this.exEImpactadosField != value)) {
                    this.exEImpactadosField = value;
                    this.OnPropertyChanged("ExEImpactados");
                }
            }
        }
        
        /// <summary>
        /// This is the third ExEOtrosHallazgos* string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtrosHallazgosTD {
            get {
                return this.exEOtrosHallazgosTDField;
            }
            set {
                if ((this.exEOtrosHallazgosTDField != value)) {
                    this.exEOtrosHallazgosTDField = value;
                    this.OnPropertyChanged("ExEOtrosHallazgosTD");
                }
            }
        }
        
        /// <summary>
        /// This is a string rather than a bool, so it starts as null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEAlteracionVitalidad {
            get {
                return this.exEAlteracionVitalidadField;
            }
            set {
                if ((this.exEAlteracionVitalidadField != value)) {
                    this.exEAlteracionVitalidadField = value;
                    this.OnPropertyChanged("ExEAlteracionVitalidad");
                }
            }
        }
        
        /// <summary>
        /// This free text notifies under its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEDolorPercusion {
            get {
                return this.exEDolorPercusionField;
            }
            set {
                if ((this.exEDolorPercusionField != value)) {
                    this.exEDolorPercusionField = value;
                    this.OnPropertyChanged("ExEDolorPercusion");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, compared ordinally.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEMovilidadDental {
            get {
                return this.exEMovilidadDentalField;
            }
            set {
                if ((this.exEMovilidadDentalField != value)) {
                    this.exEMovilidadDentalField = value;
                    this.OnPropertyChanged("ExEMovilidadDental");
                }
            }
        }
        
        /// <summary>
        /// This is stored as text, with null allowed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExESensibilidad {
            get {
                return this.exESensibilidadField;
            }
            set {
                if ((this.exESensibilidadField != value)) {
                    this.exESensibilidadField = value;
                    this.OnPropertyChanged("ExESensibilidad");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, independent of its neighbours.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEFistula {
            get {
                return this.exEFistulaField;
            }
            set {
                if ((this.exEFistulaField != value)) {
                    this.exEFistulaField = value;
                    this.OnPropertyChanged("ExEFistula");
                }
            }
        }
        
        /// <summary>
        /// This is free text, stored whole.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEDienteTratado {
            get {
                return this.exEDienteTratadoField;
            }
            set {
                if ((this.exEDienteTratadoField != value)) {
                    this.exEDienteTratadoField = value;
                    this.OnPropertyChanged("ExEDienteTratado");
                }
            }
        }
        
        /// <summary>
        /// This is the fourth ExEOtrosHallazgos* string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtrosHallazgosEP {
            get {
                return this.exEOtrosHallazgosEPField;
            }
            set {
                if ((this.exEOtrosHallazgosEPField != value)) {
                    this.exEOtrosHallazgosEPField = value;
                    this.OnPropertyChanged("ExEOtrosHallazgosEP");
                }
            }
        }
        
        /// <summary>
        /// This is a string rather than a bool, so it can hold more than yes or no.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExERespBucal {
            get {
                return this.exERespBucalField;
            }
            set {
                if ((this.exERespBucalField != value)) {
                    this.exERespBucalField = value;
                    this.OnPropertyChanged("ExERespBucal");
                }
            }
        }
        
        /// <summary>
        /// This is stored as text and notified alone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExESuccionDigital {
            get {
                return this.exESuccionDigitalField;
            }
            set {
                if ((this.exESuccionDigitalField != value)) {
                    this.exESuccionDigitalField = value;
                    this.OnPropertyChanged("ExESuccionDigital");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, compared ordinally.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEEmpujeLingual {
            get {
                return this.exEEmpujeLingualField;
            }
            set {
                if ((this.exEEmpujeLingualField != value)) {
                    this.exEEmpujeLingualField = value;
                    this.OnPropertyChanged("ExEEmpujeLingual");
                }
            }
        }
        
        /// <summary>
        /// This free text is stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEQueilofagia {
            get {
                return this.exEQueilofagiaField;
            }
            set {
                if ((this.exEQueilofagiaField != value)) {
                    this.exEQueilofagiaField = value;
                    this.OnPropertyChanged("ExEQueilofagia");
                }
            }
        }
        
        /// <summary>
        /// This is separate from ExEOtrosCual. Both are free text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtros {
            get {
                return this.exEOtrosField;
            }
            set {
                if ((this.exEOtrosField != value)) {
                    this.exEOtrosField = value;
                    this.OnPropertyChanged("ExEOtros");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, with null allowed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExESangrado {
            get {
                return this.exESangradoField;
            }
            set {
                if ((this.exESangradoField != value)) {
                    this.exESangradoField = value;
                    this.OnPropertyChanged("ExESangrado");
                }
            }
        }
        
        /// <summary>
        /// This is stored as text, independent of ExESangrado.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEExudado {
            get {
                return this.exEExudadoField;
            }
            set {
                if ((this.exEExudadoField != value)) {
                    this.exEExudadoField = value;
                    this.OnPropertyChanged("ExEExudado");
                }
            }
        }
        
        /// <summary>
        /// This free text notifies under its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExERetracciones {
            get {
                return this.exERetraccionesField;
            }
            set {
                if ((this.exERetraccionesField != value)) {
                    this.exERetraccionesField = value;
                    this.OnPropertyChanged("ExERetracciones");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, compared as text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEBolsasPeriodontales {
            get {
                return this.exEBolsasPeriodontalesField;
            }
            set {
                if ((this.exEBolsasPeriodontalesField != value)) {
                    this.exEBolsasPeriodontalesField = value;
                    this.OnPropertyChanged("ExEBolsasPeriodontales");
                }
            }
        }
        
        /// <summary>
        /// This is stored as given, with no length limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExECalculos {
            get {
                return this.exECalculosField;
            }
            set {
                if ((this.exECalculosField != value)) {
                    this.exECalculosField = value;
                    this.OnPropertyChanged("ExECalculos");
                }
            }
        }
        
        /// <summary>
        /// This is free text, set on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEAbsceso {
            get {
                return this.exEAbscesoField;
            }
            set {
                if ((this.exEAbscesoField != value)) {
                    this.exEAbscesoField = value;
                    this.OnPropertyChanged("ExEAbsceso");
                }
            }
        }
        
        /// <summary>
        /// This is the fifth and last ExEOtrosHallazgos* string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtrosHallazgosEPT {
            get {
                return this.exEOtrosHallazgosEPTField;
            }
            set {
                if ((this.exEOtrosHallazgosEPTField != value)) {
                    this.exEOtrosHallazgosEPTField = value;
                    this.OnPropertyChanged("ExEOtrosHallazgosEPT");
                }
            }
        }
        
        /// <summary>
        /// This is a string rather than a bool or number, so any text is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEHigieneOral {
            get {
                return this.exEHigieneOralField;
            }
            set {
                if ((this.exEHigieneOralField != value)) {
                    this.exEHigieneOralField = value;
                    this.OnPropertyChanged("ExEHigieneOral");
                }
            }
        }
        
        /// <summary>
        /// This is stored as text, separate from ExEEnjuagueBucal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExESedaDental {
            get {
                return this.exESedaDentalField;
            }
            set {
                if ((this.exESedaDentalField != value)) {
                    this.exESedaDentalField = value;
                    this.OnPropertyChanged("ExESedaDental");
                }
            }
        }
        
        /// <summary>
        /// This is a plain string, compared ordinally.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEEnjuagueBucal {
            get {
                return this.exEEnjuagueBucalField;
            }
            set {
                if ((this.exEEnjuagueBucalField != value)) {
                    this.exEEnjuagueBucalField = value;
                    this.OnPropertyChanged("ExEEnjuagueBucal");
                }
            }
        }
        
        /// <summary>
        /// This frequency is a Nullable short with no range check. Zero and negative values are
        /// stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ExEFrecuenciaDeCepillado {
            get {
                return this.exEFrecuenciaDeCepilladoField;
            }
            set {
                // With the field null, writing 3 raises ExEFrecuenciaDeCepillado. Writing 0
                // afterwards raises it again, because 0 differs from 3.
                if ((this.exEFrecuenciaDeCepilladoField != value)) {
                    this.exEFrecuenciaDeCepilladoField = value;
                    this.OnPropertyChanged("ExEFrecuenciaDeCepillado");
                }
            }
        }
        
        /// <summary>
        /// This is free text that is not tied to any flag.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtrosCual {
            get {
                return this.exEOtrosCualField;
            }
            set {
                if ((this.exEOtrosCualField != value)) {
                    this.exEOtrosCualField = value;
                    this.OnPropertyChanged("ExEOtrosCual");
                }
            }
        }
        
        /// <summary>
        /// This is the last ExE* string, stored whole as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEObservaciones {
            get {
                return this.exEObservacionesField;
            }
            set {
                if ((this.exEObservacionesField != value)) {
                    this.exEObservacionesField = value;
                    this.OnPropertyChanged("ExEObservaciones");
                }
            }
        }
        
        /// <summary>
        /// This begins the trigger flags. Each is a plain bool, and its free-text companion is
        /// OtrosDesencadenantes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesPolvoCasero {
            get {
                return this.desPolvoCaseroField;
            }
            set {
                // This is plain bool inequality. On a fresh record writing false does nothing,
                // writing true raises DesPolvoCasero, and writing false afterwards raises it
                // again.
                if ((this.desPolvoCaseroField != value)) {
                    this.desPolvoCaseroField = value;
                    this.OnPropertyChanged("DesPolvoCasero");
                }
            }
        }
        
        /// <summary>
        /// This is independent of DesPolvoCasero. Each trigger flag changes alone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesEstres {
            get {
                return this.desEstresField;
            }
            set {
                if ((this.desEstresField != value)) {
                    this.desEstresField = value;
                    this.OnPropertyChanged("DesEstres");
                }
            }
        }
        
        /// <summary>
        /// This is a plain bool with no null state.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesDrogas {
            get {
                return this.desDrogasField;
            }
            set {
                if ((this.desDrogasField != value)) {
                    this.desDrogasField = value;
                    this.OnPropertyChanged("DesDrogas");
                }
            }
        }
        
        /// <summary>
        /// Writing true twice raises DesEjercicio only once.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesEjercicio {
            get {
                return this.desEjercicioField;
            }
            set {
                if ((this.desEjercicioField != value)) {
                    this.desEjercicioField = value;
                    this.OnPropertyChanged("DesEjercicio");
                }
            }
        }
        
        /// <summary>
        /// This is a plain bool, compared directly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesHumedad {
            get {
                return this.desHumedadField;
            }
            set {
                if ((this.desHumedadField != value)) {
                    this.desHumedadField = value;
                    this.OnPropertyChanged("DesHumedad");
                }
            }
        }
        
        /// <summary>
        /// This is independent of DesHumedad and DesFrio.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesAltasResp {
            get {
                return this.desAltasRespField;
            }
            set {
                if ((this.desAltasRespField != value)) {
                    this.desAltasRespField = value;
                    this.OnPropertyChanged("DesAltasResp");
                }
            }
        }
        
        /// <summary>
        /// This is the last trigger flag before the free-text OtrosDesencadenantes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesFrio {
            get {
                return this.desFrioField;
            }
            set {
                if ((this.desFrioField != value)) {
                    this.desFrioField = value;
                    this.OnPropertyChanged("DesFrio");
                }
            }
        }
        
        /// <summary>
        /// Setting this text does not set or clear any trigger flag.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OtrosDesencadenantes {
            get {
                return this.otrosDesencadenantesField;
            }
            set {
                if ((this.otrosDesencadenantesField != value)) {
                    this.otrosDesencadenantesField = value;
                    this.OnPropertyChanged("OtrosDesencadenantes");
                }
            }
        }
        
        /// <summary>
        /// This begins the dwelling, bedroom, animal and inhalant flags. Each group has an Otro*
        /// string for items not covered by a flag, and flags and strings are tracked separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoCasa {
            get {
                return this.ecoCasaField;
            }
            set {
                // EcoCasa and EcoApto are independent bools. Both may be true, and setting one
                // does not clear the other.
                if ((this.ecoCasaField != value)) {
                    this.ecoCasaField = value;
                    this.OnPropertyChanged("EcoCasa");
                }
            }
        }
        
        /// <summary>
        /// This is a plain bool that starts as false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoApto {
            get {
                return this.ecoAptoField;
            }
            set {
                if ((this.ecoAptoField != value)) {
                    this.ecoAptoField = value;
                    this.OnPropertyChanged("EcoApto");
                }
            }
        }
        
        /// <summary>
        /// This is the free text for the dwelling group, compared as a string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EcoOtroVivienda {
            get {
                return this.ecoOtroViviendaField;
            }
            set {
                if ((this.ecoOtroViviendaField != value)) {
                    this.ecoOtroViviendaField = value;
                    this.OnPropertyChanged("EcoOtroVivienda");
                }
            }
        }
        
        /// <summary>
        /// This starts the bedroom flags, each a plain bool.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoCompartido {
            get {
                return this.ecoCompartidoField;
            }
            set {
                if ((this.ecoCompartidoField != value)) {
                    this.ecoCompartidoField = value;
                    this.OnPropertyChanged("EcoCompartido");
                }
            }
        }
        
        /// <summary>
        /// This is independent of EcoCompartido.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoColchon {
            get {
                return this.ecoColchonField;
            }
            set {
                if ((this.ecoColchonField != value)) {
                    this.ecoColchonField = value;
                    this.OnPropertyChanged("EcoColchon");
                }
            }
        }
        
        /// <summary>
        /// This is a plain bool, compared directly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoAlmohadas {
            get {
                return this.ecoAlmohadasField;
            }
            set {
                if ((this.ecoAlmohadasField != value)) {
                    this.ecoAlmohadasField = value;
                    this.OnPropertyChanged("EcoAlmohadas");
                }
            }
        }
        
        /// <summary>
        /// This is the free text for the bedroom group.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EcoOtroDormitorio {
            get {
                return this.ecoOtroDormitorioField;
            }
            set {
                if ((this.ecoOtroDormitorioField != value)) {
                    this.ecoOtroDormitorioField = value;
                    this.OnPropertyChanged("EcoOtroDormitorio");
                }
            }
        }
        
        /// <summary>
        /// This starts the animal flags. EcoPerro, EcoGato and EcoPaloma are independent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoPerro {
            get {
                return this.ecoPerroField;
            }
            set {
                if ((this.ecoPerroField != value)) {
                    this.ecoPerroField = value;
                    this.OnPropertyChanged("EcoPerro");
                }
            }
        }
        
        /// <summary>
        /// This is a plain bool that starts as false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoGato {
            get {
                return this.ecoGatoField;
            }
            set {
                if ((this.ecoGatoField != value)) {
                    this.ecoGatoField = value;
                    this.OnPropertyChanged("EcoGato");
                }
            }
        }
        
        /// <summary>
        /// This is the last animal flag before EcoOtrosAnimales.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoPaloma {
            get {
                return this.ecoPalomaField;
            }
            set {
                if ((this.ecoPalomaField != value)) {
                    this.ecoPalomaField = value;
                    this.OnPropertyChanged("EcoPaloma");
                }
            }
        }
        
        /// <summary>
        /// This is free text, set apart from the animal flags.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EcoOtrosAnimales {
            get {
                return this.ecoOtrosAnimalesField;
            }
            set {
                if ((this.ecoOtrosAnimalesField != value)) {
                    this.ecoOtrosAnimalesField = value;
                    this.OnPropertyChanged("EcoOtrosAnimales");
                }
            }
        }
        
        /// <summary>
        /// This starts the inhalant flags, each a plain bool.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoTapetes {
            get {
                return this.ecoTapetesField;
            }
            set {
                if ((this.ecoTapetesField != value)) {
                    this.ecoTapetesField = value;
                    this.OnPropertyChanged("EcoTapetes");
                }
            }
        }
        
        /// <summary>
        /// This is independent of EcoTapetes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoCobijas {
            get {
                return this.ecoCobijasField;
            }
            set {
                if ((this.ecoCobijasField != value)) {
                    this.ecoCobijasField = value;
                    this.OnPropertyChanged("EcoCobijas");
                }
            }
        }
        
        /// <summary>
        /// This is a plain bool, compared directly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoCortinas {
            get {
                return this.ecoCortinasField;
            }
            set {
                if ((this.ecoCortinasField != value)) {
                    this.ecoCortinasField = value;
                    this.OnPropertyChanged("EcoCortinas");
                }
            }
        }
        
        /// <summary>
        /// Writing true twice raises EcoHumoTabaco only once.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoHumoTabaco {
            get {
                return this.ecoHumoTabacoField;
            }
            set {
                if ((this.ecoHumoTabacoField != value)) {
                    this.ecoHumoTabacoField = value;
                    this.OnPropertyChanged("EcoHumoTabaco");
                }
            }
        }
        
        /// <summary>
        /// This is a plain bool that starts as false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoDesodAmb {
            get {
                return this.ecoDesodAmbField;
            }
            set {
                if ((this.ecoDesodAmbField != value)) {
                    this.ecoDesodAmbField = value;
                    this.OnPropertyChanged("EcoDesodAmb");
                }
            }
        }
        
        /// <summary>
        /// This is independent of the other inhalant flags.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoPolvoApre {
            get {
                return this.ecoPolvoApreField;
            }
            set {
                if ((this.ecoPolvoApreField != value)) {
                    this.ecoPolvoApreField = value;
                    this.OnPropertyChanged("EcoPolvoApre");
                }
            }
        }
        
        /// <summary>
        /// This is the last inhalant flag before EcoOtrosInhalantes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoHabHumedo {
            get {
                return this.ecoHabHumedoField;
            }
            set {
                if ((this.ecoHabHumedoField != value)) {
                    this.ecoHabHumedoField = value;
                    this.OnPropertyChanged("EcoHabHumedo");
                }
            }
        }
        
        /// <summary>
        /// This is free text that does not alter any flag.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EcoOtrosInhalantes {
            get {
                return this.ecoOtrosInhalantesField;
            }
            set {
                if ((this.ecoOtrosInhalantesField != value)) {
                    this.ecoOtrosInhalantesField = value;
                    this.OnPropertyChanged("EcoOtrosInhalantes");
                }
            }
        }
        
        /// <summary>
        /// This string has no flag group of its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EcoOtrosContFrec {
            get {
                return this.ecoOtrosContFrecField;
            }
            set {
                if ((this.ecoOtrosContFrecField != value)) {
                    this.ecoOtrosContFrecField = value;
                    this.OnPropertyChanged("EcoOtrosContFrec");
                }
            }
        }
        
        /// <summary>
        /// This begins the feeding-history flags. CroOtrasLeches and CroOtrosAblactacion hold
        /// free-text extras.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroSenoMaterno {
            get {
                return this.croSenoMaternoField;
            }
            set {
                // On a fresh record writing false raises nothing. Only true, or a later switch
                // back to false, raises CroSenoMaterno.
                if ((this.croSenoMaternoField != value)) {
                    this.croSenoMaternoField = value;
                    this.OnPropertyChanged("CroSenoMaterno");
                }
            }
        }
        
        /// <summary>
        /// This is a plain bool, independent of CroSenoMaterno.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroCitricos {
            get {
                return this.croCitricosField;
            }
            set {
                if ((this.croCitricosField != value)) {
                    this.croCitricosField = value;
                    this.OnPropertyChanged("CroCitricos");
                }
            }
        }
        
        /// <summary>
        /// This is a plain bool that starts as false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroCereales {
            get {
                return this.croCerealesField;
            }
            set {
                if ((this.croCerealesField != value)) {
                    this.croCerealesField = value;
                    this.OnPropertyChanged("CroCereales");
                }
            }
        }
        
        /// <summary>
        /// This is independent of CroCereales and CroCarne.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroHuevo {
            get {
                return this.croHuevoField;
            }
            set {
                if ((this.croHuevoField != value)) {
                    this.croHuevoField = value;
                    this.OnPropertyChanged("CroHuevo");
                }
            }
        }
        
        /// <summary>
        /// This is a plain bool, compared directly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroCarne {
            get {
                return this.croCarneField;
            }
            set {
                if ((this.croCarneField != value)) {
                    this.croCarneField = value;
                    this.OnPropertyChanged("CroCarne");
                }
            }
        }
        
        /// <summary>
        /// This is independent of CroPrefAlimentaria, so both may be true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroAversAlimentaria {
            get {
                return this.croAversAlimentariaField;
            }
            set {
                if ((this.croAversAlimentariaField != value)) {
                    this.croAversAlimentariaField = value;
                    this.OnPropertyChanged("CroAversAlimentaria");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroPrefAlimentaria {
            get {
                return this.croPrefAlimentariaField;
            }
            set {
                if ((this.croPrefAlimentariaField != value)) {
                    this.croPrefAlimentariaField = value;
                    // Passing the name explicitly overrides CallerMemberName. Leaving it out would
                    // still give CroPrefAlimentaria, because the caller is this property's setter.
                    this.OnPropertyChanged("CroPrefAlimentaria");
                }
            }
        }
        
        /// <summary>
        /// This is free text that sits beside the feeding flags.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CroOtrasLeches {
            get {
                return this.croOtrasLechesField;
            }
            set {
                if ((this.croOtrasLechesField != value)) {
                    this.croOtrasLechesField = value;
                    this.OnPropertyChanged("CroOtrasLeches");
                }
            }
        }
        
        /// <summary>
        /// This is the last data property before the change-notification machinery.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CroOtrosAblactacion {
            get {
                return this.croOtrosAblactacionField;
            }
            set {
                if ((this.croOtrosAblactacionField != value)) {
                    this.croOtrosAblactacionField = value;
                    this.OnPropertyChanged("CroOtrosAblactacion");
                }
            }
        }

        /// <summary>
        /// Every setter funnels through here, and only when the value really differs. Assigning the
        /// same value again neither raises the event nor marks the record Modified.
        /// </summary>
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            // A change only moves the tracker to Modified when the entity is not already Added or
            // Deleted. A new record stays Added, and a record marked for removal stays Deleted,
            // whatever is edited afterwards. Reordering these checks, or setting Modified
            // unconditionally, would turn an insert into an update or bring a deleted row back.
            if (((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))) {
                // The state is set before the event is raised, so a PropertyChanged handler
                // already sees the entity as Modified.
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The handler is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler eh = this.PropertyChanged;
            // With no subscribers the event field is null, so the method ends after the tracker
            // update. State tracking therefore works even when nothing is listening.
            if ((eh != null)) {
                // The name passed here is the literal given by each setter, which matches the
                // property name. PropertyChanged listeners rely on that match, so a renamed
                // property needs its literal changed as well.
                eh(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event field is private and exposed only through the explicit INotifyPropertyChanged
        /// implementation below. Code holding the concrete type must cast to the interface to
        /// subscribe.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The add and remove accessors forward to the private event, so subscriptions made through
        /// the interface and invocations in OnPropertyChanged use the same delegate list.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            // Adding the same handler twice keeps both entries, so it runs twice per change, and
            // removing it once drops only one of them.
            add {
                this.PropertyChanged += value;
            }
            // Removing a handler that was never added does nothing and throws no exception.
            remove {
                this.PropertyChanged -= value;
            }
        }
        
        /// <summary>
        /// This is the backing field for ChangeTracker. It stays null until first read or
        /// assignment.
        /// </summary>
        private ObjectChangeTracker changeTrackerField;
        
        /// <summary>
        /// This is the backing field for IsDeserializing. The private setter means only the
        /// serialization callbacks change it.
        /// </summary>
        private bool isDeserializingField;

        /// <summary>
        /// The tracker is a data member, so its state travels with the record and the receiving
        /// side sees whether the record was added, modified or deleted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                // The tracker is created lazily, so a record built with new or deserialized
                // without a tracker still has one on first access. The first read of ChangeTracker
                // therefore never returns null.
                if ((this.changeTrackerField == null)) {
                    // The new tracker's initial State and ChangeTrackingEnabled come from
                    // ObjectChangeTracker's own constructor, and this class does not set them
                    // here.
                    this.changeTrackerField = new ObjectChangeTracker();
                }
                // Later reads return the same instance, so state written through one reference is
                // seen through every other.
                return this.changeTrackerField;
            }
            set {
                // Assigning null is accepted. The next read then creates a fresh tracker, and the
                // earlier state is lost.
                this.changeTrackerField = value;
            }
        }
        
        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks, while the
        /// serializer is filling in members.
        /// </summary>
        protected bool IsDeserializing {
            // This is protected, so derived types can read whether a load is under way.
            get {
                return this.isDeserializingField;
            }
            private set {
                this.isDeserializingField = value;
            }
        }
        
        /// <summary>
        /// The serializer runs this before any member of this object is read.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context) {
            // This is set first, before any member is assigned, so code that checks
            // IsDeserializing during the load sees true.
            this.IsDeserializing = true;
        }
        
        /// <summary>
        /// This runs after all members have been set. Tracking is switched on only here, so changes
        /// made during loading are not counted as user edits by the tracker's own logic.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context) {
            // This is cleared before tracking is enabled, so by the time ChangeTrackingEnabled
            // turns true the object no longer reports itself as loading.
            this.IsDeserializing = false;
            // The ChangeTracker getter creates a tracker if none came with the payload, so this
            // line never dereferences null.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
