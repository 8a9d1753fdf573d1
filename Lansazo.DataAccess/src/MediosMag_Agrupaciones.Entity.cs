/*
 * A self-tracking grouping row with four scalar columns and two collections of concept rows.
 * Scalar setters store a changed value and mark the row Modified through OnPropertyChanged. The
 * collections are created lazily, each with a fixup handler subscribed. When items are added or
 * removed, the handler sets or clears the item's own reference back to this grouping, so both
 * sides of the link agree. A collection setter moves that subscription from the old collection to
 * the new one. Navigation changes only raise PropertyChanged and leave the tracking state as it
 * is. The deserialization hooks pause fixup while a received graph is read and switch tracking on
 * afterwards.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// MediosMag_Agrupaciones in the form of its neighbours (Paises.cs): MediosMag_Agrupaciones.cs, where the class stands,
    /// hides its strings and constants (StringLookup, ConstantProvider) and stays out of the build.
    /// </summary>
    [DataContract(IsReference = true)]
    public class MediosMag_Agrupaciones : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdAgrup
        {
            get { return _idAgrup; }
            set
            {
                // A same-value write is ignored: no state change and no event.
                if (_idAgrup != value)
                {
                    _idAgrup = value;
                    OnPropertyChanged("IdAgrup");
                }
            }
        }
        private int _idAgrup;
    
        [DataMember]
        public string NomAgrup
        {
            get { return _nomAgrup; }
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
        public decimal ValorBase
        {
            get { return _valorBase; }
            set
            {
                // Decimal equality ignores scale, so setting 1.00m over 1.0m counts as no change.
                // The stored value keeps its old scale, and the row is not marked Modified.
                if (_valorBase != value)
                {
                    _valorBase = value;
                    OnPropertyChanged("ValorBase");
                }
            }
        }
        private decimal _valorBase;
    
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
        public TrackableCollection<MediosMag_ConceptosAgrupacion> MediosMag_ConceptosAgrupacion
        {
            get
            {
                // Subscribing at creation means that an item added to the collection returned by
                // the first read already gets its back reference set.
                if (_mediosMag_ConceptosAgrupacion == null)
                {
                    _mediosMag_ConceptosAgrupacion = new TrackableCollection<MediosMag_ConceptosAgrupacion>();
                    _mediosMag_ConceptosAgrupacion.CollectionChanged += FixupMediosMag_ConceptosAgrupacion;
                }
                return _mediosMag_ConceptosAgrupacion;
            }
            set
            {
                // Reassigning the same instance does nothing. Otherwise, the old collection is
                // unsubscribed first, so items later added to a collection this row no longer
                // holds don't point back at it.
                if (!ReferenceEquals(_mediosMag_ConceptosAgrupacion, value))
                {
                    if (_mediosMag_ConceptosAgrupacion != null)
                    {
                        _mediosMag_ConceptosAgrupacion.CollectionChanged -= FixupMediosMag_ConceptosAgrupacion;
                    }
                    _mediosMag_ConceptosAgrupacion = value;
                    // Null is accepted. The next read then creates and wires a new empty
                    // collection.
                    if (_mediosMag_ConceptosAgrupacion != null)
                    {
                        _mediosMag_ConceptosAgrupacion.CollectionChanged += FixupMediosMag_ConceptosAgrupacion;
                    }
                    // Replacing a collection raises the event under the navigation name but does
                    // not mark the row Modified.
                    OnNavigationPropertyChanged("MediosMag_ConceptosAgrupacion");
                }
            }
        }
        private TrackableCollection<MediosMag_ConceptosAgrupacion> _mediosMag_ConceptosAgrupacion;
    
        /// <summary>
        /// This is a second, separate link to the same concept type. Its fixup sets the item's
        /// MediosMag_Agrupaciones1, so one concept row can point to two different groupings through
        /// its two references.
        /// </summary>
        [DataMember]
        public TrackableCollection<MediosMag_ConceptosAgrupacion> MediosMag_ConceptosAgrupacion1
        {
            get
            {
                if (_mediosMag_ConceptosAgrupacion1 == null)
                {
                    _mediosMag_ConceptosAgrupacion1 = new TrackableCollection<MediosMag_ConceptosAgrupacion>();
                    _mediosMag_ConceptosAgrupacion1.CollectionChanged += FixupMediosMag_ConceptosAgrupacion1;
                }
                return _mediosMag_ConceptosAgrupacion1;
            }
            set
            {
                if (!ReferenceEquals(_mediosMag_ConceptosAgrupacion1, value))
                {
                    if (_mediosMag_ConceptosAgrupacion1 != null)
                    {
                        _mediosMag_ConceptosAgrupacion1.CollectionChanged -= FixupMediosMag_ConceptosAgrupacion1;
                    }
                    _mediosMag_ConceptosAgrupacion1 = value;
                    if (_mediosMag_ConceptosAgrupacion1 != null)
                    {
                        _mediosMag_ConceptosAgrupacion1.CollectionChanged += FixupMediosMag_ConceptosAgrupacion1;
                    }
                    OnNavigationPropertyChanged("MediosMag_ConceptosAgrupacion1");
                }
            }
        }
        private TrackableCollection<MediosMag_ConceptosAgrupacion> _mediosMag_ConceptosAgrupacion1;
    
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// The state rule is the same as for the scalar columns: Added and Deleted are kept, and
        /// any other state becomes Modified before the event is raised.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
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
        /// Unlike OnPropertyChanged, this does not touch ChangeTracker. Changing which collection
        /// is attached is not counted as an edit of the row.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// This getter never returns null: a missing tracker is created on first read, and
        /// assigning null only defers that.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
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
    
        /// <summary>
        /// This flag is read by both fixup handlers to skip link maintenance while the serializer
        /// fills the collections.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after the graph is fully read, so building the copy does not
            // count as edits and later changes do.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Added items are pointed at this grouping. A removed item is cleared only if it still
        /// points here. For example, if an item moves from grouping A to B and is added to B first,
        /// its link already names B when A's removal arrives, so A leaves it alone.
        /// </summary>
        private void FixupMediosMag_ConceptosAgrupacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While a graph is being read, the items' own references come from the data itself, so
            // the handler does not reassign them.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (MediosMag_ConceptosAgrupacion item in e.NewItems)
                {
                    item.MediosMag_Agrupaciones = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MediosMag_ConceptosAgrupacion item in e.OldItems)
                {
                    // The ReferenceEquals test keeps a removal from wiping out a link the item has
                    // already taken to another grouping.
                    if (ReferenceEquals(item.MediosMag_Agrupaciones, this))
                    {
                        item.MediosMag_Agrupaciones = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// This handler has the same rules as the first one but acts on MediosMag_Agrupaciones1.
        /// The two collections never update each other's reference.
        /// </summary>
        private void FixupMediosMag_ConceptosAgrupacion1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (MediosMag_ConceptosAgrupacion item in e.NewItems)
                {
                    item.MediosMag_Agrupaciones1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MediosMag_ConceptosAgrupacion item in e.OldItems)
                {
                    if (ReferenceEquals(item.MediosMag_Agrupaciones1, this))
                    {
                        item.MediosMag_Agrupaciones1 = null;
                    }
                }
            }
        }
    
        #endregion
    }
}
