/*
 * Holds one maintenance record that ties a vehicle repair entry, a maintenance type and an
 * optional inventory unit to a date, a value, a quantity and a note, plus a second plain class
 * with the same fields and no behaviour. In the tracked class, every property setter calls
 * OnPropertyChanged, which also moves the change tracker to Modified. Each navigation setter calls
 * a fixup that moves this record between the related objects' back-collections and copies the
 * related key into the matching scalar. The foreign-key setters drop a loaded navigation whose key
 * no longer matches. The deserialization callbacks turn that syncing off until the graph is fully
 * read.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [DataContract(IsReference = true)]
    public partial class Reparacion_Automotores_Mantenimientos_Registros : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdMantReg
        {
            get { return _idMantReg; }
            set
            {
                // The equality check means assigning the current value raises no event and leaves
                // the tracker state untouched.
                if (_idMantReg != value)
                {
                    _idMantReg = value;
                    OnPropertyChanged("IdMantReg");
                }
            }
        }
        private int _idMantReg;
    
        [DataMember]
        public int IdTipoMant
        {
            get { return _idTipoMant; }
            set
            {
                if (_idTipoMant != value)
                {
                    // While deserializing, navigations and keys arrive in any order, so the
                    // mismatch check is skipped to keep the graph as it was serialized.
                    if (!IsDeserializing)
                    {
                        if (Reparacion_Automotores_Mant_Tipos != null && Reparacion_Automotores_Mant_Tipos.IdTipoMant != value)
                        {
                            // Nulling the navigation runs its fixup, which removes this record
                            // from the old maintenance type's collection before the new key is
                            // stored below.
                            Reparacion_Automotores_Mant_Tipos = null;
                        }
                    }
                    _idTipoMant = value;
                    OnPropertyChanged("IdTipoMant");
                }
            }
        }
        private int _idTipoMant;
    
        [DataMember]
        public string IdAutomotor
        {
            get { return _idAutomotor; }
            set
            {
                // String != compares contents, so only a different text counts as a change; null
                // and an empty string are treated as different.
                if (_idAutomotor != value)
                {
                    if (!IsDeserializing)
                    {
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
    
        [DataMember]
        public System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind is
                // not a change.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.DateTime _fecha;
    
        [DataMember]
        public Nullable<decimal> ValorMant
        {
            get { return _valorMant; }
            set
            {
                // Lifted comparison: null to null is no change, but null to 0 is.
                if (_valorMant != value)
                {
                    _valorMant = value;
                    OnPropertyChanged("ValorMant");
                }
            }
        }
        private Nullable<decimal> _valorMant;
    
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
        [DataMember]
        public Nullable<int> IdUnidad
        {
            get { return _idUnidad; }
            set
            {
                if (_idUnidad != value)
                {
                    if (!IsDeserializing)
                    {
                        // Example: IdUnidad goes from 3 to 5 while unit 3 is loaded. The
                        // navigation is nulled, and its fixup removes this record from unit 3 and
                        // sets IdUnidad to null, raising one event. Then 5 is stored here and a
                        // second event is raised.
                        if (Inventarios_Unidades != null && Inventarios_Unidades.IdUnidad != value)
                        {
                            Inventarios_Unidades = null;
                        }
                    }
                    _idUnidad = value;
                    OnPropertyChanged("IdUnidad");
                }
            }
        }
        private Nullable<int> _idUnidad;
    
        [DataMember]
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
    
        [DataMember]
        public Reparacion_Automotores Reparacion_Automotores
        {
            get { return _reparacion_Automotores; }
            set
            {
                // Reference comparison, so assigning an equal but distinct instance still
                // reattaches and runs the fixup.
                if (!ReferenceEquals(_reparacion_Automotores, value))
                {
                    // The old value is kept so the fixup can remove this record from its
                    // collection after the field already points to the new one.
                    var previousValue = _reparacion_Automotores;
                    _reparacion_Automotores = value;
                    FixupReparacion_Automotores(previousValue);
                    OnPropertyChanged("Reparacion_Automotores");
                }
            }
        }
        private Reparacion_Automotores _reparacion_Automotores;
    
        [DataMember]
        public Reparacion_Automotores_Mant_Tipos Reparacion_Automotores_Mant_Tipos
        {
            get { return _reparacion_Automotores_Mant_Tipos; }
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
    
        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades
        {
            get { return _inventarios_Unidades; }
            set
            {
                if (!ReferenceEquals(_inventarios_Unidades, value))
                {
                    var previousValue = _inventarios_Unidades;
                    _inventarios_Unidades = value;
                    FixupInventarios_Unidades(previousValue);
                    OnPropertyChanged("Inventarios_Unidades");
                }
            }
        }
        private Inventarios_Unidades _inventarios_Unidades;

        #endregion

        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// Callers pass the name explicitly; CallerMemberName only fills it in when a call omits
        /// it.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are left alone, so a new or removed record keeps that state
            // through later edits; any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local keeps the null check and the call on the same
            // handler list, even if a subscriber detaches in between.
            var handler = _propertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation, so subscribers reach this event only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion

        #region ChangeTracking
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily on first read, so it is never null on read. Assigning null makes
                // the next read create a fresh tracker.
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

        /// <summary>
        /// True only between the two serialization callbacks below; the setters and fixups check it
        /// to skip relationship syncing.
        /// </summary>
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set
            {
                _isDeserializing = value;
            }
        }
        private bool _isDeserializing;

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only once the whole object has been read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region Association Fixup
    
        private void FixupReparacion_Automotores(Reparacion_Automotores previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Contains is checked before Remove, so a previous parent that no longer lists this
            // record is left as it is.
            if (previousValue != null && previousValue.Reparacion_Automotores_Mantenimientos_Registros.Contains(this))
            {
                previousValue.Reparacion_Automotores_Mantenimientos_Registros.Remove(this);
            }

            if (Reparacion_Automotores != null)
            {
                Reparacion_Automotores.Reparacion_Automotores_Mantenimientos_Registros.Add(this);
                // Assigning through the property runs the IdAutomotor setter. There the
                // navigation's key now equals the value, so the navigation is kept.
                if (IdAutomotor != Reparacion_Automotores.IdAutomotor)
                {
                    IdAutomotor = Reparacion_Automotores.IdAutomotor;
                }
            }
        }
    
        private void FixupReparacion_Automotores_Mant_Tipos(Reparacion_Automotores_Mant_Tipos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Reparacion_Automotores_Mantenimientos_Registros.Contains(this))
            {
                previousValue.Reparacion_Automotores_Mantenimientos_Registros.Remove(this);
            }

            if (Reparacion_Automotores_Mant_Tipos != null)
            {
                Reparacion_Automotores_Mant_Tipos.Reparacion_Automotores_Mantenimientos_Registros.Add(this);
                if (IdTipoMant != Reparacion_Automotores_Mant_Tipos.IdTipoMant)
                {
                    IdTipoMant = Reparacion_Automotores_Mant_Tipos.IdTipoMant;
                }
            }
        }
    
        /// <summary>
        /// The setter passes only previousValue, so skipKeys is false there, and clearing this
        /// navigation also clears IdUnidad. The other two fixups leave their keys unchanged when
        /// cleared.
        /// </summary>
        private void FixupInventarios_Unidades(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Reparacion_Automotores_Mantenimientos_Registros.Contains(this))
            {
                previousValue.Reparacion_Automotores_Mantenimientos_Registros.Remove(this);
            }

            if (Inventarios_Unidades != null)
            {
                // The new unit's collection gets this record, then IdUnidad is aligned to the
                // unit's key if the two differ.
                Inventarios_Unidades.Reparacion_Automotores_Mantenimientos_Registros.Add(this);
                if (IdUnidad != Inventarios_Unidades.IdUnidad)
                {
                    IdUnidad = Inventarios_Unidades.IdUnidad;
                }
            }
            else if (!skipKeys)
            {
                // Only this nullable key is reset; IdTipoMant and IdAutomotor are plain int and
                // string keys that keep their values when their navigations are cleared.
                IdUnidad = null;
            }
        }

        #endregion
    }

    public partial class Reparacion_Automotores_Mantenimientos_Registros_NoRef
    {
        #region Primitive Properties
    
        /// <summary>
        /// The plain counterpart mirrors the tracked record's scalar fields as auto-properties,
        /// with no change events, no tracker and no key or collection syncing.
        /// </summary>
        public int IdMantReg
        {
            get;
            set;
        }
    
        public int IdTipoMant
        {
            get;
            set;
        }
    
        public string IdAutomotor
        {
            get;
            set;
        }
    
        public System.DateTime Fecha
        {
            get;
            set;
        }
    
        public Nullable<decimal> ValorMant
        {
            get;
            set;
        }
    
        public Nullable<decimal> Cantidad
        {
            get;
            set;
        }
    
        public Nullable<int> IdUnidad
        {
            get;
            set;
        }
    
        public string Nota
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Navigations point to the other plain types. Setting one does not update IdAutomotor or
        /// any back-collection, so the caller keeps keys and references consistent.
        /// </summary>
        public virtual Reparacion_Automotores_NoRef Reparacion_Automotores
        {
            get;
            set;
        }
    
        public virtual Reparacion_Automotores_Mant_Tipos_NoRef Reparacion_Automotores_Mant_Tipos
        {
            get;
            set;
        }
    
        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades
        {
            get;
            set;
        }

        #endregion
    }
}
