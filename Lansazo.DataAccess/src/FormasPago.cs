/*
 * Holds a FormasPago record as a serializable entity that records its own change state and keeps
 * its links consistent in both directions. Each property setter that sees a new value stores it
 * and calls OnPropertyChanged. That call marks ChangeTracker as Modified unless the entity is
 * Added or Deleted, then raises PropertyChanged. Assigning Encabezados_PagoDet_FormasPago, or
 * adding to or removing from either child collection, runs a fixup method that updates the other
 * side and the IdGrupo key. IsDeserializing suppresses every fixup while a deserialization pass
 * runs, and the pass ends by enabling change tracking.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;


namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference keeps object identity in the serialized form, so the cycles created by the
    /// two-way links between this entity and its related objects are written once rather than
    /// followed endlessly.
    /// </summary>
    [DataContract(IsReference = true)]
    public class FormasPago : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdFormaPago
        {
            get { return _IdFormaPago; }
            set
            {
                // The equality guard keeps an unchanged assignment from marking the entity
                // Modified or raising PropertyChanged.
                if (_IdFormaPago != value)
                {
                    _IdFormaPago = value;
                    OnPropertyChanged("IdFormaPago");
                }
            }
        }
        private int _IdFormaPago;
    
        [DataMember]
        public string NomFormaPago
        {
            get { return _NomFormaPago; }
            set
            {
                if (_NomFormaPago != value)
                {
                    _NomFormaPago = value;
                    OnPropertyChanged("NomFormaPago");
                }
            }
        }
        private string _NomFormaPago;
    
        [DataMember]
        public bool EsActivo
        {
            get { return _EsActivo; }
            set
            {
                if (_EsActivo != value)
                {
                    _EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _EsActivo;
    
        [DataMember]
        public Nullable<int> IdGrupo
        {
            get { return _IdGrupo; }
            set
            {
                if (_IdGrupo != value)
                {
                    // Outside deserialization, a new IdGrupo that no longer matches the related
                    // object's IdFormaPago detaches that object, so the key and the reference
                    // cannot disagree; during deserialization the reference is left as stored.
                    if (!IsDeserializing)
                    {
                        // When the change comes from FixupEncabezados_PagoDet_FormasPago, value
                        // equals the related IdFormaPago, so this test fails and the reference
                        // stays.
                        if (Encabezados_PagoDet_FormasPago != null && Encabezados_PagoDet_FormasPago.IdFormaPago != value)
                        {
                            Encabezados_PagoDet_FormasPago = null;
                        }
                    }
                    _IdGrupo = value;
                    OnPropertyChanged("IdGrupo");
                }
            }
        }
        private Nullable<int> _IdGrupo;

        #endregion
        #region Navigation Properties

        [DataMember]
        public Encabezados_PagoDet_FormasPago Encabezados_PagoDet_FormasPago
        {
            get { return _Encabezados_PagoDet_FormasPago; }
            set
            {
                // Reference comparison: assigning the same instance does nothing, while an equal
                // but distinct instance still rewires the link.
                if (!ReferenceEquals(_Encabezados_PagoDet_FormasPago, value))
                {
                    var previousValue = _Encabezados_PagoDet_FormasPago;
                    _Encabezados_PagoDet_FormasPago = value;
                    // Fixup runs after the field holds the new value, because it reads the
                    // property to find the new parent and receives the old one only as an
                    // argument.
                    FixupEncabezados_PagoDet_FormasPago(previousValue);
                    OnPropertyChanged("Encabezados_PagoDet_FormasPago");
                }
            }
        }
        private Encabezados_PagoDet_FormasPago _Encabezados_PagoDet_FormasPago;
    
        [DataMember]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                // Created on first read and subscribed to FixupEncabezados, so callers never get
                // null and later adds and removes are fixed up.
                if (_Encabezados == null)
                {
                    _Encabezados = new TrackableCollection<Encabezados>();
                    _Encabezados.CollectionChanged += FixupEncabezados;
                }
                return _Encabezados;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados, value))
                {
                    // The handler moves from the old collection to the new one; items already
                    // inside the assigned collection raise no event and get no fixup, and
                    // assigning null makes the next get create an empty collection.
                    if (_Encabezados != null)
                    {
                        _Encabezados.CollectionChanged -= FixupEncabezados;
                    }
                    _Encabezados = value;
                    if (_Encabezados != null)
                    {
                        _Encabezados.CollectionChanged += FixupEncabezados;
                    }
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private TrackableCollection<Encabezados> _Encabezados;
    
        [DataMember]
        public TrackableCollection<Nomina_NE_Encabezados> Nomina_NE_Encabezados
        {
            get
            {
                // Same lazy creation and handler wiring as Encabezados, using
                // FixupNomina_NE_Encabezados.
                if (_Nomina_NE_Encabezados == null)
                {
                    _Nomina_NE_Encabezados = new TrackableCollection<Nomina_NE_Encabezados>();
                    _Nomina_NE_Encabezados.CollectionChanged += FixupNomina_NE_Encabezados;
                }
                return _Nomina_NE_Encabezados;
            }
            set
            {
                if (!ReferenceEquals(_Nomina_NE_Encabezados, value))
                {
                    if (_Nomina_NE_Encabezados != null)
                    {
                        _Nomina_NE_Encabezados.CollectionChanged -= FixupNomina_NE_Encabezados;
                    }
                    _Nomina_NE_Encabezados = value;
                    if (_Nomina_NE_Encabezados != null)
                    {
                        _Nomina_NE_Encabezados.CollectionChanged += FixupNomina_NE_Encabezados;
                    }
                    OnPropertyChanged("Nomina_NE_Encabezados");
                }
            }
        }
        private TrackableCollection<Nomina_NE_Encabezados> _Nomina_NE_Encabezados;

        #endregion
        #region ChangeTracking
        
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted take precedence over Modified: editing a new entity keeps it
            // Added, and a deleted one stays Deleted.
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
        /// Explicit implementation: a listener must hold the object as INotifyPropertyChanged to
        /// subscribe.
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
        /// <summary>
        /// Not a DataMember, so subscribers are not serialized and a deserialized copy starts with
        /// none.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // Created lazily; because the setter accepts null, the next read then creates a
                // fresh tracker.
                if (_changeTracker == null)
                    _changeTracker = new ObjectChangeTracker();
                
                return _changeTracker; 
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        #endregion
        #region Association Fixup

        /// <summary>
        /// skipKeys lets a caller drop the reference without clearing IdGrupo; the property setter
        /// passes the default false.
        /// </summary>
        private void FixupEncabezados_PagoDet_FormasPago(Encabezados_PagoDet_FormasPago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            // The Contains check avoids removing this entity from a collection that does not hold
            // it.
            if (previousValue != null && previousValue.FormasPago.Contains(this))
            {
                previousValue.FormasPago.Remove(this);
            }
            
            if (Encabezados_PagoDet_FormasPago != null)
            {
                // The parent's FormasPago collection gains this entity, then IdGrupo is copied
                // from the parent; with IdFormaPago 7, IdGrupo becomes 7 and the IdGrupo setter
                // keeps the reference because 7 matches.
                Encabezados_PagoDet_FormasPago.FormasPago.Add(this);
                IdGrupo = Encabezados_PagoDet_FormasPago.IdFormaPago;
            }
            else if (!skipKeys)
            {
                // With no parent, the key is cleared so IdGrupo does not point at a detached
                // object.
                IdGrupo = null;
            }
        }

        private void FixupEncabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.FormasPago = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    // A removed child is detached only if it still points here, so a child already
                    // moved to another FormasPago keeps its new parent.
                    if (ReferenceEquals(item.FormasPago, this))
                    {
                        item.FormasPago = null;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors FixupEncabezados: added children point to this entity, and removed ones are
        /// detached only if they still point here.
        /// </summary>
        private void FixupNomina_NE_Encabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_NE_Encabezados item in e.NewItems)
                {
                    item.FormasPago = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_NE_Encabezados item in e.OldItems)
                {
                    if (ReferenceEquals(item.FormasPago, this))
                    {
                        item.FormasPago = null;
                    }
                }
            }
        }

        #endregion
        #region Deserialization Methods
        
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the fixups and the
        /// IdGrupo setter check it so the incoming graph is taken as stored.
        /// </summary>
        protected bool IsDeserializing
        {
            get;
            private set;
        }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading through the getter creates a tracker if the stream carried none, and
            // tracking starts only after the object is complete.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
}
