/*
 * Holds one clinical-history record as a data contract whose serializer keeps object identity
 * (IsReference), so a record shared by several related objects is written once and cyclic graphs
 * survive a round trip. Every property here stores into a private field and calls
 * OnPropertyChanged with its own name only when the new value differs. Key properties are tied to
 * navigation references. Changing IdCliente, IdContacto, IdResponsable, IdCliente1 or IdUnidadPeso
 * first nulls any referenced object whose own key disagrees, then stores the key, then notifies.
 * The cargando field decides whether that clearing step runs.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference=true)]
    public partial class Clientes_Historia_Clinica : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Primary key of the record. Unlike the other keys it is a plain int with no linked
        /// reference to check, so a new instance reads 0 and assigning 0 to it raises no notice.
        /// </summary>
        [DataMember]
        public int IdHistoriaClinica
        {
            get { return idHistoriaClinica; }
            set
            {
                // Notices fire only on a real change, so setting the same value again raises
                // nothing and a redundant load stays silent.
                if (idHistoriaClinica != value)
                {
                    idHistoriaClinica = value;
                    OnPropertyChanged("IdHistoriaClinica");
                }
            }
        }
        /// <summary>
        /// Backing field for IdHistoriaClinica; writing it directly skips the notice.
        /// </summary>
        private int idHistoriaClinica;
    
        /// <summary>
        /// Example outside loading: Clientes has IdCliente 5 and IdCliente is set to 7. Since 5 !=
        /// 7, Clientes is nulled, 7 is stored and one notice is raised. Setting 5 instead keeps
        /// Clientes.
        /// </summary>
        [DataMember]
        public Nullable<int> IdCliente
        {
            get { return idCliente; }
            set
            {
                // Nullable comparison is lifted: null against a value is unequal, so assigning a
                // non-null key to a fresh record raises a notice, and null to null does not.
                if (idCliente != value)
                {
                    // While cargando is set, the related reference is kept even if its key
                    // differs, so a load that sets keys and references in any order leaves both
                    // intact.
                    if (!cargando)
                    {
                        // Outside loading, a reference whose key no longer matches is dropped, so
                        // the key and the Clientes reference never point at different rows.
                        // Setting null also drops it, because a loaded Clientes has a non-null
                        // IdCliente.
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            // Cleared through the Clientes property rather than the clientes
                            // field, so that property's own assignment logic runs here, before
                            // idCliente changes.
                            Clientes = null;
                        }
                    }
                    // The field is written before the notice so that handlers reading IdCliente
                    // see the new value.
                    idCliente = value;
                    // Raised whether or not cargando is set; the flag only affects the reference
                    // clearing above.
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        /// <summary>
        /// Backing field for IdCliente; null means no client is linked by key.
        /// </summary>
        private Nullable<int> idCliente;
    
        /// <summary>
        /// Example: Clientes_Contactos has IdContacto 12 and the new value is null. Outside
        /// loading, 12 != null clears the reference, and then the key becomes null.
        /// </summary>
        [DataMember]
        public Nullable<int> IdContacto
        {
            get { return idContacto; }
            set
            {
                if (idContacto != value)
                {
                    if (!cargando)
                    {
                        // Same rule as IdCliente: a mismatched Clientes_Contactos is cleared,
                        // except while cargando.
                        if (Clientes_Contactos != null && Clientes_Contactos.IdContacto != value)
                        {
                            // Assigned through the property, so the reference's own setter logic
                            // runs before idContacto is updated.
                            Clientes_Contactos = null;
                        }
                    }
                    idContacto = value;
                    OnPropertyChanged("IdContacto");
                }
            }
        }
        /// <summary>
        /// Backing field for IdContacto, the key of the first of the two contact references.
        /// </summary>
        private Nullable<int> idContacto;
    
        /// <summary>
        /// Example: Clientes_Contactos and Clientes_Contactos1 both refer to contact 12, and
        /// IdResponsable is set to 14 outside loading. Only Clientes_Contactos1 is cleared;
        /// IdContacto and its reference stay as they were.
        /// </summary>
        [DataMember]
        public Nullable<int> IdResponsable
        {
            get { return idResponsable; }
            set
            {
                if (idResponsable != value)
                {
                    // This key is checked against Clientes_Contactos1.IdContacto, not a property
                    // named after Responsable, so both contact references use the contacts table's
                    // key.
                    if (!cargando)
                    {
                        // Only Clientes_Contactos1 is cleared here; Clientes_Contactos stays bound
                        // to IdContacto.
                        if (Clientes_Contactos1 != null && Clientes_Contactos1.IdContacto != value)
                        {
                            Clientes_Contactos1 = null;
                        }
                    }
                    idResponsable = value;
                    OnPropertyChanged("IdResponsable");
                }
            }
        }
        /// <summary>
        /// Backing field for IdResponsable, checked against the Clientes_Contactos1 reference.
        /// </summary>
        private Nullable<int> idResponsable;
    
        /// <summary>
        /// Reason for the visit, stored exactly as given: the setter does no trimming, no length
        /// check and no null replacement.
        /// </summary>
        [DataMember]
        public string MotivoConsulta
        {
            get { return motivoConsulta; }
            set
            {
                // String comparison here is by value. Null and an empty string count as different,
                // so changing between them raises a notice.
                if (motivoConsulta != value)
                {
                    motivoConsulta = value;
                    OnPropertyChanged("MotivoConsulta");
                }
            }
        }
        private string motivoConsulta;
    
        /// <summary>
        /// The text setters from here on repeat the compare, store and notify steps but touch no
        /// key or reference, so cargando has no effect on them.
        /// </summary>
        [DataMember]
        public string EnfermedadActual
        {
            get { return enfermedadActual; }
            set
            {
                if (enfermedadActual != value)
                {
                    enfermedadActual = value;
                    OnPropertyChanged("EnfermedadActual");
                }
            }
        }
        private string enfermedadActual;
    
        /// <summary>
        /// The Rev properties each hold one free-text note. Every notice passes the property's
        /// exact name as a string, so renaming a property also means changing that string, or
        /// bindings stop updating.
        /// </summary>
        [DataMember]
        public string RevNeurologicos
        {
            get { return revNeurologicos; }
            set
            {
                if (revNeurologicos != value)
                {
                    revNeurologicos = value;
                    OnPropertyChanged("RevNeurologicos");
                }
            }
        }
        private string revNeurologicos;
    
        [DataMember]
        public string RevOrlSent
        {
            get { return revOrlSent; }
            set
            {
                if (revOrlSent != value)
                {
                    revOrlSent = value;
                    OnPropertyChanged("RevOrlSent");
                }
            }
        }
        private string revOrlSent;
    
        [DataMember]
        public string RevOsteoMuscular
        {
            get { return revOsteoMuscular; }
            set
            {
                if (revOsteoMuscular != value)
                {
                    revOsteoMuscular = value;
                    OnPropertyChanged("RevOsteoMuscular");
                }
            }
        }
        private string revOsteoMuscular;
    
        /// <summary>
        /// Same pattern; the notice name "RevCR" must keep matching the property name character for
        /// character.
        /// </summary>
        [DataMember]
        public string RevCR
        {
            get { return revCR; }
            set
            {
                if (revCR != value)
                {
                    revCR = value;
                    OnPropertyChanged("RevCR");
                }
            }
        }
        private string revCR;
    
        [DataMember]
        public string RevGI
        {
            get { return revGI; }
            set
            {
                if (revGI != value)
                {
                    revGI = value;
                    OnPropertyChanged("RevGI");
                }
            }
        }
        private string revGI;
    
        [DataMember]
        public string RevGU
        {
            get { return revGU; }
            set
            {
                if (revGU != value)
                {
                    revGU = value;
                    OnPropertyChanged("RevGU");
                }
            }
        }
        private string revGU;
    
        [DataMember]
        public string RevEndocrino
        {
            get { return revEndocrino; }
            set
            {
                if (revEndocrino != value)
                {
                    revEndocrino = value;
                    OnPropertyChanged("RevEndocrino");
                }
            }
        }
        private string revEndocrino;
    
        [DataMember]
        public string RevInmunologico
        {
            get { return revInmunologico; }
            set
            {
                if (revInmunologico != value)
                {
                    revInmunologico = value;
                    OnPropertyChanged("RevInmunologico");
                }
            }
        }
        private string revInmunologico;
    
        [DataMember]
        public string RevPielAnexos
        {
            get { return revPielAnexos; }
            set
            {
                if (revPielAnexos != value)
                {
                    revPielAnexos = value;
                    OnPropertyChanged("RevPielAnexos");
                }
            }
        }
        private string revPielAnexos;
    
        /// <summary>
        /// The vital signs and measurements are free text, not numbers, so units and formats are
        /// whatever the caller stores.
        /// </summary>
        [DataMember]
        public string ExFTensionArterial
        {
            get { return exFTensionArterial; }
            set
            {
                if (exFTensionArterial != value)
                {
                    exFTensionArterial = value;
                    OnPropertyChanged("ExFTensionArterial");
                }
            }
        }
        private string exFTensionArterial;
    
        [DataMember]
        public string ExFFrecuenciaCardiaca
        {
            get { return exFFrecuenciaCardiaca; }
            set
            {
                if (exFFrecuenciaCardiaca != value)
                {
                    exFFrecuenciaCardiaca = value;
                    OnPropertyChanged("ExFFrecuenciaCardiaca");
                }
            }
        }
        private string exFFrecuenciaCardiaca;
    
        [DataMember]
        public string ExFFrecuenciaRespiratoria
        {
            get { return exFFrecuenciaRespiratoria; }
            set
            {
                if (exFFrecuenciaRespiratoria != value)
                {
                    exFFrecuenciaRespiratoria = value;
                    OnPropertyChanged("ExFFrecuenciaRespiratoria");
                }
            }
        }
        private string exFFrecuenciaRespiratoria;
    
        [DataMember]
        public string ExFTemperatura
        {
            get { return exFTemperatura; }
            set
            {
                if (exFTemperatura != value)
                {
                    exFTemperatura = value;
                    OnPropertyChanged("ExFTemperatura");
                }
            }
        }
        private string exFTemperatura;
    
        /// <summary>
        /// The weight figure is text; its unit comes from IdUnidadPeso and is not parsed or checked
        /// here.
        /// </summary>
        [DataMember]
        public string ExFPeso
        {
            get { return exFPeso; }
            set
            {
                if (exFPeso != value)
                {
                    exFPeso = value;
                    OnPropertyChanged("ExFPeso");
                }
            }
        }
        private string exFPeso;
    
        /// <summary>
        /// Changes only the text. Its unit key IdUnidadPesoIdeal is written by the document's unit
        /// sync methods for Inventarios_Unidades and Inventarios_Unidades1, not by this setter.
        /// </summary>
        [DataMember]
        public string ExFPesoIdeal
        {
            get { return exFPesoIdeal; }
            set
            {
                if (exFPesoIdeal != value)
                {
                    exFPesoIdeal = value;
                    OnPropertyChanged("ExFPesoIdeal");
                }
            }
        }
        private string exFPesoIdeal;
    
        /// <summary>
        /// Changes only the text. Its unit key IdUnidadBajarPeso is written by the sync methods for
        /// Inventarios_Unidades2 and Inventarios_Unidades3.
        /// </summary>
        [DataMember]
        public string ExFBajarPeso
        {
            get { return exFBajarPeso; }
            set
            {
                if (exFBajarPeso != value)
                {
                    exFBajarPeso = value;
                    OnPropertyChanged("ExFBajarPeso");
                }
            }
        }
        private string exFBajarPeso;
    
        /// <summary>
        /// The girth measurements from here to ExFCadera are text as well. The unit key fields
        /// declared further down are separate, and these setters do not read them.
        /// </summary>
        [DataMember]
        public string ExFBusto
        {
            get { return exFBusto; }
            set
            {
                if (exFBusto != value)
                {
                    exFBusto = value;
                    OnPropertyChanged("ExFBusto");
                }
            }
        }
        private string exFBusto;
    
        [DataMember]
        public string ExFAbdomen
        {
            get { return exFAbdomen; }
            set
            {
                if (exFAbdomen != value)
                {
                    exFAbdomen = value;
                    OnPropertyChanged("ExFAbdomen");
                }
            }
        }
        private string exFAbdomen;
    
        [DataMember]
        public string ExFCintura
        {
            get { return exFCintura; }
            set
            {
                if (exFCintura != value)
                {
                    exFCintura = value;
                    OnPropertyChanged("ExFCintura");
                }
            }
        }
        private string exFCintura;
    
        [DataMember]
        public string ExFEstomago
        {
            get { return exFEstomago; }
            set
            {
                if (exFEstomago != value)
                {
                    exFEstomago = value;
                    OnPropertyChanged("ExFEstomago");
                }
            }
        }
        private string exFEstomago;
    
        [DataMember]
        public string ExFCadera
        {
            get { return exFCadera; }
            set
            {
                if (exFCadera != value)
                {
                    exFCadera = value;
                    OnPropertyChanged("ExFCadera");
                }
            }
        }
        private string exFCadera;
    
        /// <summary>
        /// Laboratory results as one free-text block; the setter enforces no structure.
        /// </summary>
        [DataMember]
        public string ExamenLaboratorio
        {
            get { return examenLaboratorio; }
            set
            {
                if (examenLaboratorio != value)
                {
                    examenLaboratorio = value;
                    OnPropertyChanged("ExamenLaboratorio");
                }
            }
        }
        private string examenLaboratorio;
    
        /// <summary>
        /// Treatment text, compared and stored like the other strings; null and empty stay distinct
        /// values.
        /// </summary>
        [DataMember]
        public string Tratamiento
        {
            get { return tratamiento; }
            set
            {
                if (tratamiento != value)
                {
                    tratamiento = value;
                    OnPropertyChanged("Tratamiento");
                }
            }
        }
        private string tratamiento;
    
        [DataMember]
        public Nullable<int> IdCliente1
        {
            // The public name is IdCliente1 while the field is idClienteRelacionado. The notice
            // uses the property name "IdCliente1", which is what bindings and the change tracker
            // see.
            get { return idClienteRelacionado; }
            set
            {
                if (idClienteRelacionado != value)
                {
                    // While cargando is set, Clientes1 is kept as is. Otherwise it is cleared when
                    // its IdCliente no longer matches this key.
                    if (!cargando)
                    {
                        // Same check as IdCliente, but against Clientes1, so the two client
                        // references are guarded by different keys and never clear each other.
                        if (Clientes1 != null && Clientes1.IdCliente != value)
                        {
                            // Cleared through the Clientes1 property before idClienteRelacionado
                            // changes, so a notice handler never sees the new key alongside the
                            // old reference.
                            Clientes1 = null;
                        }
                    }
                    idClienteRelacionado = value;
                    OnPropertyChanged("IdCliente1");
                }
            }
        }
        /// <summary>
        /// Backing field of IdCliente1. Its name differs from the property's, so search for both
        /// when tracing where the key is read or written.
        /// </summary>
        private Nullable<int> idClienteRelacionado;
    
        /// <summary>
        /// Origin and referral are plain text with no key behind them, so changing them clears no
        /// reference.
        /// </summary>
        [DataMember]
        public string ProcedenteDe
        {
            get { return procedenteDe; }
            set
            {
                if (procedenteDe != value)
                {
                    procedenteDe = value;
                    OnPropertyChanged("ProcedenteDe");
                }
            }
        }
        private string procedenteDe;
    
        [DataMember]
        public string RemiteDe
        {
            get { return remiteDe; }
            set
            {
                if (remiteDe != value)
                {
                    remiteDe = value;
                    OnPropertyChanged("RemiteDe");
                }
            }
        }
        private string remiteDe;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return fecha; }
            set
            {
                // Nullable comparison: null against a date counts as a change, and two nulls do
                // not.
                if (fecha != value)
                {
                    fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        /// <summary>
        /// Null means no date has been recorded; no default date is filled in.
        /// </summary>
        private Nullable<System.DateTime> fecha;
    
        /// <summary>
        /// Examination notes by region, following the same pattern with no validation.
        /// </summary>
        [DataMember]
        public string Cabeza
        {
            get { return cabeza; }
            set
            {
                if (cabeza != value)
                {
                    cabeza = value;
                    OnPropertyChanged("Cabeza");
                }
            }
        }
        private string cabeza;
    
        [DataMember]
        public string Cuello
        {
            get { return cuello; }
            set
            {
                if (cuello != value)
                {
                    cuello = value;
                    OnPropertyChanged("Cuello");
                }
            }
        }
        private string cuello;
    
        [DataMember]
        public string CardioPulmonar
        {
            get { return cardioPulmonar; }
            set
            {
                if (cardioPulmonar != value)
                {
                    cardioPulmonar = value;
                    OnPropertyChanged("CardioPulmonar");
                }
            }
        }
        private string cardioPulmonar;
    
        /// <summary>
        /// Example outside loading: the new value is 3, Inventarios_Unidades1.IdUnidad is 3 and
        /// Inventarios_Unidades.IdUnidad is 4. Inventarios_Unidades1 is kept, Inventarios_Unidades
        /// is set to null, and Inventarios_Unidades2 is checked on its own.
        /// </summary>
        [DataMember]
        public Nullable<int> IdUnidadPeso
        {
            get { return idUnidadPeso; }
            set
            {
                if (idUnidadPeso != value)
                {
                    // One weight-unit key guards three unit references. Each one whose IdUnidad
                    // differs is cleared, so after a change outside loading none of them can
                    // disagree with IdUnidadPeso.
                    if (!cargando)
                    {
                        // The three checks are independent. Each clears only its own reference,
                        // and a reference that already matches is kept.
                        if (Inventarios_Unidades1 != null && Inventarios_Unidades1.IdUnidad != value)
                        {
                            // Cleared through the property, so that property's own assignment
                            // logic runs before the key is stored.
                            Inventarios_Unidades1 = null;
                        }
                        if (Inventarios_Unidades != null && Inventarios_Unidades.IdUnidad != value)
                        {
                            Inventarios_Unidades = null;
                        }
                        if (Inventarios_Unidades2 != null && Inventarios_Unidades2.IdUnidad != value)
                        {
                            // The last of the three checks; Inventarios_Unidades3 and the
                            // higher-numbered unit references are not compared against this key.
                            Inventarios_Unidades2 = null;
                        }
                    }
                    // The key is stored after the references are cleared, so handlers of the
                    // notice see consistent state.
                    idUnidadPeso = value;
                    OnPropertyChanged("IdUnidadPeso");
                }
            }
        }
        /// <summary>
        /// Backing field for IdUnidadPeso; null means no weight unit has been chosen.
        /// </summary>
        private Nullable<int> idUnidadPeso;

        #endregion

        /// <summary>
        /// The fields from here down have no DataMember, so this data contract does not serialize
        /// them.
        /// </summary>
        private Nullable<int> idUnidadPesoIdeal;
        /// <summary>
        /// Unit keys for individual measurements. They are nullable, so null stands for no unit
        /// chosen.
        /// </summary>
        private Nullable<int> idUnidadBajarPeso;
        private Nullable<int> idUnidadBusto;
        private Nullable<int> idUnidadAbdomen;
        private Nullable<int> idUnidadCintura;
        private Nullable<int> idUnidadEstomago;
        private Nullable<int> idUnidadCadera;
        /// <summary>
        /// Further free-text fields, each null until assigned.
        /// </summary>
        private string medAbdomen;
        private string exFExtremidades;
        private string exFGenital;
        /// <summary>
        /// A third nullable client key, besides idCliente and idClienteRelacionado.
        /// </summary>
        private Nullable<int> idCliente2;
        private string exFIndiceMasa;
        /// <summary>
        /// Boolean flags start false on a new instance, so a flag that was never set reads the same
        /// as one that was cleared.
        /// </summary>
        private bool desPolvoCasero;
        private bool desEstres;
        private bool desDrogas;
        private bool desEjercicio;
        private bool desHumedad;
        private bool desAltasResp;
        private bool indicadorSeccion7;
        /// <summary>
        /// Free-text companion to the flags above, null until assigned.
        /// </summary>
        private string otrosDesencadenantes;
        /// <summary>
        /// Another block of flags with free-text fields between them; the flags default to false
        /// and the text fields to null.
        /// </summary>
        private bool ecoCasa;
        private bool ecoApto;
        private string ecoOtroVivienda;
        private bool ecoCompartido;
        private bool ecoColchon;
        private bool ecoAlmohadas;
        private string ecoOtroDormitorio;
        private bool ecoPerro;
        private bool ecoGato;
        private bool ecoPaloma;
        private string ecoOtrosAnimales;
        private bool ecoTapetes;
        private bool ecoCobijas;
        private bool ecoCortinas;
        private bool ecoHumoTabaco;
        private bool ecoDesodAmb;
        private bool ecoPolvoApre;
        private bool ecoHabHumedo;
        private string ecoOtrosInhalantes;
        private string ecoOtrosContFrec;
        /// <summary>
        /// Same layout: the flags default to false and the two text fields to null.
        /// </summary>
        private bool croSenoMaterno;
        private bool croCitricos;
        private bool croCereales;
        private bool croHuevo;
        private bool croCarne;
        private bool croAversAlimentaria;
        private bool croPrefAlimentaria;
        private string croOtrasLeches;
        private string croOtrosAblactacion;
        /// <summary>
        /// Two references into the contacts table. The key setters above match the first against
        /// IdContacto and the second against IdResponsable, both by the contact's IdContacto.
        /// </summary>
        private Clientes_Contactos clientes_Contactos;
        private Clientes_Contactos clientes_Contactos1;
        /// <summary>
        /// Three client references. The key setters above check Clientes against IdCliente and
        /// Clientes1 against IdCliente1.
        /// </summary>
        private Clientes clientes;
        private Clientes clientes1;
        private Clientes clientes2;
        /// <summary>
        /// Twenty-four unit reference fields. IdUnidadPeso checks the first three. The document's
        /// sync methods keep four of them (no suffix and suffixes 1 to 3) two-sided with the unit's
        /// matching list.
        /// </summary>
        private Inventarios_Unidades inventarios_Unidades;
        private Inventarios_Unidades inventarios_Unidades1;
        private Inventarios_Unidades inventarios_Unidades2;
        private Inventarios_Unidades inventarios_Unidades3;
        private Inventarios_Unidades inventarios_Unidades4;
        private Inventarios_Unidades inventarios_Unidades5;
        private Inventarios_Unidades inventarios_Unidades6;
        private Inventarios_Unidades inventarios_Unidades7;
        private Inventarios_Unidades inventarios_Unidades8;
        private Inventarios_Unidades inventarios_Unidades9;
        private Inventarios_Unidades inventarios_Unidades10;
        private Inventarios_Unidades inventarios_Unidades11;
        private Inventarios_Unidades inventarios_Unidades12;
        private Inventarios_Unidades inventarios_Unidades13;
        private Inventarios_Unidades inventarios_Unidades14;
        private Inventarios_Unidades inventarios_Unidades15;
        private Inventarios_Unidades inventarios_Unidades16;
        private Inventarios_Unidades inventarios_Unidades17;
        private Inventarios_Unidades inventarios_Unidades18;
        private Inventarios_Unidades inventarios_Unidades19;
        private Inventarios_Unidades inventarios_Unidades20;
        private Inventarios_Unidades inventarios_Unidades21;
        private Inventarios_Unidades inventarios_Unidades22;
        private Inventarios_Unidades inventarios_Unidades23;
        /// <summary>
        /// Child collections. The document's seven collection-changed handlers take exactly these
        /// seven item types and set or clear each child's Clientes_Historia_Clinica back-reference,
        /// returning early while deserializing.
        /// </summary>
        private TrackableCollection<Clientes_Historia_Clinica_Diagnostico> diagnoses;
        private TrackableCollection<Clientes_Historia_Clinica_Contactos> contactos;
        private TrackableCollection<Clientes_Historia_Clinica_Odontologia_Periodontograma> periodontalCharts;
        private TrackableCollection<Clientes_Historia_Clinica_Odontologia> dentalRecords;
        private TrackableCollection<Clientes_Historia_Clinica_Odontologia_DienteDet> dientesDetalle;
        private TrackableCollection<Clientes_Historia_Clinica_Evolucion> evoluciones;
        private TrackableCollection<Encabezados> encabezados;
        /// <summary>
        /// Delegate of type PropertyChangedEventHandler; null until a handler is stored in it.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;
        /// <summary>
        /// Change tracker reference; null on a new instance until it is assigned.
        /// </summary>
        private ObjectChangeTracker changeTracker;
        /// <summary>
        /// cargando suspends the clearing of mismatched references in the key setters while it is
        /// true.
        /// </summary>
        private bool cargando;
    }
}
