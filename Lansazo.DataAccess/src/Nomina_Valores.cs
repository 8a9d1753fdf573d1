/*
 * A serializable entity holding a decimal Valor, an optional FechaIni to FechaFin range, an active
 * flag, and a link to its owning Nomina_Valores_Tipos, and it tracks its own edits. Each setter
 * acts only when the value really changes, then calls OnPropertyChanged, which updates the
 * ChangeTracker state and raises PropertyChanged. FixupNomina_Valores_Tipos keeps the IdTipo key,
 * the Nomina_Valores_Tipos reference and the owner's Nomina_Valores collection in step. The
 * DataContract serializer callbacks set IsDeserializing, which switches those fixups off while the
 * fields are being filled.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the serializer write each object once and refer back to it
    /// afterwards, so the two-way link between a value and its type, which points back through its
    /// collection, can be serialized without endless recursion.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Nomina_Valores : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _idValor;
        private int _idTipo;
        private decimal _valor;
        private Nullable<DateTime> _fechaIni;
        private Nullable<DateTime> _fechaFin;
        private bool _esActivo;
        private Nomina_Valores_Tipos _nomina_Valores_Tipos;

        [DataMember]
        public int IdValor
        {
            get
            {
                return this._idValor;
            }
            set
            {
                // Assigning the same value returns early, so no event fires and the tracker state
                // is left as it was.
                if (this._idValor != value)
                {
                    this._idValor = value;
                    this.OnPropertyChanged("IdValor");
                }
            }
        }

        [DataMember]
        public int IdTipo
        {
            get
            {
                return this._idTipo;
            }
            set
            {
                if (this._idTipo != value)
                {
                    // While deserializing, an incoming IdTipo never discards a reference that has
                    // already been read.
                    if (!this.IsDeserializing)
                    {
                        // A loaded reference whose own IdTipo differs from the new key is dropped.
                        // For example, with a type of IdTipo 3 attached, setting IdTipo to 5 nulls
                        // the reference, whose fixup takes this value out of that type's
                        // Nomina_Valores, and only then is 5 stored.
                        if (this.Nomina_Valores_Tipos != null && this.Nomina_Valores_Tipos.IdTipo != value)
                        {
                            this.Nomina_Valores_Tipos = null;
                        }
                    }
                    this._idTipo = value;
                    this.OnPropertyChanged("IdTipo");
                }
            }
        }

        [DataMember]
        public decimal Valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                if (this._valor != value)
                {
                    this._valor = value;
                    this.OnPropertyChanged("Valor");
                }
            }
        }

        [DataMember]
        public Nullable<DateTime> FechaIni
        {
            get
            {
                return this._fechaIni;
            }
            set
            {
                // Nullable comparison is lifted: two nulls count as equal, and null against a date
                // counts as a change.
                if (this._fechaIni != value)
                {
                    this._fechaIni = value;
                    this.OnPropertyChanged("FechaIni");
                }
            }
        }

        [DataMember]
        public Nullable<DateTime> FechaFin
        {
            get
            {
                return this._fechaFin;
            }
            set
            {
                if (this._fechaFin != value)
                {
                    this._fechaFin = value;
                    this.OnPropertyChanged("FechaFin");
                }
            }
        }

        [DataMember]
        public bool EsActivo
        {
            get
            {
                return this._esActivo;
            }
            set
            {
                if (this._esActivo != value)
                {
                    this._esActivo = value;
                    this.OnPropertyChanged("EsActivo");
                }
            }
        }

        [DataMember]
        public Nomina_Valores_Tipos Nomina_Valores_Tipos
        {
            get
            {
                return this._nomina_Valores_Tipos;
            }
            set
            {
                // The comparison is by reference, so swapping in a distinct type object with the
                // same data still counts as a change.
                if (!ReferenceEquals(this._nomina_Valores_Tipos, value))
                {
                    var previousValue = this._nomina_Valores_Tipos;
                    // The field is updated before the fixup runs. When the old collection's
                    // handler sees this item removed, the reference no longer points at the old
                    // owner, so the handler leaves it alone.
                    this._nomina_Valores_Tipos = value;
                    FixupNomina_Valores_Tipos(previousValue);
                    this.OnPropertyChanged("Nomina_Valores_Tipos");
                }
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Any change keeps the Added and Deleted states as they are and turns every other state
        /// into Modified, so a new or removed entity is not downgraded to an update. Callers pass
        /// the property name explicitly; the CallerMemberName default applies only when none is
        /// given.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            this._propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The event is implemented explicitly over a private event, so handlers can be attached
        /// only through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking
    
        #region ChangeTracker
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first read, so readers never get null; assigning null just
            // makes the next read create a fresh tracker.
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
        private ObjectChangeTracker _changeTracker;
        #endregion
    
        #region IsDeserializing
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the IdTipo mismatch
        /// check and the fixup both skip their work while it is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking is switched on only after all fields, including a serialized ChangeTracker,
            // have been filled.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    
        #endregion
 
        #region Association Fixup
    
        /// <summary>
        /// Runs after the reference changes: it detaches this value from the old type's collection,
        /// attaches it to the new one, and copies the new type's key into IdTipo.
        /// </summary>
        private void FixupNomina_Valores_Tipos(Nomina_Valores_Tipos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null
                && previousValue.Nomina_Valores.Contains(this))
            {
                previousValue.Nomina_Valores.Remove(this);
            }
    
            if (Nomina_Valores_Tipos != null)
            {
                // If the collection raises its change event, the type's handler sets this item's
                // reference to the same object, and the setter's ReferenceEquals test turns that
                // into a no-op, which ends the round trip.
                Nomina_Valores_Tipos.Nomina_Valores.Add(this);
                if (IdTipo != Nomina_Valores_Tipos.IdTipo)
                {
                    // This goes through the IdTipo setter, whose mismatch check now passes because
                    // the reference already carries this key. For example, with IdTipo 0 and a
                    // type with IdTipo 7 attached, IdTipo becomes 7 and the reference stays.
                    IdTipo = Nomina_Valores_Tipos.IdTipo;
                }
            }
        }

        #endregion
    }
}
