/*
 * A self-tracking entity joining one Encabezados_Cierres to one Encabezados_Mov and holding
 * nullable quantity, factor, unit value, IVA value, discount, inventory and warehouse values. Each
 * setter that gets a new value calls OnPropertyChanged, which marks the ChangeTracker Modified
 * (unless it is Added or Deleted) and raises PropertyChanged. Keys and navigation references keep
 * each other in step. Setting a reference moves this object between the related objects'
 * Encabezados_Cierres_Docs collections and copies their key. Setting a key that no longer matches
 * the loaded reference drops that reference. During data-contract deserialization this fixup is
 * suspended, and change tracking is enabled once deserialization finishes.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the serializer keep object identity, so this object can appear both
    /// as itself and inside its related objects' collections without being written twice.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Encabezados_Cierres_Docs : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Foreign key to the closing header, kept equal to _Encabezados_Cierres.IdEncabCierre
        /// whenever that reference is set.
        /// </summary>
        private int _IdEncabCierre;
        private int _IdEncabMov;
        private Nullable<decimal> _H_Cantidad;
        private Nullable<decimal> _H_FactorCantidad;
        private Nullable<decimal> _H_ValorUnitario;
        private Nullable<decimal> _H_ValorIva;
        private Nullable<decimal> _H_Dcto;
        private Nullable<int> _H_IdInventario;
        private Nullable<int> _H_IdBodega;
        private Encabezados_Mov _Encabezados_Mov;
        private Encabezados_Cierres _Encabezados_Cierres;
    	#region Primitive Properties
    
        [DataMember]
        public int IdEncabCierre
        {
            get
            {
                return _IdEncabCierre;
            }
            set
            {
                // Reassigning the current value returns early, so it neither marks the object
                // Modified nor raises PropertyChanged.
                if (_IdEncabCierre != value)
                {
                    // While deserializing, the reference and the key can be restored in either
                    // order, so the mismatch check is skipped to keep a reference read from the
                    // stream.
                    if (!IsDeserializing)
                    {
                        if (_Encabezados_Cierres != null && _Encabezados_Cierres.IdEncabCierre != value)
                        {
                            // Clearing the reference runs Encabezados_CierresChanged, which
                            // removes this object from the old header's collection. For example,
                            // if a loaded header has key 5 and the key is set to 7, the reference
                            // becomes null and the stored key becomes 7.
                            Encabezados_Cierres = null;
                        }
                    }
                    _IdEncabCierre = value;
                    OnPropertyChanged("IdEncabCierre");
                }
            }
        }
    
        [DataMember]
        public int IdEncabMov
        {
            get
            {
                return _IdEncabMov;
            }
            set
            {
                if (_IdEncabMov != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as IdEncabCierre: a key that differs from the loaded movement
                        // header's key detaches that header before the new key is stored.
                        if (_Encabezados_Mov != null && _Encabezados_Mov.IdEncabMov != value)
                        {
                            Encabezados_Mov = null;
                        }
                    }
                    _IdEncabMov = value;
                    OnPropertyChanged("IdEncabMov");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> H_Cantidad
        {
            get
            {
                return _H_Cantidad;
            }
            set
            {
                // Nullable comparison treats two nulls as equal and null versus a value as
                // different, so only a real change marks the object Modified.
                if (_H_Cantidad != value)
                {
                    _H_Cantidad = value;
                    OnPropertyChanged("H_Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> H_FactorCantidad
        {
            get
            {
                return _H_FactorCantidad;
            }
            set
            {
                if (_H_FactorCantidad != value)
                {
                    _H_FactorCantidad = value;
                    OnPropertyChanged("H_FactorCantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> H_ValorUnitario
        {
            get
            {
                return _H_ValorUnitario;
            }
            set
            {
                if (_H_ValorUnitario != value)
                {
                    _H_ValorUnitario = value;
                    OnPropertyChanged("H_ValorUnitario");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> H_ValorIva
        {
            get
            {
                return _H_ValorIva;
            }
            set
            {
                if (_H_ValorIva != value)
                {
                    _H_ValorIva = value;
                    OnPropertyChanged("H_ValorIva");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> H_Dcto
        {
            get
            {
                return _H_Dcto;
            }
            set
            {
                if (_H_Dcto != value)
                {
                    _H_Dcto = value;
                    OnPropertyChanged("H_Dcto");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> H_IdInventario
        {
            get
            {
                return _H_IdInventario;
            }
            set
            {
                if (_H_IdInventario != value)
                {
                    _H_IdInventario = value;
                    OnPropertyChanged("H_IdInventario");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> H_IdBodega
        {
            get
            {
                return _H_IdBodega;
            }
            set
            {
                if (_H_IdBodega != value)
                {
                    _H_IdBodega = value;
                    OnPropertyChanged("H_IdBodega");
                }
            }
        }

    #endregion
    #region Navigation Properties

        [DataMember]
        public Encabezados_Mov Encabezados_Mov
        {
            get { return _Encabezados_Mov; }
            set
            {
                // Compares by reference, so assigning a different instance with the same key still
                // counts as a change and runs the fixup.
                if (!ReferenceEquals(_Encabezados_Mov, value))
                {
                    var previousValue = _Encabezados_Mov;
                    // The field is assigned before the fixup runs, because Encabezados_MovChanged
                    // reads the new value through the property.
                    _Encabezados_Mov = value;
                    Encabezados_MovChanged(previousValue);
                    OnPropertyChanged("Encabezados_Mov");
                }
            }
        }
    
        [DataMember]
        public Encabezados_Cierres Encabezados_Cierres
        {
            get { return _Encabezados_Cierres; }
            set
            {
                if (!ReferenceEquals(_Encabezados_Cierres, value))
                {
                    var previousValue = _Encabezados_Cierres;
                    _Encabezados_Cierres = value;
                    Encabezados_CierresChanged(previousValue);
                    OnPropertyChanged("Encabezados_Cierres");
                }
            }
        }

    #endregion
    #region ChangeTracking
    #pragma warning disable 67

        /// <summary>
        /// Callers in this class pass the name explicitly; CallerMemberName only supplies it when
        /// it is omitted.
        /// </summary>
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are left alone so that a new object stays an insert and a deleted
            // one stays a delete; any other state becomes Modified.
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
        /// Explicit interface implementation that forwards subscriptions to the private event
        /// raised by OnPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

    #pragma warning restore 67
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // The tracker is created lazily, so the getter never returns null, even after null
                // was assigned through the setter.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }

        #region Association Fixup
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the key setters and
        /// both fixup methods consult it.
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
            // Tracking is switched on only after every member has been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Keeps the movement header's Encabezados_Cierres_Docs collection and IdEncabMov
        /// consistent with the new reference.
        /// </summary>
        private void Encabezados_MovChanged(Encabezados_Mov previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null)
            {
                // The Contains check means Remove is called only when this object is actually in
                // the old collection.
                if (previousValue.Encabezados_Cierres_Docs.Contains(this))
                {
                    previousValue.Encabezados_Cierres_Docs.Remove(this);
                }
            }
            if (Encabezados_Mov != null)
            {
                // Adds this object to the new header's collection, then copies the key. Because
                // the key now matches, the IdEncabMov setter does not clear the reference again.
                // For example, moving from header 3 to header 9 leaves this object in 9's
                // collection with IdEncabMov 9. Setting the reference to null only removes it and
                // keeps the old key.
                Encabezados_Mov.Encabezados_Cierres_Docs.Add(this);
                IdEncabMov = Encabezados_Mov.IdEncabMov;
            }
        }
    
        /// <summary>
        /// Mirrors Encabezados_MovChanged for the closing header: it removes this object from the
        /// previous header's collection, adds it to the new header's collection and copies
        /// IdEncabCierre.
        /// </summary>
        private void Encabezados_CierresChanged(Encabezados_Cierres previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null)
            {
                if (previousValue.Encabezados_Cierres_Docs.Contains(this))
                {
                    previousValue.Encabezados_Cierres_Docs.Remove(this);
                }
            }
            if (Encabezados_Cierres != null)
            {
                Encabezados_Cierres.Encabezados_Cierres_Docs.Add(this);
                IdEncabCierre = Encabezados_Cierres.IdEncabCierre;
            }
        }

        #endregion

    #endregion
    }
}
