/*
 * Holds one grouping record (id, code, name, active flag and note) plus the collection of
 * Inventarios items that belong to it, serialized by data contract with object references kept.
 * Every scalar setter writes only on a real change and then calls OnPropertyChanged. That call
 * marks the ChangeTracker state Modified unless it is Added or Deleted, then raises
 * PropertyChanged. The collection's CollectionChanged event feeds FixupInventarios, which keeps
 * each item's Inventarios_Agrup2 back-reference in step with membership. Fixup is skipped between
 * the OnDeserializing and OnDeserialized callbacks, and change tracking is switched on afterwards.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    

    [DataContract(IsReference = true)]
    public partial class Inventarios_Agrup2: IObjectWithEstate, INotifyPropertyChanged
    {
        // Primitive Properties
        [DataMember]
        public int IdAgrup2
        {
            get { return _idAgrup2; }
            set
            {
                // Assigning the value already held raises no event and leaves the tracker state as
                // it was.
                if (_idAgrup2 != value)
                {
                    _idAgrup2 = value;
                    OnPropertyChanged("IdAgrup2");
                }
            }
        }
        private int _idAgrup2;
    
        [DataMember]
        public string CodigoAgrup2
        {
            get { return _codigoAgrup2; }
            set
            {
                // String != compares content, so reassigning an equal string is not treated as a
                // change.
                if (_codigoAgrup2 != value)
                {
                    _codigoAgrup2 = value;
                    OnPropertyChanged("CodigoAgrup2");
                }
            }
        }
        private string _codigoAgrup2;
    
        [DataMember]
        public string NomAgrup2
        {
            get { return _nomAgrup2; }
            set
            {
                if (_nomAgrup2 != value)
                {
                    _nomAgrup2 = value;
                    OnPropertyChanged("NomAgrup2");
                }
            }
        }
        private string _nomAgrup2;
    
        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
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
            get { return _nota; }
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

        // Navigation Properties
        [DataMember]
        public TrackableCollection<Inventarios> Inventarios
        {
            get
            {
                // Created on first read so callers never get null; the handler is attached at
                // creation, so items added through this getter are linked back at once.
                if (_inventarios == null)
                {
                    _inventarios = new TrackableCollection<Inventarios>();
                    _inventarios.CollectionChanged += FixupInventarios;
                }
                return _inventarios;
            }
            set
            {
                // The handler is detached from the old collection before the swap, so later
                // changes to a collection no longer held here do not relink items to this group;
                // fixup runs only on later CollectionChanged events of the new collection.
                if (!ReferenceEquals(_inventarios, value))
                {
                    if (_inventarios != null)
                    {
                        _inventarios.CollectionChanged -= FixupInventarios;
                    }
                    _inventarios = value;
                    if (_inventarios != null)
                    {
                        _inventarios.CollectionChanged += FixupInventarios;
                    }
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private TrackableCollection<Inventarios> _inventarios;
    #region ChangeTracking
    
        #region INotifyPropertyChanged
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // An Added or Deleted entity keeps its state through edits; any other state becomes
            // Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
    
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot lead to invoking null.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so handlers can only subscribe through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ObjectState
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first use when none was assigned or deserialized.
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
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the fixup method
        /// checks it so membership changes made while the graph is rebuilt are not echoed into
        /// back-references.
        /// </summary>
        protected Boolean IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after deserialization finishes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    
        #region Association Fixup
        private void FixupInventarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Each added item is pointed at this group, e.g. adding item x to g.Inventarios
                // sets x.Inventarios_Agrup2 to g.
                foreach (Inventarios item in e.NewItems)
                {
                    item.Inventarios_Agrup2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Inventarios item in e.OldItems)
                {
                    // A removed item is cleared only if it still refers to this group, so an item
                    // that has already been moved to another group keeps its new link.
                    if (ReferenceEquals(item.Inventarios_Agrup2, this))
                    {
                        item.Inventarios_Agrup2 = null;
                    }
                }
            }
        }
        #endregion
    #endregion
    }
}
#pragma warning restore 1591
