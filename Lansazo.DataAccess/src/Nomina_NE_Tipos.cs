/*
 * Holds one type record as a serializable data contract, with an integer id, an integer code, a
 * name, an active flag and a lazily created collection of related header objects. Every setter
 * that changes a value calls OnPropertyChanged, which moves the change tracker to Modified unless
 * it is Added or Deleted, then raises PropertyChanged. A CollectionChanged handler on the header
 * collection keeps each item's back-reference to this object in step with membership. The
 * deserialization callbacks raise IsDeserializing around population, which suspends that fixup,
 * and turn change tracking on once population ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class Nomina_NE_Tipos : IObjectWithEstate, INotifyPropertyChanged
    {

        #region Primitive Properties
    
        [DataMember]
        public int IdTipo
        {
            get { return _idTipo; }
            set
            {
                // The equality guard means assigning the current value raises no event and leaves
                // the tracker state unchanged.
                if (_idTipo != value)
                {
                    _idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private int _idTipo;
    
        [DataMember]
        public int CodTipo
        {
            get { return _codTipo; }
            set
            {
                if (_codTipo != value)
                {
                    _codTipo = value;
                    OnPropertyChanged("CodTipo");
                }
            }
        }
        private int _codTipo;
    
        [DataMember]
        public string NomTipo
        {
            get { return _nomTipo; }
            set
            {
                // String inequality compares contents, so assigning an equal but separate string
                // instance counts as no change.
                if (_nomTipo != value)
                {
                    _nomTipo = value;
                    OnPropertyChanged("NomTipo");
                }
            }
        }
        private string _nomTipo;
    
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

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Nomina_NE_Encabezados> Nomina_NE_Encabezados
        {
            get
            {
                // The first read builds an empty collection and hooks the fixup handler, so this
                // getter never returns null.
                if (_nomina_NE_Encabezados == null)
                {
                    _nomina_NE_Encabezados = new TrackableCollection<Nomina_NE_Encabezados>();
                    _nomina_NE_Encabezados.CollectionChanged += FixupNomina_NE_Encabezados;
                }
                return _nomina_NE_Encabezados;
            }
            set
            {
                // When the collection is replaced, the handler is unhooked from the old one so
                // that later edits to it no longer touch back-references on this object. Assigning
                // null is allowed, and the next read creates a fresh empty collection.
                if (!ReferenceEquals(_nomina_NE_Encabezados, value))
                {
                    if (_nomina_NE_Encabezados != null)
                    {
                        _nomina_NE_Encabezados.CollectionChanged -= FixupNomina_NE_Encabezados;
                    }
                    _nomina_NE_Encabezados = value;
                    if (_nomina_NE_Encabezados != null)
                    {
                        _nomina_NE_Encabezados.CollectionChanged += FixupNomina_NE_Encabezados;
                    }
                    OnPropertyChanged("Nomina_NE_Encabezados");
                }
            }
        }
        private TrackableCollection<Nomina_NE_Encabezados> _nomina_NE_Encabezados;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged Members
    
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // A record in the Added state stays Added when a field changes, so it is not turned
            // into a modification. A record in the Deleted state also keeps that state.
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
        /// Explicit interface implementation: callers must go through INotifyPropertyChanged to
        /// subscribe.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    // A tracker is created on first access, so the check in OnPropertyChanged
                    // always has one to read.
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
    
        #endregion

        #region ISupportsDeserialization Members

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // This runs before any members are populated, so the fixup below is inactive while the
            // collection is filled.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // This runs after every member is populated, so back-references read from the stream
            // are left as they are.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected bool IsDeserializing { get; private set; }

        #endregion

        #region Association Fixup
    
        private void FixupNomina_NE_Encabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the items already carry their own reference, and reassigning
            // it here would go through their setters mid-population.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Nomina_NE_Encabezados item in e.NewItems)
                {
                    // An added item is pointed at this object even if it referred to another one
                    // before.
                    item.Nomina_NE_Tipos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_NE_Encabezados item in e.OldItems)
                {
                    // The reference is cleared only if it still points here, so an item already
                    // moved to another owner keeps its new owner.
                    if (ReferenceEquals(item.Nomina_NE_Tipos, this))
                    {
                        item.Nomina_NE_Tipos = null;
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
