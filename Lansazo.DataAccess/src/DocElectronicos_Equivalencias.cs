/*
 * A serializable entity whose setters raise change notifications and mark its change tracker as
 * Modified. Four nullable foreign-key properties are kept in step with four navigation properties.
 * Assigning a reference copies its key and moves this entity between the related objects'
 * DocElectronicos_Equivalencias collections. Assigning a conflicting key drops the reference. The
 * deserialization callbacks switch that syncing off while the serializer fills in members, then
 * turn change tracking on.
 */
namespace Lansazo.DataAccess
{
    #region Namespaces

    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity, so this entity and the
    /// related objects that list it in their collections are written once rather than looping
    /// through the cycle.
    /// </summary>
    [DataContract(IsReference = true)]
    public class DocElectronicos_Equivalencias: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Each primitive setter compares before assigning, so only a real change calls
        /// OnPropertyChanged; reassigning the current value leaves the tracker state and listeners
        /// untouched.
        /// </summary>
        [DataMember]
        public int IdEquiv
        {
            get { return _idEquiv; }
            set
            {
                if (_idEquiv != value)
                {
                    _idEquiv = value;
                    OnPropertyChanged("IdEquiv");
                }
            }
        }
        private int _idEquiv;
    
        [DataMember]
        public Nullable<int> IdTipoIdent
        {
            get { return _idTipoIdent; }
            set
            {
                // The lifted != treats null and a value as different, so going from null to 0
                // counts as a change and is reported.
                if (_idTipoIdent != value)
                {
                    // While deserializing, keys and references arrive as separate members in
                    // serializer order, so the key setter must not drop a reference that may
                    // already have been restored.
                    if (!IsDeserializing)
                    {
                        // Example: with Clientes_TiposIdent holding key 3, setting IdTipoIdent to
                        // 5 nulls the reference. Its fixup removes this entity from the old
                        // collection and recursively sets the key to null. The assignment below
                        // then sets it to 5, so the final key is 5 and two notifications fire.
                        if (Clientes_TiposIdent != null && Clientes_TiposIdent.IdTipoIdent != value)
                        {
                            // Nulling the reference runs FixupClientes_TiposIdent, so the old
                            // related object loses this entity from its collection.
                            Clientes_TiposIdent = null;
                        }
                    }
                    // The field is written after any detach, so it overrides the null that the
                    // detach's fixup put into the key.
                    _idTipoIdent = value;
                    OnPropertyChanged("IdTipoIdent");
                }
            }
        }
        private Nullable<int> _idTipoIdent;
    
