/*
 * Holds one grouping record that is serialized as a data contract with object references kept,
 * raises property-change notifications, and marks its change tracker as Modified when any property
 * actually changes. The child collection is created lazily and watched for changes: items added to
 * it get their back-reference pointed at this group, and items removed have it cleared. The
 * deserialization hooks raise IsDeserializing so that this back-reference fixup is skipped while
 * the serializer fills the collection. Change tracking is switched on only once loading is
 * finished.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;

    #region POCO Class: Reparacion_Automotores_Agrup
    [DataContract(IsReference=true)]
    public class Reparacion_Automotores_Agrup: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdAgrup
        {
            get
            {
                return _idAgrup;
            }
            set
            {
                // Writing the value the property already holds does nothing, so the tracker is not
                // marked Modified and no event fires.
                if (_idAgrup != value)
                {
                    _idAgrup = value;
                    OnPropertyChanged("IdAgrup");
                }
            }
        }
        private int _idAgrup;

        [DataMember]
        public string CodigoAgrup
        {
            get
            {
                return _codigoAgrup;
            }
            set
            {
                // For strings, != compares content, so assigning an equal string that comes from
                // elsewhere still counts as no change.
                if (_codigoAgrup != value)
                {
                    _codigoAgrup = value;
                    OnPropertyChanged("CodigoAgrup");
                }
            }
        }
        private string _codigoAgrup;

        [DataMember]
        public string NomAgrup
        {
            get
            {
                return _nomAgrup;
            }
            set
            {
                if (_nomAgrup != value)
                {
                    _nomAgrup = value;
                    OnPropertyChanged("NomAgrup");
                }
            }
        }
        private string _nomAgrup;

        [DataMember]
        public bool EsActivo
        {
            get
            {
                return _esActivo;
            }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esActivo;

        [DataMember]
        public string Nota
        {
            get
            {
                return _nota;
            }
            set
            {
                if (_nota != value)
                {
                    _nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _nota;
    
        #endregion

        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Reparacion_Automotores> Reparacion_Automotores
        {
            get
            {
                // The collection is created on first read and hooked to the fixup, so callers
                // never get null.
                if (_reparacion_Automotores == null)
                {
                    _reparacion_Automotores = new TrackableCollection<Reparacion_Automotores>();
                    _reparacion_Automotores.CollectionChanged += Fixup_Reparacion_Automotores;
                }
                return _reparacion_Automotores;
            }
            set
            {
                // When the collection is replaced, the handler moves with it: the old one is
                // unhooked, so its later edits no longer touch the children. Items already in the
                // new collection are not fixed up, because only later changes fire the event.
                // Assigning null leaves the field null until the next read creates an empty
                // collection.
                if (!ReferenceEquals(_reparacion_Automotores, value))
                {
                    if (_reparacion_Automotores != null)
                    {
                        _reparacion_Automotores.CollectionChanged -= Fixup_Reparacion_Automotores;
                    }
                    _reparacion_Automotores = value;
                    if (_reparacion_Automotores != null)
                    {
                        _reparacion_Automotores.CollectionChanged += Fixup_Reparacion_Automotores;
                    }
                    OnPropertyChanged("Reparacion_Automotores");
                }
            }
        }
        private TrackableCollection<Reparacion_Automotores> _reparacion_Automotores;

        #endregion

        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept. For example, a newly added group whose name is edited
            // stays Added. Any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Handlers can be attached only through an INotifyPropertyChanged reference, because the
        /// event is implemented explicitly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// The subscriber list is not part of the serialized data, so a deserialized copy starts
        /// with no listeners.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on demand, so OnPropertyChanged and OnDeserializedMethod
                // can use it even when none was assigned or deserialized.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// This method and OnDeserializedMethod bracket deserialization. While the flag is true,
        /// Fixup_Reparacion_Automotores returns at once.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after every member has been loaded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        private void Fixup_Reparacion_Automotores(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Reparacion_Automotores item in e.NewItems)
                {
                    item.Reparacion_Automotores_Agrup = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Reparacion_Automotores item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. A child that was
                    // already reassigned to another group keeps that link.
                    if (ReferenceEquals(item.Reparacion_Automotores_Agrup, this))
                    {
                        item.Reparacion_Automotores_Agrup = null;
                    }
                }
            }
        }

        #endregion

    }
    #endregion
    
}
