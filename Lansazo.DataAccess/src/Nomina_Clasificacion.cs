/*
 * Holds one Nomina_Clasificacion row with five separate collections of Nomina_Items, each tied to
 * its own reference on the item. Nomina_Items pairs with Nomina_Clasificacion, Nomina_Items1 with
 * Nomina_Clasificacion1, and so on through 4. A change to one collection runs only its matching
 * fixup, which sets or clears that single reference and leaves the item's other four alone.
 * Primitive setters store a changed value and call OnPropertyChanged, which marks the row Modified
 * unless it is Added or Deleted. The serializer callbacks set IsDeserializing while the object
 * loads, so every fixup stays idle until the graph is complete.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_Clasificacion with its links. IsReference keeps one instance per row
    /// when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Nomina_Clasificacion : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdClasif
        {
            get { return _idClasif; }
            // Comparing first keeps a repeated write from touching the tracker or raising
            // PropertyChanged.
            set
            {
                if (_idClasif != value)
                {
                    _idClasif = value;
                    OnPropertyChanged("IdClasif");
                }
            }
        }
        private int _idClasif;

        [DataMember]
        public string NomClasif
        {
            get { return _nomClasif; }
            set
            {
                if (_nomClasif != value)
                {
                    _nomClasif = value;
                    OnPropertyChanged("NomClasif");
                }
            }
        }
        private string _nomClasif;

        [DataMember]
        public bool EsEspecial
        {
            get { return _esEspecial; }
            set
            {
                if (_esEspecial != value)
                {
                    _esEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }
        private bool _esEspecial;

        [DataMember]
        public bool EsUsuario
        {
            get { return _esUsuario; }
            set
            {
                if (_esUsuario != value)
                {
                    _esUsuario = value;
                    OnPropertyChanged("EsUsuario");
                }
            }
        }
        private bool _esUsuario;

        [DataMember]
        public System.Nullable<bool> EsTerceroPpal
        {
            get { return _esTerceroPpal; }
            set
            {
                // This is a lifted comparison of nullable values: null to false counts as a change
                // and raises the event, while null to null does not.
                if (_esTerceroPpal != value)
                {
                    _esTerceroPpal = value;
                    OnPropertyChanged("EsTerceroPpal");
                }
            }
        }
        private System.Nullable<bool> _esTerceroPpal;

        [DataMember]
        public bool EsNE
        {
            get { return _esNE; }
            set
            {
                if (_esNE != value)
                {
                    _esNE = value;
                    OnPropertyChanged("EsNE");
                }
            }
        }
        private bool _esNE;

        #endregion
        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Nomina_Items> Nomina_Items
        {
            // All five collection getters follow one pattern: create the collection on first read
            // and attach the fixup with the matching number. A caller adding to a fresh collection
            // therefore still gets the back reference set.
            get
            {
                if (_nomina_Items == null)
                {
                    _nomina_Items = new TrackableCollection<Nomina_Items>();
                    _nomina_Items.CollectionChanged += FixupNomina_Items;
                }
                return _nomina_Items;
            }
            // Swapping collections detaches FixupNomina_Items from the old one first, so later
            // edits to the discarded collection no longer touch any item's Nomina_Clasificacion.
            set
            {
                if (!ReferenceEquals(_nomina_Items, value))
                {
                    if (_nomina_Items != null)
                    {
                        _nomina_Items.CollectionChanged -= FixupNomina_Items;
                    }
                    _nomina_Items = value;
                    if (_nomina_Items != null)
                    {
                        _nomina_Items.CollectionChanged += FixupNomina_Items;
                    }
                    OnPropertyChanged("Nomina_Items");
                }
            }
        }
        private TrackableCollection<Nomina_Items> _nomina_Items;

        [DataMember]
        public TrackableCollection<Nomina_Items> Nomina_Items1
        {
            // This getter is wired to FixupNomina_Items1, not FixupNomina_Items. Pairing a
            // collection with another number's handler would set the wrong reference on the item.
            get
            {
                if (_nomina_Items1 == null)
                {
                    _nomina_Items1 = new TrackableCollection<Nomina_Items>();
                    _nomina_Items1.CollectionChanged += FixupNomina_Items1;
                }
                return _nomina_Items1;
            }
            // Items already present in an assigned collection raise no event, so their
            // Nomina_Clasificacion1 is left as it was.
            set
            {
                if (!ReferenceEquals(_nomina_Items1, value))
                {
                    if (_nomina_Items1 != null)
                    {
                        _nomina_Items1.CollectionChanged -= FixupNomina_Items1;
                    }
                    _nomina_Items1 = value;
                    if (_nomina_Items1 != null)
                    {
                        _nomina_Items1.CollectionChanged += FixupNomina_Items1;
                    }
                    OnPropertyChanged("Nomina_Items1");
                }
            }
        }
        private TrackableCollection<Nomina_Items> _nomina_Items1;

        [DataMember]
        public TrackableCollection<Nomina_Items> Nomina_Items2
        {
            // Created lazily like the others and hooked to FixupNomina_Items2; after a null is
            // assigned, the next read creates a new empty collection.
            get
            {
                if (_nomina_Items2 == null)
                {
                    _nomina_Items2 = new TrackableCollection<Nomina_Items>();
                    _nomina_Items2.CollectionChanged += FixupNomina_Items2;
                }
                return _nomina_Items2;
            }
            // Same handler swap as the other collection setters, keyed to FixupNomina_Items2.
            // PropertyChanged is raised only when a different instance is assigned.
            set
            {
                if (!ReferenceEquals(_nomina_Items2, value))
                {
                    if (_nomina_Items2 != null)
                    {
                        _nomina_Items2.CollectionChanged -= FixupNomina_Items2;
                    }
                    _nomina_Items2 = value;
                    if (_nomina_Items2 != null)
                    {
                        _nomina_Items2.CollectionChanged += FixupNomina_Items2;
                    }
                    OnPropertyChanged("Nomina_Items2");
                }
            }
        }
        private TrackableCollection<Nomina_Items> _nomina_Items2;

        [DataMember]
        public TrackableCollection<Nomina_Items> Nomina_Items3
        {
            // Bound to FixupNomina_Items3, so adds here write Nomina_Clasificacion3 only.
            get
            {
                if (_nomina_Items3 == null)
                {
                    _nomina_Items3 = new TrackableCollection<Nomina_Items>();
                    _nomina_Items3.CollectionChanged += FixupNomina_Items3;
                }
                return _nomina_Items3;
            }
            // The comparison is by reference, not content: assigning another collection holding
            // the same items still swaps handlers and marks the row Modified.
            set
            {
                if (!ReferenceEquals(_nomina_Items3, value))
                {
                    if (_nomina_Items3 != null)
                    {
                        _nomina_Items3.CollectionChanged -= FixupNomina_Items3;
                    }
                    _nomina_Items3 = value;
                    if (_nomina_Items3 != null)
                    {
                        _nomina_Items3.CollectionChanged += FixupNomina_Items3;
                    }
                    OnPropertyChanged("Nomina_Items3");
                }
            }
        }
        private TrackableCollection<Nomina_Items> _nomina_Items3;

        [DataMember]
        public TrackableCollection<Nomina_Items> Nomina_Items4
        {
            // The last of the five; the first read creates it with FixupNomina_Items4 attached.
            get
            {
                if (_nomina_Items4 == null)
                {
                    _nomina_Items4 = new TrackableCollection<Nomina_Items>();
                    _nomina_Items4.CollectionChanged += FixupNomina_Items4;
                }
                return _nomina_Items4;
            }
            // The handler is detached before it is attached, so it is never left on two
            // collections at once.
            set
            {
                if (!ReferenceEquals(_nomina_Items4, value))
                {
                    if (_nomina_Items4 != null)
                    {
                        _nomina_Items4.CollectionChanged -= FixupNomina_Items4;
                    }
                    _nomina_Items4 = value;
                    if (_nomina_Items4 != null)
                    {
                        _nomina_Items4.CollectionChanged += FixupNomina_Items4;
                    }
                    OnPropertyChanged("Nomina_Items4");
                }
            }
        }
        private TrackableCollection<Nomina_Items> _nomina_Items4;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Every setter here calls this with an explicit name. For example, when EsNE flips on a
        /// row that is neither Added nor Deleted, the row becomes Modified; an Added row stays
        /// Added.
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
        /// Subscribers attach through the explicit INotifyPropertyChanged implementation, and the
        /// handlers are kept in the private _propertyChanged event.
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
            // A read made before any assignment creates a tracker, so OnPropertyChanged can always
            // read State.
            get
            {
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

        /// <summary>
        /// The serializer calls this before any member is set; from here until OnDeserializedMethod
        /// all five fixups return at once.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The flag is cleared only after the whole object is filled, and then change tracking is
        /// enabled on the tracker.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupNomina_Items(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returning early while deserializing keeps the serializer's filling of the collection
            // from rewriting each item's reference.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Items item in e.NewItems)
                {
                    // Adding an item to this collection overwrites its Nomina_Clasificacion even
                    // if another classification held it. This method does not touch that other
                    // classification's collection.
                    item.Nomina_Clasificacion = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Items item in e.OldItems)
                {
                    // The identity check leaves untouched an item that has since been given
                    // another Nomina_Clasificacion.
                    if (ReferenceEquals(item.Nomina_Clasificacion, this))
                    {
                        item.Nomina_Clasificacion = null;
                    }
                }
            }
        }

        private void FixupNomina_Items1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Items item in e.NewItems)
                {
                    // Only Nomina_Clasificacion1 is set here. An item held in both Nomina_Items
                    // and Nomina_Items1 of one row points to that row through both references.
                    item.Nomina_Clasificacion1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Items item in e.OldItems)
                {
                    // Removing an item from Nomina_Items1 clears its Nomina_Clasificacion1 only if
                    // it still refers to this row.
                    if (ReferenceEquals(item.Nomina_Clasificacion1, this))
                    {
                        item.Nomina_Clasificacion1 = null;
                    }
                }
            }
        }

        private void FixupNomina_Items2(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Same guard as the other fixups: during loading, no item reference is written.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Items item in e.NewItems)
                {
                    // Example: adding item X to Nomina_Items2 sets X.Nomina_Clasificacion2 to this
                    // row and leaves X.Nomina_Clasificacion, 1, 3 and 4 unchanged.
                    item.Nomina_Clasificacion2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Items item in e.OldItems)
                {
                    // Removing X later clears X.Nomina_Clasificacion2 only when it still equals
                    // this row by reference.
                    if (ReferenceEquals(item.Nomina_Clasificacion2, this))
                    {
                        item.Nomina_Clasificacion2 = null;
                    }
                }
            }
        }

        private void FixupNomina_Items3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // NewItems and OldItems are each null when the event does not carry that side, so an
            // add runs only the first loop and a remove only the second.
            if (e.NewItems != null)
            {
                foreach (Nomina_Items item in e.NewItems)
                {
                    item.Nomina_Clasificacion3 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Items item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Clasificacion3, this))
                    {
                        item.Nomina_Clasificacion3 = null;
                    }
                }
            }
        }

        private void FixupNomina_Items4(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Guards against the serializer's filling of Nomina_Items4.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Items item in e.NewItems)
                {
                    item.Nomina_Clasificacion4 = this;
                }
            }
            // A replace event carries both lists, so the new item gets this row as
            // Nomina_Clasificacion4 before the old item loses it.
            if (e.OldItems != null)
            {
                foreach (Nomina_Items item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Clasificacion4, this))
                    {
                        item.Nomina_Clasificacion4 = null;
                    }
                }
            }
        }

        #endregion
    }
}
