/*
 * Holds a ticket state with an id, a name, a flag and a collection of tickets, and is serialized
 * as a data contract that preserves object references. Each setter stores a value only when it
 * differs, then calls OnPropertyChanged. That call marks the ChangeTracker as Modified unless the
 * state is Added or Deleted, and then raises PropertyChanged. The Tickets collection is wired to
 * FixupTickets, so adding a ticket points that ticket back at this state, and removing it clears
 * the link. Fixup is skipped while deserializing, and change tracking is switched on once
 * deserialization ends.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    
    [DataContract(IsReference = true)]
    public partial class Tickets_Estados : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _idEstado;
        
        private string _nomEstado;
        
        private bool _esEspecial;
        
        private TrackableCollection<Tickets> _tickets;
        
        /// <summary>
        /// Explicit interface implementation, so subscribers reach it only through an
        /// INotifyPropertyChanged reference; handlers are kept in the private _propertyChanged
        /// event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        
        private event PropertyChangedEventHandler _propertyChanged;
        
        [DataMemberAttribute()]
        public int IdEstado
        {
            get
            {
                return _idEstado;
            }
            set
            {
                // An equal value changes nothing: setting IdEstado from 3 to 3 raises no event and
                // leaves the tracker state as it was.
                if ((_idEstado != value))
                {
                    _idEstado = value;
                    OnPropertyChanged("IdEstado");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomEstado
        {
            get
            {
                return _nomEstado;
            }
            set
            {
                if ((_nomEstado != value))
                {
                    _nomEstado = value;
                    OnPropertyChanged("NomEstado");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool EsEspecial
        {
            get
            {
                return _esEspecial;
            }
            set
            {
                if ((_esEspecial != value))
                {
                    _esEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }
        
        [DataMemberAttribute()]
        public TrackableCollection<Tickets> Tickets
        {
            get
            {
                // Created lazily on first read and hooked to FixupTickets at once, so even a
                // collection nobody assigned keeps each ticket's back-reference in step.
                if ((_tickets == null))
                {
                    _tickets = new TrackableCollection<Tickets>();
                    _tickets.CollectionChanged += FixupTickets;
                }
                return _tickets;
            }
            set
            {
                if ((_tickets != value))
                {
                    // Unhooks the old collection first; otherwise later edits to the discarded
                    // collection would still rewrite Tickets_Estados on its items. Assigning null
                    // is allowed, and the getter then builds a new empty collection.
                    if ((_tickets != null))
                    {
                        _tickets.CollectionChanged -= FixupTickets;
                    }
                    _tickets = value;
                    if ((_tickets != null))
                    {
                        _tickets.CollectionChanged += FixupTickets;
                    }
                    OnPropertyChanged("Tickets");
                }
            }
        }
        
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Keeps Added and Deleted as they are, so a new or removed entity is not turned into
            // Modified by a property edit; reading ChangeTracker here creates the tracker if there
            // is none.
            if ((ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted))
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        private ObjectChangeTracker _changeTracker;
        
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The setter accepts null, and the next read then creates a fresh tracker, so
                // callers never receive null.
                if ((_changeTracker == null))
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                this._changeTracker = value;
            }
        }
        
        private bool _isDeserializing;
        
        protected bool IsDeserializing
        {
            get
            {
                return _isDeserializing;
            }
            private set
            {
                _isDeserializing = value;
            }
        }
        
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before members are filled, so tickets added to the collection during loading
            // skip fixup.
            IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after every member has been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        private void FixupTickets(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While loading, the deserialized graph carries each ticket's link itself, so fixup
            // would only repeat it.
            if ((IsDeserializing))
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Tickets item in e.NewItems)
                {
                    item.Tickets_Estados = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Tickets item in e.OldItems)
                {
                    // Clears the link only if it still points here, so a ticket already moved to
                    // another state keeps its new state.
                    if ((item.Tickets_Estados == this))
                    {
                        item.Tickets_Estados = null;
                    }
                }
            }
        }
    }
}
