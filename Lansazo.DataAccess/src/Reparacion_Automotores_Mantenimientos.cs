/*
 * Self-tracking entity for one maintenance record that belongs to a vehicle and to a maintenance
 * type, serialized through data contracts with object references kept. Any setter that changes a
 * value calls OnPropertyChanged, which marks the change tracker Modified unless the record is
 * Added or Deleted, then raises PropertyChanged. Setting a navigation property runs a fixup that
 * moves this record from the old parent's collection to the new one and copies the parent's key
 * into the matching key field. Changing a key to one that differs from the attached parent's key
 * clears that reference instead. While deserializing, these checks and fixups are skipped, and
 * change tracking is switched on once deserialization ends.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using Lansazo.DataAccess;
    
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [DataContract(IsReference=true)]
    public class Reparacion_Automotores_Mantenimientos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        [DataMember()]
        public int IdMant
        {
            get
            {
                return _idMant;
            }
            set
            {
                // Setters compare before assigning, so assigning the current value neither raises
                // PropertyChanged nor moves the state to Modified.
                if (_idMant != value)
                {
                    _idMant = value;
                    OnPropertyChanged("IdMant");
                }
            }
        }
        private int _idMant;
        [DataMember()]
        public int IdTipoMant
        {
            get
            {
                return _idTipoMant;
            }
            set
            {
                if (_idTipoMant != value)
                {
                    // Skipped while deserializing, so restoring the key never clears a reference
                    // restored in the same pass.
                    if (!IsDeserializing)
                    {
                        // Example: with an attached type whose IdTipoMant is 3, assigning 5 nulls
                        // the reference, and its setter's fixup removes this record from that
                        // type's collection; assigning 3 keeps it.
                        if (Reparacion_Automotores_Mant_Tipos != null && Reparacion_Automotores_Mant_Tipos.IdTipoMant != value)
                        {
                            Reparacion_Automotores_Mant_Tipos = null;
                        }
                    }
                    _idTipoMant = value;
                    OnPropertyChanged("IdTipoMant");
                }
            }
        }
        private int _idTipoMant;
        [DataMember()]
        public string IdAutomotor
        {
            get
            {
                return _idAutomotor;
            }
            set
            {
                if (_idAutomotor != value)
                {
                    if (!IsDeserializing)
                    {
                        // The vehicle is matched by IdAutomotor, so a different key drops the
                        // reference.
                        if (Reparacion_Automotores != null && Reparacion_Automotores.IdAutomotor != value)
                        {
                            Reparacion_Automotores = null;
                        }
                    }
                    _idAutomotor = value;
                    OnPropertyChanged("IdAutomotor");
                }
            }
        }
        private string _idAutomotor;
        [DataMember()]
        public Nullable<int> ValorMant
        {
            get
            {
                return _valorMant;
            }
            set
            {
                if (_valorMant != value)
                {
                    _valorMant = value;
                    OnPropertyChanged("ValorMant");
                }
            }
        }
        private Nullable<int> _valorMant;
        [DataMember()]
        public Nullable<int> ValorAlerta
        {
            get
            {
                return _valorAlerta;
            }
            set
            {
                if (_valorAlerta != value)
                {
                    _valorAlerta = value;
                    OnPropertyChanged("ValorAlerta");
                }
            }
        }
        private Nullable<int> _valorAlerta;
        [DataMember()]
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
        [DataMember()]
        public Reparacion_Automotores Reparacion_Automotores
        {
            get
            {
                return _reparacion_Automotores;
            }
            set
            {
                if (!ReferenceEquals(_reparacion_Automotores, value))
                {
                    var previousValue = _reparacion_Automotores;
                    _reparacion_Automotores = value;
                    // The field is assigned before the fixup, so the fixup reads the new parent
                    // from the property and gets the old one only through previousValue.
                    FixupReparacion_Automotores(previousValue);
                    OnPropertyChanged("Reparacion_Automotores");
                }
            }
        }
        private Reparacion_Automotores _reparacion_Automotores;
        [DataMember()]
        public Reparacion_Automotores_Mant_Tipos Reparacion_Automotores_Mant_Tipos
        {
            get
            {
                return _reparacion_Automotores_Mant_Tipos;
            }
            set
            {
                if (!ReferenceEquals(_reparacion_Automotores_Mant_Tipos, value))
                {
                    var previousValue = _reparacion_Automotores_Mant_Tipos;
                    _reparacion_Automotores_Mant_Tipos = value;
                    FixupReparacion_Automotores_Mant_Tipos(previousValue);
                    OnPropertyChanged("Reparacion_Automotores_Mant_Tipos");
                }
            }
        }
        private Reparacion_Automotores_Mant_Tipos _reparacion_Automotores_Mant_Tipos;
        #endregion
    
        #region ChangeTracking
    
        /// <summary>
        /// The tracker travels through the DataMember property below, not through this field.
        /// </summary>
        [field: NonSerialized()]
        private ObjectChangeTracker _changeTracker;
    
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily, so reading ChangeTracker never yields null and OnPropertyChanged
                // can use it without a check.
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
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Clears any tracker before members are read, so the tracker comes only from the
            // stream or from the lazy getter afterwards.
            _changeTracker = null;
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if the stream supplied none, and
            // tracking starts only after every member is restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected bool IsDeserializing { get; private set; }
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// Subscribers reach this event only through the explicit INotifyPropertyChanged
        /// implementation below.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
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
    
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // An Added record stays Added and a Deleted one stays Deleted; any other state becomes
            // Modified, including when only a navigation reference is reassigned.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #endregion
    
        #endregion
    
        #region Association Fixup
    
        private void FixupReparacion_Automotores(Reparacion_Automotores previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Detaches this record from the previous parent's collection only when it is actually
            // listed there.
            if (previousValue != null && previousValue.Reparacion_Automotores_Mantenimientos.Contains(this))
            {
                previousValue.Reparacion_Automotores_Mantenimientos.Remove(this);
            }
    
            if (Reparacion_Automotores != null)
            {
                Reparacion_Automotores.Reparacion_Automotores_Mantenimientos.Add(this);
                // Copying the key goes through the IdAutomotor setter, whose check finds the keys
                // equal and so leaves the new reference in place.
                IdAutomotor = Reparacion_Automotores.IdAutomotor;
            }
        }
    
        private void FixupReparacion_Automotores_Mant_Tipos(Reparacion_Automotores_Mant_Tipos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Reparacion_Automotores_Mantenimientos.Contains(this))
            {
                previousValue.Reparacion_Automotores_Mantenimientos.Remove(this);
            }
    
            if (Reparacion_Automotores_Mant_Tipos != null)
            {
                Reparacion_Automotores_Mant_Tipos.Reparacion_Automotores_Mantenimientos.Add(this);
                // Same as the vehicle fixup: the IdTipoMant setter sees a matching key and does
                // not clear the reference just set.
                IdTipoMant = Reparacion_Automotores_Mant_Tipos.IdTipoMant;
            }
        }
    
        #endregion
    }
}
