/*
 * Holds one Nomina_Bases row as a serializable entity that records its own edit state and keeps
 * both sides of its one-to-many links in step. Each scalar setter acts only when the value really
 * differs: it marks the ChangeTracker Modified and notifies listeners through OnPropertyChanged.
 * The two child collections are created on first read and watched, so adding a child points that
 * child back at this row and removing it clears that link. While deserialization is under way the
 * watchers do nothing, and the links stay exactly as they arrive.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_Bases with its links. IsReference keeps one instance per row when it is
    /// reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Bases : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdBase
        {
            get { return _idBase; }
            set
            {
                // Equal values return early, so reassigning the same id neither marks the row
                // Modified nor raises PropertyChanged.
                if (_idBase != value)
                {
                    _idBase = value;
                    OnPropertyChanged("IdBase");
                }
            }
        }
        private int _idBase;

        [DataMember]
        public string NomBase
        {
            get { return _nomBase; }
            set
            {
                if (_nomBase != value)
                {
                    _nomBase = value;
                    OnPropertyChanged("NomBase");
                }
            }
        }
        private string _nomBase;

        [DataMember]
        public bool EsSistema
        {
            get { return _esSistema; }
            set
            {
                if (_esSistema != value)
                {
                    _esSistema = value;
                    OnPropertyChanged("EsSistema");
                }
            }
        }
        private bool _esSistema;

        #endregion
        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Nomina_BasesItems> Nomina_BasesItems
        {
            get
            {
                // Created on first read, so the getter never returns null. The handler is attached
                // at once, so every later Add or Remove is fixed up.
                if (_nomina_BasesItems == null)
                {
                    _nomina_BasesItems = new TrackableCollection<Nomina_BasesItems>();
                    _nomina_BasesItems.CollectionChanged += FixupNomina_BasesItems;
                }
                return _nomina_BasesItems;
            }
            set
            {
                // Assigning the same instance does nothing. The old collection is unhooked, so
                // later edits to it no longer touch this row. Items already inside a newly
                // assigned collection are not relinked, because only later changes raise
                // CollectionChanged.
                if (!ReferenceEquals(_nomina_BasesItems, value))
                {
                    if (_nomina_BasesItems != null)
                    {
                        _nomina_BasesItems.CollectionChanged -= FixupNomina_BasesItems;
                    }
                    _nomina_BasesItems = value;
                    if (_nomina_BasesItems != null)
                    {
                        _nomina_BasesItems.CollectionChanged += FixupNomina_BasesItems;
                    }
                    OnPropertyChanged("Nomina_BasesItems");
                }
            }
        }
        private TrackableCollection<Nomina_BasesItems> _nomina_BasesItems;

        [DataMember]
        public TrackableCollection<Nomina_Configuracion> Nomina_Configuracion
        {
            get
            {
                if (_nomina_Configuracion == null)
                {
                    _nomina_Configuracion = new TrackableCollection<Nomina_Configuracion>();
                    _nomina_Configuracion.CollectionChanged += FixupNomina_Configuracion;
                }
                return _nomina_Configuracion;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Configuracion, value))
                {
                    if (_nomina_Configuracion != null)
                    {
                        _nomina_Configuracion.CollectionChanged -= FixupNomina_Configuracion;
                    }
                    _nomina_Configuracion = value;
                    if (_nomina_Configuracion != null)
                    {
                        _nomina_Configuracion.CollectionChanged += FixupNomina_Configuracion;
                    }
                    OnPropertyChanged("Nomina_Configuracion");
                }
            }
        }
        private TrackableCollection<Nomina_Configuracion> _nomina_Configuracion;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// A row in state Added or Deleted keeps that state, so a later edit never turns an insert
        /// or a delete into an update. Every other state, Unchanged included, becomes Modified. The
        /// event is raised after the state is set, so listeners see the new state.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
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
        /// Listeners can subscribe only through an INotifyPropertyChanged reference, because the
        /// backing event is private.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so OnPropertyChanged can always use it. Assigning null
                // makes the next read create a fresh tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, both fixup handlers return at once, so children that are
            // only partly filled in are not relinked or removed.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared first. Tracking is turned on only after the whole object has
            // been read.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupNomina_BasesItems(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Each added item gets this row as its parent. The item's setter then finds itself
                // already in this collection, so it does not add itself again, and it copies this
                // IdBase into the item. Example: adding an item with IdBase 0 to a row whose
                // IdBase is 5 leaves the item with IdBase 5.
                foreach (Nomina_BasesItems item in e.NewItems)
                {
                    item.Nomina_Bases = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_BasesItems item in e.OldItems)
                {
                    // Only a link that still points here is cleared. An item that has already
                    // moved to another row keeps its new parent.
                    if (ReferenceEquals(item.Nomina_Bases, this))
                    {
                        item.Nomina_Bases = null;
                    }
                }
            }
        }

        private void FixupNomina_Configuracion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Same pattern as for the items collection, applied to Nomina_Configuracion
                // children.
                foreach (Nomina_Configuracion item in e.NewItems)
                {
                    item.Nomina_Bases = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Configuracion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Bases, this))
                    {
                        item.Nomina_Bases = null;
                    }
                }
            }
        }

        #endregion
    }
}