        [DataMember]
        public string Identificacion
        {
            get { return _identificacion; }
            set
            {
                // String != compares ordinally, so a change in letter case alone counts as a
                // change and marks the entity Modified.
                if (_identificacion != value)
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
        private string _identificacion;
    
        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;
    
        [DataMember]
        public string CodInventario
        {
            get { return _codInventario; }
            set
            {
                if (_codInventario != value)
                {
                    _codInventario = value;
                    OnPropertyChanged("CodInventario");
                }
            }
        }
        private string _codInventario;
    
        [DataMember]
        public Nullable<int> CodInventario_Operador
        {
            get { return _codInventario_Operador; }
            set
            {
                if (_codInventario_Operador != value)
                {
                    _codInventario_Operador = value;
                    OnPropertyChanged("CodInventario_Operador");
                }
            }
        }
        private Nullable<int> _codInventario_Operador;
    
        [DataMember]
        public string NomInventario
        {
            get { return _nomInventario; }
            set
            {
                if (_nomInventario != value)
                {
                    _nomInventario = value;
                    OnPropertyChanged("NomInventario");
                }
            }
        }
        private string _nomInventario;
    
        [DataMember]
        public Nullable<int> NomInventario_Operador
        {
            get { return _nomInventario_Operador; }
            set
            {
                if (_nomInventario_Operador != value)
                {
                    _nomInventario_Operador = value;
                    OnPropertyChanged("NomInventario_Operador");
                }
            }
        }
        private Nullable<int> _nomInventario_Operador;
    
        [DataMember]
        public Nullable<int> IdInventario
        {
            get { return _idInventario; }
            set
            {
                if (_idInventario != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as IdTipoIdent: a different key drops a loaded Inventarios
                        // whose own IdInventario no longer matches, and the key ends at the
                        // assigned value.
                        if (Inventarios != null && Inventarios.IdInventario != value)
                        {
                            Inventarios = null;
                        }
                    }
                    _idInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        private Nullable<int> _idInventario;
    
        [DataMember]
        public Nullable<int> IdTipoInv
        {
            get { return _idTipoInv; }
            set
            {
                if (_idTipoInv != value)
                {
                    if (!IsDeserializing)
                    {
                        // The match is checked against IdInvenTipo, the same member that
                        // FixupInventarios_Tipos copies into IdTipoInv.
                        if (Inventarios_Tipos != null && Inventarios_Tipos.IdInvenTipo != value)
                        {
                            Inventarios_Tipos = null;
                        }
                    }
                    _idTipoInv = value;
                    OnPropertyChanged("IdTipoInv");
                }
            }
        }
        private Nullable<int> _idTipoInv;
    
        [DataMember]
        public Nullable<int> IdContab
        {
            get { return _idContab; }
            set
            {
                if (_idContab != value)
                {
                    if (!IsDeserializing)
                    {
                        // Drops a loaded Contabilizaciones whose IdContab disagrees with the new
                        // key, except during deserialization.
                        if (Contabilizaciones != null && Contabilizaciones.IdContab != value)
                        {
                            Contabilizaciones = null;
                        }
                    }
                    _idContab = value;
                    OnPropertyChanged("IdContab");
                }
            }
        }
        private Nullable<int> _idContab;
    
        [DataMember]
        public string CodInventario_Pref
        {
            get { return _codInventario_Pref; }
            set
            {
                if (_codInventario_Pref != value)
                {
                    _codInventario_Pref = value;
                    OnPropertyChanged("CodInventario_Pref");
                }
            }
        }
        private string _codInventario_Pref;
    
        [DataMember]
        public Nullable<decimal> ValorIva
        {
            get { return _valorIva; }
            set
            {
                // Nullable decimal comparison is by value, so 1.0 and 1.00 are equal and assigning
                // one over the other raises no notification.
                if (_valorIva != value)
                {
                    _valorIva = value;
                    OnPropertyChanged("ValorIva");
                }
            }
        }
        private Nullable<decimal> _valorIva;
    
        [DataMember]
        public Nullable<int> TipoSaludable
        {
            get { return _tipoSaludable; }
            set
            {
                if (_tipoSaludable != value)
                {
                    _tipoSaludable = value;
                    OnPropertyChanged("TipoSaludable");
                }
            }
        }
        private Nullable<int> _tipoSaludable;
    
        [DataMember]
        public Nullable<decimal> ValorConsumo
        {
            get { return _valorConsumo; }
            set
            {
                if (_valorConsumo != value)
                {
                    _valorConsumo = value;
                    OnPropertyChanged("ValorConsumo");
                }
            }
        }
        private Nullable<decimal> _valorConsumo;
    
        [DataMember]
        public bool Activo
        {
            get { return _activo; }
            set
            {
                // Activo and Prioridad are non-nullable, so a fresh instance starts at false and 0
                // until set.
                if (_activo != value)
                {
                    _activo = value;
                    OnPropertyChanged("Activo");
                }
            }
        }
        private bool _activo;
    
        [DataMember]
        public int Prioridad
        {
            get { return _prioridad; }
            set
            {
                if (_prioridad != value)
                {
                    _prioridad = value;
                    OnPropertyChanged("Prioridad");
                }
            }
        }
        private int _prioridad;
    
        [DataMember]
        public Nullable<int> TipoRegla
        {
            get { return _tipoRegla; }
            set
            {
                if (_tipoRegla != value)
                {
                    _tipoRegla = value;
                    OnPropertyChanged("TipoRegla");
                }
            }
        }
        private Nullable<int> _tipoRegla;
    
        [DataMember]
        public string Observacion
        {
            get { return _observacion; }
            set
            {
                if (_observacion != value)
                {
                    _observacion = value;
                    OnPropertyChanged("Observacion");
                }
            }
        }
        private string _observacion;
    
        [DataMember]
        public Nullable<System.DateTime> FechaCreacion
        {
            get { return _fechaCreacion; }
            set
            {
                // FechaCreacion and FechaUltModificacion are plain data here: nothing in this
                // class stamps them when other properties change.
                if (_fechaCreacion != value)
                {
                    _fechaCreacion = value;
                    OnPropertyChanged("FechaCreacion");
                }
            }
        }
        private Nullable<System.DateTime> _fechaCreacion;
    
        [DataMember]
        public Nullable<System.DateTime> FechaUltModificacion
        {
            get { return _fechaUltModificacion; }
            set
            {
                if (_fechaUltModificacion != value)
                {
                    _fechaUltModificacion = value;
                    OnPropertyChanged("FechaUltModificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fechaUltModificacion;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public Clientes_TiposIdent Clientes_TiposIdent
        {
            get { return _clientes_TiposIdent; }
            set
            {
                // ReferenceEquals means a different object with the same key still counts as a
                // change and is re-linked; the same instance assigned again does nothing.
                if (!ReferenceEquals(_clientes_TiposIdent, value))
                {
                    // The old reference is captured before the field is overwritten so the fixup
                    // can remove this entity from its collection, while the fixup reads the new
                    // value through the property.
                    var previousValue = _clientes_TiposIdent;
                    _clientes_TiposIdent = value;
                    // The fixup runs before the notification, so listeners see the foreign key
                    // already matching the new reference.
                    FixupClientes_TiposIdent(previousValue);
                    OnPropertyChanged("Clientes_TiposIdent");
                }
            }
        }
        private Clientes_TiposIdent _clientes_TiposIdent;
    
        [DataMember]
        public Contabilizaciones Contabilizaciones
        {
            get { return _contabilizaciones; }
            set
            {
                // Same pattern as Clientes_TiposIdent: swap the field, fix up both sides, then
                // notify.
                if (!ReferenceEquals(_contabilizaciones, value))
                {
                    var previousValue = _contabilizaciones;
                    _contabilizaciones = value;
                    FixupContabilizaciones(previousValue);
                    OnPropertyChanged("Contabilizaciones");
                }
            }
        }
        private Contabilizaciones _contabilizaciones;
    
        [DataMember]
        public Inventarios Inventarios
        {
            get { return _inventarios; }
            set
            {
                // Assigning null here runs FixupInventarios, which also clears IdInventario.
                if (!ReferenceEquals(_inventarios, value))
                {
                    var previousValue = _inventarios;
                    _inventarios = value;
                    FixupInventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _inventarios;
    
        [DataMember]
        public Inventarios_Tipos Inventarios_Tipos
        {
            get { return _inventarios_Tipos; }
            set
            {
                if (!ReferenceEquals(_inventarios_Tipos, value))
                {
                    var previousValue = _inventarios_Tipos;
                    _inventarios_Tipos = value;
                    FixupInventarios_Tipos(previousValue);
                    OnPropertyChanged("Inventarios_Tipos");
                }
            }
        }
        private Inventarios_Tipos _inventarios_Tipos;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Every tracked setter funnels through here, including key writes made by the fixup
        /// methods. Added and Deleted states are kept as they are because a pending insert or
        /// delete must not turn into an update. Any other state, Unchanged included, becomes
        /// Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The handler is read once into a null check before the call, so with no subscribers
            // only the tracker state changes.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so handlers can be attached only through an
        /// INotifyPropertyChanged reference; the private backing event stores them.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The getter creates a tracker on first use, so callers never get null even after
        /// ChangeTracker is set to null.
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
            set { _changeTracker = value; }
        }
    
        #endregion

        #region Deserialization Methods
        
        /// <summary>
        /// The serializer calls this before filling any member, so from here on every key setter
        /// and fixup skips its reference syncing.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// After all members are in place, syncing resumes and change tracking is switched on for
        /// the rebuilt entity.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Only the two callbacks change this flag; derived types can read it but not set it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// The order matters. First this entity leaves the old related object's collection, then
        /// joins the new one's, and last copies the key. Because the key now equals the reference's
        /// IdTipoIdent, the key setter's conflict check does not null the reference again.
        /// </summary>
        private void FixupClientes_TiposIdent(Clientes_TiposIdent previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps Remove from running when the old object no longer lists
            // this entity.
            if (previousValue != null && previousValue.DocElectronicos_Equivalencias.Contains(this))
            {
                previousValue.DocElectronicos_Equivalencias.Remove(this);
            }
    
            if (Clientes_TiposIdent != null)
            {
                // Add is not guarded by Contains here, so what a repeated add does depends on the
                // collection type.
                Clientes_TiposIdent.DocElectronicos_Equivalencias.Add(this);
                IdTipoIdent = Clientes_TiposIdent.IdTipoIdent;
            }
            else if (!skipKeys)
            {
                IdTipoIdent = null;
            }
        }
    
        /// <summary>
        /// Mirrors FixupClientes_TiposIdent for Contabilizaciones, keeping IdContab equal to the
        /// attached object's IdContab.
        /// </summary>
        private void FixupContabilizaciones(Contabilizaciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.DocElectronicos_Equivalencias.Contains(this))
            {
                previousValue.DocElectronicos_Equivalencias.Remove(this);
            }
    
            if (Contabilizaciones != null)
            {
                Contabilizaciones.DocElectronicos_Equivalencias.Add(this);
                IdContab = Contabilizaciones.IdContab;
            }
            else if (!skipKeys)
            {
                IdContab = null;
            }
        }
    
        /// <summary>
        /// Mirrors FixupClientes_TiposIdent for Inventarios. The copied IdInventario matches the
        /// reference, so the key setter leaves Inventarios attached.
        /// </summary>
        private void FixupInventarios(Inventarios previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.DocElectronicos_Equivalencias.Contains(this))
            {
                previousValue.DocElectronicos_Equivalencias.Remove(this);
            }
    
            if (Inventarios != null)
            {
                Inventarios.DocElectronicos_Equivalencias.Add(this);
                IdInventario = Inventarios.IdInventario;
            }
            else if (!skipKeys)
            {
                IdInventario = null;
            }
        }
    
        /// <summary>
        /// Mirrors the other fixups, but the key is taken from Inventarios_Tipos.IdInvenTipo and
        /// stored in IdTipoInv.
        /// </summary>
        private void FixupInventarios_Tipos(Inventarios_Tipos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.DocElectronicos_Equivalencias.Contains(this))
            {
                previousValue.DocElectronicos_Equivalencias.Remove(this);
            }
    
            if (Inventarios_Tipos != null)
            {
                Inventarios_Tipos.DocElectronicos_Equivalencias.Add(this);
                IdTipoInv = Inventarios_Tipos.IdInvenTipo;
            }
            else if (!skipKeys)
            {
                // Clearing the Inventarios_Tipos reference nulls IdTipoInv unless skipKeys asks to
                // keep the key.
                IdTipoInv = null;
            }
        }

        #endregion

    }
}
