/*
 * Holds one zone record: its id, name, active flag and note, plus the collection of Clientes
 * assigned to it, serialized by reference through DataContract. Each property setter that sees a
 * real change calls OnPropertyChanged. That call moves the shared ChangeTracker to Modified unless
 * the record is Added or Deleted, then raises PropertyChanged. Adding to or removing from the
 * Clientes collection runs FixupClientes, which sets or clears each item's back-reference to this
 * zone. The deserialization callbacks keep fixup idle while the serializer loads, then switch
 * change tracking on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference=true)]
    public partial class Clientes_Zona2 : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        [DataMember()]
        public int IdZona2
        {
            get { return _idZona2; }
            set
            {
                // Setting the same id again is ignored, so it neither raises PropertyChanged nor
                // touches the tracker state.
                if (_idZona2 != value)
                {
                    _idZona2 = value;
                    OnPropertyChanged("IdZona2");
                }
            }
        }
        private int _idZona2;
    
        [DataMember()]
        public string NomZona2
        {
            get { return _nomZona2; }
            set
            {
                // String != compares content, so assigning an equal string changes nothing. Null
                // and an empty string count as different values.
                if (_nomZona2 != value)
                {
                    _nomZona2 = value;
                    OnPropertyChanged("NomZona2");
                }
            }
        }
        private string _nomZona2;
    
        [DataMember()]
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
    
        [DataMember()]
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

        #endregion
        #region Navigation Properties
    
        [DataMember()]
        public TrackableCollection<Clientes> Clientes
        {
            get
            {
                // Created lazily on first read, with the fixup handler attached at once so that
                // adds to it still set back-references. No PropertyChanged is raised for this
                // creation.
                if (_clientes == null)
                {
                    _clientes = new TrackableCollection<Clientes>();
                    _clientes.CollectionChanged += FixupClientes;
                }
                return _clientes;
            }
            set
            {
                // The handler moves from the old collection to the new one, so only the current
                // collection drives fixup. Items already inside the assigned collection are not
                // re-pointed; only later adds and removes are.
                if (!ReferenceEquals(_clientes, value))
                {
                    if (_clientes != null)
                    {
                        _clientes.CollectionChanged -= FixupClientes;
                    }
                    _clientes = value;
                    if (_clientes != null)
                    {
                        _clientes.CollectionChanged += FixupClientes;
                    }
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private TrackableCollection<Clientes> _clientes;

        #endregion

        #region INotifyPropertyChanged Members
    
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept as they are, so a new or removed record does not turn
            // into a plain update. Any other state becomes Modified, including for a Clientes
            // collection swap.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) ChangeTracker.State = ObjectState.Modified;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Declared explicitly, so callers reach the event only through the INotifyPropertyChanged
        /// interface; the private delegate below stores the handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
    
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        #endregion
    
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read, so reading it never yields null. Assigning null just makes
            // the next read create a fresh tracker.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before the serializer fills members, so collection changes made while loading
            // skip fixup.
            IsDeserializing = true;
        }
    
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Loading is complete here, so change tracking is switched on for the restored object.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #region Association Fixup
        private void FixupClientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped while loading, so items the serializer places in the collection are not
            // rewritten here.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    // Each added client is pointed at this zone. A client added twice is simply
                    // assigned the same zone again.
                    item.Clientes_Zona2 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    // Cleared only if the client still points here, so a client already assigned
                    // to another zone keeps that zone when it leaves this collection.
                    if (ReferenceEquals(item.Clientes_Zona2, this))
                    {
                        item.Clientes_Zona2 = null;
                    }
                }
            }
        }

        #endregion

    }
}
