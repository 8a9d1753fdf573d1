/*
 * Holds one range record as a serializable entity that tracks its own edits: a decimal band from
 * RangoIni to RangoFin, optional start and end dates, an active flag, PorcTarifa and two Col*Rete
 * values. Each property setter ignores writes of the current value. Otherwise it stores the value
 * and calls OnPropertyChanged, which marks the ChangeTracker Modified unless it is Added or
 * Deleted, then raises PropertyChanged. The tracker is created lazily and is serialized with the
 * entity, and tracking is switched on once deserialization finishes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;


namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true keeps object identity in the serialized graph, so an instance referenced
    /// twice is written once and read back as one shared object.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Rangos : IObjectWithEstate , INotifyPropertyChanged
    {
        

        #region Public Properties
        [DataMember]
        public int IdRango
        {
            get { return _idRango; }
            set
            {
                // Same-value writes return here, so they neither raise PropertyChanged nor mark
                // the entity Modified. For example, setting IdRango to 5 when it is already 5
                // leaves an Unchanged tracker untouched.
                if (_idRango == value) return;
                _idRango = value;
                OnPropertyChanged();
            }
        }
        private int _idRango;

        [DataMember]
        public string IdTipo
        {
            get { return _idTipo; }
            set
            {
                if (_idTipo == value) return;
                _idTipo = value;
                OnPropertyChanged();
            }
        }
        private string _idTipo;

        [DataMember]
        public Nullable<DateTime> FechaIni
        {
            get { return _fechaIni; }
            set
            {
                // Lifted nullable equality: two nulls compare equal and return early, while null
                // against a date counts as a change.
                if (_fechaIni == value) return;
                _fechaIni = value;
                OnPropertyChanged();
            }
        }
        private Nullable<DateTime> _fechaIni;

        [DataMember]
        public Nullable<DateTime> FechaFin
        {
            get { return _fechaFin; }
            set
            {
                if (_fechaFin == value) return;
                _fechaFin = value;
                OnPropertyChanged();
            }
        }
        private Nullable<DateTime> _fechaFin;

        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo == value) return;
                _esActivo = value;
                OnPropertyChanged();
            }
        }
        private bool _esActivo;

        [DataMember]
        public decimal RangoIni
        {
            get { return _rangoIni; }
            set
            {
                if (_rangoIni == value) return;
                _rangoIni = value;
                OnPropertyChanged();
            }
        }
        private decimal _rangoIni;

        [DataMember]
        public decimal RangoFin
        {
            get { return _rangoFin; }
            set
            {
                if (_rangoFin == value) return;
                _rangoFin = value;
                OnPropertyChanged();
            }
        }
        private decimal _rangoFin;

        [DataMember]
        public decimal PorcTarifa
        {
            get { return _porcTarifa; }
            set
            {
                if (_porcTarifa == value) return;
                _porcTarifa = value;
                OnPropertyChanged();
            }
        }
        private decimal _porcTarifa;

        [DataMember]
        public decimal Col1Rete
        {
            get { return _col1Rete; }
            set
            {
                if (_col1Rete == value) return;
                _col1Rete = value;
                OnPropertyChanged();
            }
        }
        private decimal _col1Rete;

        [DataMember]
        public decimal Col2Rete
        {
            get { return _col2Rete; }
            set
            {
                if (_col2Rete == value) return;
                _col2Rete = value;
                OnPropertyChanged();
            }
        }
        private decimal _col2Rete;
        
        #endregion
        #region Change Tracking
    
        #region Event

        /// <summary>
        /// Implemented explicitly over a private event, so handlers can be attached only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { PropertyChanged += value; } remove { PropertyChanged -= value; } }
        private event PropertyChangedEventHandler PropertyChanged;
    
    
        /// <summary>
        /// [CallerMemberName] fills propertyName with the calling setter's name, such as
        /// "RangoFin", so setters pass no argument.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are left alone so a new or removed entity keeps that state. Any
            // other state, such as Unchanged, becomes Modified on the first real change.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
    
            // The local copy keeps the null check and the call on the same delegate even if
            // handlers are removed in between.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        private ObjectChangeTracker _changeTracker;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation means a read never returns null, even for an object built with new or
            // received without a tracker.
            get
            {
                if (_changeTracker == null)
                    _changeTracker = new ObjectChangeTracker();
                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod.
        /// </summary>
        protected bool IsDeserializing {get; private set;}
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Runs after all members are populated, so it acts on the tracker that arrived with
            // the data, or on a fresh one if none did.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        
    
    #endregion
}
}
