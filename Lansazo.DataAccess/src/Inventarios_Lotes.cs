/*
 * Represents a lot record as a data-contract entity that tracks its own edits and keeps both sides
 * of its relationships in step. Each setter stores a value only when it differs and then calls
 * OnPropertyChanged, which marks the ChangeTracker Modified and raises PropertyChanged. Assigning
 * Paises or Clientes runs a fixup that moves this instance between the related objects'
 * Inventarios_Lotes collections and copies the related key into IdPais or IdCliente. Changing one
 * of those keys to a value that no longer matches the current reference drops that reference. The
 * three collections create themselves on first access and subscribe handlers that set or clear the
 * back-reference on added and removed items. While deserialization is running, IsDeserializing
 * turns off this synchronization until OnDeserializedMethod clears it and enables change tracking.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
namespace Lansazo.DataAccess
{
    [DataContractAttribute(IsReference = true)]
    public partial class Inventarios_Lotes : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Does no setup; the collections and the change tracker are created on first access by
        /// their getters, which also covers data contract deserialization, where constructors are
        /// not run.
        /// </summary>
        public Inventarios_Lotes()
        {
        }

        [DataMember]
        public int IdLote
        {
            get { return _idLote; }
            set
            {
                // Comparing first means that assigning the current value raises no notification
                // and does not mark the entity Modified.
                if (_idLote != value)
                {
                    _idLote = value;
                    OnPropertyChanged("IdLote");
                }
            }
        }

        [DataMember]
        public string CodLote
        {
            get { return _codLote; }
            set
            {
                if (_codLote != value)
                {
                    _codLote = value;
                    OnPropertyChanged("CodLote");
                }
            }
        }

        [DataMember]
        public string NomLote
        {
            get { return _nomLote; }
            set
            {
                if (_nomLote != value)
                {
                    _nomLote = value;
                    OnPropertyChanged("NomLote");
                }
            }
        }

        [DataMember]
        public System.Nullable<System.DateTime> FechaVence
        {
            get { return _fechaVence; }
            set
            {
                // Nullable values compare with lifted operators, so null to null counts as
                // unchanged, while null to a date counts as a change.
                if (_fechaVence != value)
                {
                    _fechaVence = value;
                    OnPropertyChanged("FechaVence");
                }
            }
        }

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

        [DataMember]
        public System.Nullable<int> IdCiudad
        {
            get { return _idCiudad; }
            set
            {
                if (_idCiudad != value)
                {
                    _idCiudad = value;
                    OnPropertyChanged("IdCiudad");
                }
            }
        }

        [DataMember]
        public System.Nullable<int> IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    // Skipped during deserialization because keys and references can arrive in any
                    // order, and clearing Clientes then could drop a reference that is valid.
                    // Example: IdCliente is 5 and Clientes.IdCliente is 5; setting IdCliente to 7
                    // nulls Clientes, and that fixup sets IdCliente to null along the way. The
                    // assignment below then overwrites it with 7.
                    if (!IsDeserializing)
                    {
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }

        [DataMember]
        public System.Nullable<int> IdPais
        {
            get { return _idPais; }
            set
            {
                if (_idPais != value)
                {
                    // Follows the same rule as IdCliente: a key that no longer matches the loaded
                    // Paises drops the reference, but only outside deserialization.
                    if (!IsDeserializing)
                    {
                        if (Paises != null && Paises.IdPais != value)
                        {
                            Paises = null;
                        }
                    }
                    _idPais = value;
                    OnPropertyChanged("IdPais");
                }
            }
        }

        [DataMember]
        public Paises Paises
        {
            get { return _paises; }
            set
            {
                // Uses reference identity, so assigning a different instance with the same key
                // still runs the fixup.
                if (!ReferenceEquals(_paises, value))
                {
                    // The old value is kept so the fixup can remove this lot from the old object's
                    // Inventarios_Lotes collection.
                    var previousValue = _paises;
                    _paises = value;
                    FixupPaises(previousValue);
                    OnPropertyChanged("Paises");
                }
            }
        }

        [DataMember]
        public Clientes Clientes
        {
            get { return _clientes; }
            set
            {
                if (!ReferenceEquals(_clientes, value))
                {
                    var previousValue = _clientes;
                    _clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Inventarios_MaximosYMinimos> Inventarios_MaximosYMinimos
        {
            get
            {
                // The getter never returns null; a lazily created collection is subscribed at
                // once, so items added to it get their back-reference fixed.
                if (_inventarios_MaximosYMinimos == null)
                {
                    _inventarios_MaximosYMinimos = new TrackableCollection<Inventarios_MaximosYMinimos>();
                    _inventarios_MaximosYMinimos.CollectionChanged += FixupInventarios_MaximosYMinimos;
                }
                return _inventarios_MaximosYMinimos;
            }
            set
            {
                // Moves the handler from the old collection to the new one, so later edits to the
                // old collection no longer affect this lot. Items already in an assigned
                // collection get no back-reference, because fixup runs only on CollectionChanged.
                // Assigning null is allowed, and the next get creates an empty collection.
                if (!ReferenceEquals(_inventarios_MaximosYMinimos, value))
                {
                    if (_inventarios_MaximosYMinimos != null)
                    {
                        _inventarios_MaximosYMinimos.CollectionChanged -= FixupInventarios_MaximosYMinimos;
                    }
                    _inventarios_MaximosYMinimos = value;
                    if (_inventarios_MaximosYMinimos != null)
                    {
                        _inventarios_MaximosYMinimos.CollectionChanged += FixupInventarios_MaximosYMinimos;
                    }
                    OnPropertyChanged("Inventarios_MaximosYMinimos");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Encabezados_Mov> Encabezados_Mov
        {
            get
            {
                if (_encabezados_Mov == null)
                {
                    _encabezados_Mov = new TrackableCollection<Encabezados_Mov>();
                    _encabezados_Mov.CollectionChanged += FixupEncabezados_Mov;
                }
                return _encabezados_Mov;
            }
            set
            {
                if (!ReferenceEquals(_encabezados_Mov, value))
                {
                    if (_encabezados_Mov != null)
                    {
                        _encabezados_Mov.CollectionChanged -= FixupEncabezados_Mov;
                    }
                    _encabezados_Mov = value;
                    if (_encabezados_Mov != null)
                    {
                        _encabezados_Mov.CollectionChanged += FixupEncabezados_Mov;
                    }
                    OnPropertyChanged("Encabezados_Mov");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Inventarios> Inventarios
        {
            get
            {
                if (_inventarios == null)
                {
                    _inventarios = new TrackableCollection<Inventarios>();
                    _inventarios.CollectionChanged += FixupInventarios;
                }
                return _inventarios;
            }
            set
            {
                if (!ReferenceEquals(_inventarios, value))
                {
                    if (_inventarios != null)
                    {
                        _inventarios.CollectionChanged -= FixupInventarios;
                    }
                    _inventarios = value;
                    if (_inventarios != null)
                    {
                        _inventarios.CollectionChanged += FixupInventarios;
                    }
                    OnPropertyChanged("Inventarios");
                }
            }
        }

        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted take priority over Modified, so editing a new or deleted entity
            // keeps its state. Every setter in the class, including the reference and collection
            // setters, passes through here.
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
        /// An explicit implementation, so handlers attach only through an INotifyPropertyChanged
        /// reference; the private event below holds them.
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
                // Created lazily, because OnPropertyChanged reads State on every change and would
                // otherwise fail on a fresh or deserialized instance.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                // Assigns with no equality check and no notification, and does not change the
                // entity state.
                _changeTracker = value;
            }
        }

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Only the serialization callbacks below change this flag; every setter and fixup reads it
        /// to skip cross-object synchronization.
        /// </summary>
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        private bool _isDeserializing;

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is filled in, so that partial graphs are not linked or
            // unlinked while they are being rebuilt.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so setters that run later behave
            // normally.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region Navegacion Propiedades

        // Primary Properties

        private int _idLote;
        private string _codLote;
        private string _nomLote;
        private System.Nullable<System.DateTime> _fechaVence;
        private bool _esActivo;
        private string _nota;
        /// <summary>
        /// IdCiudad has no matching reference property here, so its setter performs no fixup.
        /// </summary>
        private System.Nullable<int> _idCiudad;
        private System.Nullable<int> _idCliente;
        private System.Nullable<int> _idPais;

        // Navigation Properties

        private Paises _paises;
        /// <summary>
        /// Called only from the Paises setter in this class, always with skipKeys false. Example:
        /// moving from country A to country B removes this lot from A.Inventarios_Lotes, adds it to
        /// B.Inventarios_Lotes, and sets IdPais to B.IdPais. The IdPais setter then sees a matching
        /// key and keeps the reference.
        /// </summary>
        private void FixupPaises(Paises previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check keeps Remove from running when the old country's collection no
            // longer holds this lot.
            if (previousValue != null && previousValue.Inventarios_Lotes.Contains(this))
            {
                previousValue.Inventarios_Lotes.Remove(this);
            }

            if (Paises != null)
            {
                Paises.Inventarios_Lotes.Add(this);
                IdPais = Paises.IdPais;
            }
            else if (!skipKeys)
            {
                // Clearing the reference also clears the key, unless skipKeys asks to keep it.
                IdPais = null;
            }
        }
        private Clientes _clientes;
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Same order as FixupPaises: remove this lot from the previous client's collection
            // first, then add it to the new client's collection and copy the key.
            if (previousValue != null && previousValue.Inventarios_Lotes.Contains(this))
            {
                previousValue.Inventarios_Lotes.Remove(this);
            }

            if (Clientes != null)
            {
                Clientes.Inventarios_Lotes.Add(this);
                IdCliente = Clientes.IdCliente;
            }
            else if (!skipKeys)
            {
                // With no client set, IdCliente is nulled, which keeps the key consistent with the
                // missing reference.
                IdCliente = null;
            }
        }

        private TrackableCollection<Inventarios_MaximosYMinimos> _inventarios_MaximosYMinimos;

        /// <summary>
        /// Items added to the collection point back to this lot. A removed item is detached only if
        /// it still points here, so an item already moved to another lot keeps its new owner. An
        /// event with no NewItems or OldItems changes nothing.
        /// </summary>
        private void FixupInventarios_MaximosYMinimos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Inventarios_MaximosYMinimos item in e.NewItems)
                {
                    item.Inventarios_Lotes = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Inventarios_MaximosYMinimos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Lotes, this))
                    {
                        item.Inventarios_Lotes = null;
                    }
                }
            }
        }
        private TrackableCollection<Encabezados_Mov> _encabezados_Mov;

        /// <summary>
        /// Follows the same pattern as FixupInventarios_MaximosYMinimos, applied to the
        /// Encabezados_Mov back-reference.
        /// </summary>
        private void FixupEncabezados_Mov(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_Mov item in e.NewItems)
                {
                    item.Inventarios_Lotes = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Lotes, this))
                    {
                        item.Inventarios_Lotes = null;
                    }
                }
            }
        }
        private TrackableCollection<Inventarios> _inventarios;

        /// <summary>
        /// Here the relationship is many-to-many: each Inventarios item holds its own
        /// Inventarios_Lotes collection. This lot is added to that collection rather than set as a
        /// single reference.
        /// </summary>
        private void FixupInventarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Inventarios item in e.NewItems)
                {
                    item.Inventarios_Lotes.Add(this);
                }
            }

            if (e.OldItems != null)
            {
                foreach (Inventarios item in e.OldItems)
                {
                    // The Contains check means a removed item that no longer lists this lot is
                    // left unchanged.
                    if (item.Inventarios_Lotes.Contains(this))
                    {
                        item.Inventarios_Lotes.Remove(this);
                    }
                }
            }
        }
        #endregion
    }
}
