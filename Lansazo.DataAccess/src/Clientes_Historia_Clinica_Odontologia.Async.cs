/*
 * Stores two integer keys and a set of nullable short and string values as a serializable,
 * change-tracked entity. Each value sits in a private field behind a [DataMember] property. Its
 * setter acts only on a real change: it stores the value and calls OnPropertyChanged, which moves
 * the shared ChangeTracker to Modified unless the state is Added or Deleted, then raises
 * PropertyChanged. The link to a parent Clientes_Historia_Clinica is held twice, as the
 * IdHistoriaClinica key and as a navigation reference, and the two are kept in step. Setting the
 * reference runs FixupClientes_Historia_Clinica, which moves this object between parents'
 * Clientes_Historia_Clinica_Odontologia collections and copies the parent key, while setting a
 * mismatching key drops the reference. The OnDeserializing and OnDeserialized callbacks bracket
 * serializer loading with the IsDeserializing flag, which suspends that link upkeep, and turn
 * change tracking on once loading ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]

    public partial class Clientes_Historia_Clinica_Odontologia: IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        #region Instance Fields
        /// <summary>
        /// Own key of this record; unlike IdHistoriaClinica its setter has no tie to the navigation
        /// property, so changing it only notifies and marks the entity Modified.
        /// </summary>
        private int _IdHistoriaClinicaOdontologica;
        /// <summary>
        /// Foreign key to the parent record; outside deserialization it is kept equal to the
        /// referenced parent's IdHistoriaClinica, both by FixupClientes_Historia_Clinica and by the
        /// IdHistoriaClinica setter.
        /// </summary>
        private int _IdHistoriaClinica;
        /// <summary>
        /// The Nullable&lt;short&gt; fields from here on are optional values where null means
        /// nothing recorded; the lifted != used by the setters treats null and 0 as different, so
        /// changing null to 0 is a change and is notified.
        /// </summary>
        private Nullable<short> _ExELabioSuperior;
        private Nullable<short> _ExELabioInferior;
        private Nullable<short> _ExEComisuras;
        private Nullable<short> _ExEMucosaOral;
        private Nullable<short> _ExEFrenillo;
        private Nullable<short> _ExEPaladar;
        private Nullable<short> _ExEOrofaringe;
        private Nullable<short> _ExELengua;
        private Nullable<short> _ExEPisoDeBoca;
        private Nullable<short> _ExERebordes;
        private Nullable<short> _ExEGSalivares;
        /// <summary>
        /// String fields are compared with the string != operator, which compares contents, so
        /// assigning equal text held in another instance is not a change, while null and the empty
        /// string do count as different.
        /// </summary>
        private String _ExEOtrosHallazgosTB;
        private Nullable<short> _ExEDolorMuscular;
        private Nullable<short> _ExEDolorArticular;
        private Nullable<short> _ExERuidoArticular;
        private Nullable<short> _ExEMalOclusion;
        private Nullable<short> _ExEDesviacion;
        private String _ExEOtrosHallazgosAO;
        private Nullable<short> _ExECambioDeForma;
        private Nullable<short> _ExECambioDeTamaño;
        private Nullable<short> _ExECambioDeNumero;
        private Nullable<short> _ExECambioDeColor;
        private Nullable<short> _ExECambioDePosicion;
        private Nullable<short> _ExEImpactados;
        private String _ExEOtrosHallazgosTD;
        private Nullable<short> _ExEAlteracionVitalidad;
        private Nullable<short> _ExEDolorPercusion;
        private Nullable<short> _ExEMovilidadDental;
        private Nullable<short> _ExESensibilidad;
        private Nullable<short> _ExEFistula;
        private Nullable<short> _ExEDienteTratado;
        private String _ExEOtrosHallazgosEP;
        private Nullable<short> _ExERespBucal;
        private Nullable<short> _ExESuccionDigital;
        private Nullable<short> _ExEEmpujeLingual;
        private Nullable<short> _ExEQueilofagia;
        private String _ExEOtros;
        private Nullable<short> _ExESangrado;
        private Nullable<short> _ExEExudado;
        private Nullable<short> _ExERestracciones;
        private Nullable<short> _ExEBolsasPeriodontales;
        private Nullable<short> _ExECalculos;
        private Nullable<short> _ExEAbsceso;
        private String _ExEOtrosHallazgosEPT;
        private Nullable<short> _ExEHigieneOral;
        private Nullable<short> _ExESedaDental;
        private Nullable<short> _ExEEnjuagueBucal;
        private Nullable<short> _ExEFrecuenciaDeCepillado;
        private String _ExEOtrosCual;
        private String _ExEObservaciones;
        /// <summary>
        /// Backing field of the navigation reference; write it only through the
        /// Clientes_Historia_Clinica property so the fixup runs and the parent's collection and the
        /// foreign key stay in step.
        /// </summary>
        private Clientes_Historia_Clinica _Clientes_Historia_Clinica;
        #endregion
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Shared by every setter. It updates the tracking state first and only then raises
        /// PropertyChanged, so handlers already see the new state. Only states other than Added and
        /// Deleted are overwritten: an Unchanged entity becomes Modified on its first edit, while
        /// an Added or Deleted one keeps its state through any number of edits. CallerMemberName
        /// would supply the caller's name if no argument were passed, but every setter here passes
        /// its name explicitly.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
        {
            // Reading ChangeTracker goes through the lazy getter, so this line never dereferences
            // a null tracker.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local before the null test means a handler removed on
            // another thread between the test and the call cannot leave a null delegate to invoke.
            System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit interface implementation: the event is reachable only through an
        /// INotifyPropertyChanged reference, such as the one data binding uses, and its accessors
        /// forward to the private _PropertyChanged event that OnPropertyChanged raises.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _PropertyChanged += value;

            }
            remove
            {
                _PropertyChanged -= value;
            }
        }
        /// <summary>
        /// Private backing event; it is not a [DataMember], so subscribers are not serialized and a
        /// deserialized copy starts with no handlers.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        #endregion

        /// <summary>
        /// Marked [DataMember], so the tracker and its state are written and read together with the
        /// entity's values.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the getter never returns null, even after null is assigned
                // through the setter; OnPropertyChanged and OnDeserializedMethod depend on this
                // when they dereference it.
                if (_ChangeTracker == null)
                {
                    _ChangeTracker = new ObjectChangeTracker();
                }
                return _ChangeTracker;
            }
            // Replaces the tracker outright, for example with one read by the serializer; nothing
            // from the previous tracker is carried over.
            set
            {
                _ChangeTracker = value;
            }
        }

        /// <summary>
        /// Backing field for the tracker; stays null until ChangeTracker is first read or a tracker
        /// is assigned.
        /// </summary>
        private ObjectChangeTracker _ChangeTracker;

        [DataMember()]
        public int IdHistoriaClinicaOdontologica
        {
            get
            {
                return _IdHistoriaClinicaOdontologica;
            }
            set
            {
                // This equality guard, repeated in every scalar setter, keeps a same-value
                // assignment from raising PropertyChanged or moving the entity to Modified.
                if (_IdHistoriaClinicaOdontologica != value)
                {
                    _IdHistoriaClinicaOdontologica = value;
                    OnPropertyChanged("IdHistoriaClinicaOdontologica");
                }
            }
        }
        [DataMember()]
        public int IdHistoriaClinica
        {
            get
            {
                return _IdHistoriaClinica;
            }
            set
            {
                if (_IdHistoriaClinica != value)
                {
                    // While IsDeserializing is true the consistency check is skipped, so a key
                    // read from the stream never clears a reference read in the same pass.
                    if (!IsDeserializing)
                    {
                        // A reference to a parent with a different key contradicts the new key, so
                        // it is dropped through the navigation setter, whose fixup removes this
                        // object from that parent's collection. Example: linked to a parent with
                        // key 5, setting IdHistoriaClinica to 7 clears the reference, detaches
                        // from parent 5, then stores 7. When the keys already match, as when the
                        // fixup copies the parent's key, nothing is cleared.
                        if (Clientes_Historia_Clinica != null && Clientes_Historia_Clinica.IdHistoriaClinica != value)
                        {
                            Clientes_Historia_Clinica = null;
                        }
                    }
                    // The key is stored only after the reference is cleared; the fixup for a null
                    // reference leaves the key alone, so the new value is not overwritten.
                    // PropertyChanged for Clientes_Historia_Clinica is raised before this one for
                    // IdHistoriaClinica.
                    _IdHistoriaClinica = value;
                    OnPropertyChanged("IdHistoriaClinica");
                }
            }
        }
        /// <summary>
        /// Every ExE* property from here to ExEObservaciones follows one pattern: the getter
        /// returns the field, and the setter stores and notifies only on a real change. There is no
        /// range check, so any short or null is accepted.
        /// </summary>
        [DataMember()]
        public Nullable<short> ExELabioSuperior
        {
            get
            {
                return _ExELabioSuperior;
            }
            set
            {
                if (_ExELabioSuperior != value)
                {
                    _ExELabioSuperior = value;
                    OnPropertyChanged("ExELabioSuperior");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExELabioInferior
        {
            get
            {
                return _ExELabioInferior;
            }
            set
            {
                if (_ExELabioInferior != value)
                {
                    _ExELabioInferior = value;
                    OnPropertyChanged("ExELabioInferior");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEComisuras
        {
            get
            {
                return _ExEComisuras;
            }
            set
            {
                if (_ExEComisuras != value)
                {
                    _ExEComisuras = value;
                    OnPropertyChanged("ExEComisuras");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEMucosaOral
        {
            get
            {
                return _ExEMucosaOral;
            }
            set
            {
                if (_ExEMucosaOral != value)
                {
                    _ExEMucosaOral = value;
                    OnPropertyChanged("ExEMucosaOral");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEFrenillo
        {
            get
            {
                return _ExEFrenillo;
            }
            set
            {
                if (_ExEFrenillo != value)
                {
                    _ExEFrenillo = value;
                    OnPropertyChanged("ExEFrenillo");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEPaladar
        {
            get
            {
                return _ExEPaladar;
            }
            set
            {
                if (_ExEPaladar != value)
                {
                    _ExEPaladar = value;
                    OnPropertyChanged("ExEPaladar");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEOrofaringe
        {
            get
            {
                return _ExEOrofaringe;
            }
            set
            {
                if (_ExEOrofaringe != value)
                {
                    _ExEOrofaringe = value;
                    OnPropertyChanged("ExEOrofaringe");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExELengua
        {
            get
            {
                return _ExELengua;
            }
            set
            {
                if (_ExELengua != value)
                {
                    _ExELengua = value;
                    OnPropertyChanged("ExELengua");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEPisoDeBoca
        {
            get
            {
                return _ExEPisoDeBoca;
            }
            set
            {
                if (_ExEPisoDeBoca != value)
                {
                    _ExEPisoDeBoca = value;
                    OnPropertyChanged("ExEPisoDeBoca");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExERebordes
        {
            get
            {
                return _ExERebordes;
            }
            set
            {
                if (_ExERebordes != value)
                {
                    _ExERebordes = value;
                    OnPropertyChanged("ExERebordes");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEGSalivares
        {
            get
            {
                return _ExEGSalivares;
            }
            set
            {
                if (_ExEGSalivares != value)
                {
                    _ExEGSalivares = value;
                    OnPropertyChanged("ExEGSalivares");
                }
            }
        }
        /// <summary>
        /// Free-text member; like the other String members it accepts null, empty or text of any
        /// length, and only a change in content marks the entity Modified.
        /// </summary>
        [DataMember()]
        public String ExEOtrosHallazgosTB
        {
            get
            {
                return _ExEOtrosHallazgosTB;
            }
            set
            {
                if (_ExEOtrosHallazgosTB != value)
                {
                    _ExEOtrosHallazgosTB = value;
                    OnPropertyChanged("ExEOtrosHallazgosTB");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEDolorMuscular
        {
            get
            {
                return _ExEDolorMuscular;
            }
            set
            {
                if (_ExEDolorMuscular != value)
                {
                    _ExEDolorMuscular = value;
                    OnPropertyChanged("ExEDolorMuscular");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEDolorArticular
        {
            get
            {
                return _ExEDolorArticular;
            }
            set
            {
                if (_ExEDolorArticular != value)
                {
                    _ExEDolorArticular = value;
                    OnPropertyChanged("ExEDolorArticular");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExERuidoArticular
        {
            get
            {
                return _ExERuidoArticular;
            }
            set
            {
                if (_ExERuidoArticular != value)
                {
                    _ExERuidoArticular = value;
                    OnPropertyChanged("ExERuidoArticular");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEMalOclusion
        {
            get
            {
                return _ExEMalOclusion;
            }
            set
            {
                if (_ExEMalOclusion != value)
                {
                    _ExEMalOclusion = value;
                    OnPropertyChanged("ExEMalOclusion");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEDesviacion
        {
            get
            {
                return _ExEDesviacion;
            }
            set
            {
                if (_ExEDesviacion != value)
                {
                    _ExEDesviacion = value;
                    OnPropertyChanged("ExEDesviacion");
                }
            }
        }
        [DataMember()]
        public String ExEOtrosHallazgosAO
        {
            get
            {
                return _ExEOtrosHallazgosAO;
            }
            set
            {
                if (_ExEOtrosHallazgosAO != value)
                {
                    _ExEOtrosHallazgosAO = value;
                    OnPropertyChanged("ExEOtrosHallazgosAO");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExECambioDeForma
        {
            get
            {
                return _ExECambioDeForma;
            }
            set
            {
                if (_ExECambioDeForma != value)
                {
                    _ExECambioDeForma = value;
                    OnPropertyChanged("ExECambioDeForma");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExECambioDeTamaño
        {
            get
            {
                return _ExECambioDeTamaño;
            }
            set
            {
                if (_ExECambioDeTamaño != value)
                {
                    _ExECambioDeTamaño = value;
                    OnPropertyChanged("ExECambioDeTamaño");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExECambioDeNumero
        {
            get
            {
                return _ExECambioDeNumero;
            }
            set
            {
                if (_ExECambioDeNumero != value)
                {
                    _ExECambioDeNumero = value;
                    OnPropertyChanged("ExECambioDeNumero");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExECambioDeColor
        {
            get
            {
                return _ExECambioDeColor;
            }
            set
            {
                if (_ExECambioDeColor != value)
                {
                    _ExECambioDeColor = value;
                    OnPropertyChanged("ExECambioDeColor");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExECambioDePosicion
        {
            get
            {
                return _ExECambioDePosicion;
            }
            set
            {
                if (_ExECambioDePosicion != value)
                {
                    _ExECambioDePosicion = value;
                    OnPropertyChanged("ExECambioDePosicion");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEImpactados
        {
            get
            {
                return _ExEImpactados;
            }
            set
            {
                if (_ExEImpactados != value)
                {
                    _ExEImpactados = value;
                    OnPropertyChanged("ExEImpactados");
                }
            }
        }
        [DataMember()]
        public String ExEOtrosHallazgosTD
        {
            get
            {
                return _ExEOtrosHallazgosTD;
            }
            set
            {
                if (_ExEOtrosHallazgosTD != value)
                {
                    _ExEOtrosHallazgosTD = value;
                    OnPropertyChanged("ExEOtrosHallazgosTD");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEAlteracionVitalidad
        {
            get
            {
                return _ExEAlteracionVitalidad;
            }
            set
            {
                if (_ExEAlteracionVitalidad != value)
                {
                    _ExEAlteracionVitalidad = value;
                    OnPropertyChanged("ExEAlteracionVitalidad");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEDolorPercusion
        {
            get
            {
                return _ExEDolorPercusion;
            }
            set
            {
                if (_ExEDolorPercusion != value)
                {
                    _ExEDolorPercusion = value;
                    OnPropertyChanged("ExEDolorPercusion");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEMovilidadDental
        {
            get
            {
                return _ExEMovilidadDental;
            }
            set
            {
                if (_ExEMovilidadDental != value)
                {
                    _ExEMovilidadDental = value;
                    OnPropertyChanged("ExEMovilidadDental");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExESensibilidad
        {
            get
            {
                return _ExESensibilidad;
            }
            set
            {
                if (_ExESensibilidad != value)
                {
                    _ExESensibilidad = value;
                    OnPropertyChanged("ExESensibilidad");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEFistula
        {
            get
            {
                return _ExEFistula;
            }
            set
            {
                if (_ExEFistula != value)
                {
                    _ExEFistula = value;
                    OnPropertyChanged("ExEFistula");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEDienteTratado
        {
            get
            {
                return _ExEDienteTratado;
            }
            set
            {
                if (_ExEDienteTratado != value)
                {
                    _ExEDienteTratado = value;
                    OnPropertyChanged("ExEDienteTratado");
                }
            }
        }
        [DataMember()]
        public String ExEOtrosHallazgosEP
        {
            get
            {
                return _ExEOtrosHallazgosEP;
            }
            set
            {
                if (_ExEOtrosHallazgosEP != value)
                {
                    _ExEOtrosHallazgosEP = value;
                    OnPropertyChanged("ExEOtrosHallazgosEP");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExERespBucal
        {
            get
            {
                return _ExERespBucal;
            }
            set
            {
                if (_ExERespBucal != value)
                {
                    _ExERespBucal = value;
                    OnPropertyChanged("ExERespBucal");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExESuccionDigital
        {
            get
            {
                return _ExESuccionDigital;
            }
            set
            {
                if (_ExESuccionDigital != value)
                {
                    _ExESuccionDigital = value;
                    OnPropertyChanged("ExESuccionDigital");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEEmpujeLingual
        {
            get
            {
                return _ExEEmpujeLingual;
            }
            set
            {
                if (_ExEEmpujeLingual != value)
                {
                    _ExEEmpujeLingual = value;
                    OnPropertyChanged("ExEEmpujeLingual");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEQueilofagia
        {
            get
            {
                return _ExEQueilofagia;
            }
            set
            {
                if (_ExEQueilofagia != value)
                {
                    _ExEQueilofagia = value;
                    OnPropertyChanged("ExEQueilofagia");
                }
            }
        }
        [DataMember()]
        public String ExEOtros
        {
            get
            {
                return _ExEOtros;
            }
            set
            {
                if (_ExEOtros != value)
                {
                    _ExEOtros = value;
                    OnPropertyChanged("ExEOtros");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExESangrado
        {
            get
            {
                return _ExESangrado;
            }
            set
            {
                if (_ExESangrado != value)
                {
                    _ExESangrado = value;
                    OnPropertyChanged("ExESangrado");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEExudado
        {
            get
            {
                return _ExEExudado;
            }
            set
            {
                if (_ExEExudado != value)
                {
                    _ExEExudado = value;
                    OnPropertyChanged("ExEExudado");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExERestracciones
        {
            get
            {
                return _ExERestracciones;
            }
            set
            {
                if (_ExERestracciones != value)
                {
                    _ExERestracciones = value;
                    OnPropertyChanged("ExERestracciones");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEBolsasPeriodontales
        {
            get
            {
                return _ExEBolsasPeriodontales;
            }
            set
            {
                if (_ExEBolsasPeriodontales != value)
                {
                    _ExEBolsasPeriodontales = value;
                    OnPropertyChanged("ExEBolsasPeriodontales");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExECalculos
        {
            get
            {
                return _ExECalculos;
            }
            set
            {
                if (_ExECalculos != value)
                {
                    _ExECalculos = value;
                    OnPropertyChanged("ExECalculos");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEAbsceso
        {
            get
            {
                return _ExEAbsceso;
            }
            set
            {
                if (_ExEAbsceso != value)
                {
                    _ExEAbsceso = value;
                    OnPropertyChanged("ExEAbsceso");
                }
            }
        }
        [DataMember()]
        public String ExEOtrosHallazgosEPT
        {
            get
            {
                return _ExEOtrosHallazgosEPT;
            }
            set
            {
                if (_ExEOtrosHallazgosEPT != value)
                {
                    _ExEOtrosHallazgosEPT = value;
                    OnPropertyChanged("ExEOtrosHallazgosEPT");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEHigieneOral
        {
            get
            {
                return _ExEHigieneOral;
            }
            set
            {
                if (_ExEHigieneOral != value)
                {
                    _ExEHigieneOral = value;
                    OnPropertyChanged("ExEHigieneOral");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExESedaDental
        {
            get
            {
                return _ExESedaDental;
            }
            set
            {
                if (_ExESedaDental != value)
                {
                    _ExESedaDental = value;
                    OnPropertyChanged("ExESedaDental");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEEnjuagueBucal
        {
            get
            {
                return _ExEEnjuagueBucal;
            }
            set
            {
                if (_ExEEnjuagueBucal != value)
                {
                    _ExEEnjuagueBucal = value;
                    OnPropertyChanged("ExEEnjuagueBucal");
                }
            }
        }
        [DataMember()]
        public Nullable<short> ExEFrecuenciaDeCepillado
        {
            get
            {
                return _ExEFrecuenciaDeCepillado;
            }
            set
            {
                if (_ExEFrecuenciaDeCepillado != value)
                {
                    _ExEFrecuenciaDeCepillado = value;
                    OnPropertyChanged("ExEFrecuenciaDeCepillado");
                }
            }
        }
        [DataMember()]
        public String ExEOtrosCual
        {
            get
            {
                return _ExEOtrosCual;
            }
            set
            {
                if (_ExEOtrosCual != value)
                {
                    _ExEOtrosCual = value;
                    OnPropertyChanged("ExEOtrosCual");
                }
            }
        }
        /// <summary>
        /// Last scalar member; a change to it, like the others, reaches OnPropertyChanged and so
        /// the shared tracker.
        /// </summary>
        [DataMember()]
        public String ExEObservaciones
        {
            get
            {
                return _ExEObservaciones;
            }
            set
            {
                if (_ExEObservaciones != value)
                {
                    _ExEObservaciones = value;
                    OnPropertyChanged("ExEObservaciones");
                }
            }
        }

        #region Navigation Properties
        /// <summary>
        /// Marked [DataMember]. Because the class uses DataContract(IsReference = true), the
        /// serializer writes this object once and refers back to it afterwards, so a cycle through
        /// the parent's collection back to this object ends in a reference instead of endless
        /// nesting.
        /// </summary>
        [DataMember]
        public Clientes_Historia_Clinica Clientes_Historia_Clinica
        {
            get
            {
                return _Clientes_Historia_Clinica;
            }
            set
            {
                // ReferenceEquals decides what counts as a change, so only assigning a different
                // instance runs the fixup, even when that instance holds equal data.
                if (!ReferenceEquals(_Clientes_Historia_Clinica, value))
                {
                    // The old parent is captured before the field is overwritten because the fixup
                    // needs it to detach this object, while it reads the new parent through the
                    // property.
                    var previousValue = _Clientes_Historia_Clinica;
                    _Clientes_Historia_Clinica = value;
                    // The fixup runs before the notification, so PropertyChanged handlers see the
                    // collections and IdHistoriaClinica already updated. Any key change raises its
                    // own notification first.
                    FixupClientes_Historia_Clinica(previousValue);
                    OnPropertyChanged("Clientes_Historia_Clinica");
                }
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the
        /// IdHistoriaClinica setter and FixupClientes_Historia_Clinica read it to leave links
        /// untouched while members are filled in. The private setter means only these callbacks
        /// change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Called by the serializer before any member is read; with the flag set, any setter it
        /// calls still stores and notifies but skips navigation upkeep.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// Called after all members are read. The flag is cleared first so later edits again keep
        /// key and reference in step, then change tracking is enabled through the lazy getter,
        /// which creates a tracker if none was read.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Brings both sides of the parent link into agreement after the reference changes, given
        /// the parent that was replaced.
        /// </summary>
        private void FixupClientes_Historia_Clinica(Clientes_Historia_Clinica previousValue)
        {
            // During deserialization it returns at once, leaving collections and key exactly as
            // read from the stream.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains test makes removal conditional: a previous parent that does not list
            // this object is left alone, and a null previous value, as when the link is first set,
            // skips this step.
            if (previousValue != null && previousValue.Clientes_Historia_Clinica_Odontologia.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica_Odontologia.Remove(this);
            }
            // Reads the new parent through the property, which already holds the assigned value;
            // when it is null, as when the IdHistoriaClinica setter clears it, nothing is added
            // and the key keeps its value.
            if (Clientes_Historia_Clinica != null)
            {
                // Adding this object to the parent's collection and copying the parent's key makes
                // reference and foreign key agree. Example: assigning a parent with key 12 to an
                // object holding key 3 adds the object to that parent's collection and sets
                // IdHistoriaClinica to 12. Because the keys then match, that setter does not clear
                // the reference it was called from.
                Clientes_Historia_Clinica.Clientes_Historia_Clinica_Odontologia.Add(this);
                IdHistoriaClinica = Clientes_Historia_Clinica.IdHistoriaClinica;
            }
        }
        #endregion

    }
}
