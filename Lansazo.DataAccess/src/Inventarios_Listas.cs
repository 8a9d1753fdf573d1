/*
 * Defines a list entity with scalar fields, a reference to one Monedas and four child collections,
 * and keeps both ends of each relationship in step while recording edits in an
 * ObjectChangeTracker. Every scalar setter assigns and notifies only when the value differs, and
 * OnPropertyChanged then both raises PropertyChanged and moves the tracker to Modified. Reference
 * and collection changes go through the Fixup methods, which set the back-reference on the other
 * entity and keep IdMoneda matching Monedas. While data-contract deserialization runs,
 * IsDeserializing turns off this fixup work, and the closing callback switches change tracking on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Collections.Specialized;
    
    
    [DataContractAttribute(IsReference=true)]
    public partial class Inventarios_Listas : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        [DataMemberAttribute()]
        public int IdLista
        {
            get
            {
                return _IdLista;
            }
            set
            {
                // Assigning the value the property already holds does nothing, so the entity is
                // not marked Modified; for example, IdLista 5 set to 5 raises nothing, while 5 set
                // to 6 assigns and notifies.
                if (_IdLista != value)
                {
                    _IdLista = value;
                    OnPropertyChanged("IdLista");
                }
            }
        }
        private int _IdLista;
        
        [DataMemberAttribute()]
        public string NomLista
        {
            get
            {
                return _NomLista;
            }
            set
            {
                // String != compares by value, so assigning an equal string held in another
                // instance, or null over null, raises no change.
                if (_NomLista != value)
                {
                    _NomLista = value;
                    OnPropertyChanged("NomLista");
                }
            }
        }
        private string _NomLista;
        
        [DataMemberAttribute()]
        public bool EsActivo
        {
            get
            {
                return _EsActivo;
            }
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
        
        [DataMemberAttribute()]
        public bool EsIvaIncluido
        {
            get
            {
                return _EsIvaIncluido;
            }
            set
            {
                if (_EsIvaIncluido != value)
                {
                    _EsIvaIncluido = value;
                    OnPropertyChanged("EsIvaIncluido");
                }
            }
        }
        private bool _EsIvaIncluido;
        
        [DataMemberAttribute()]
        public bool EsImptoConsumo
        {
            get
            {
                return _EsImptoConsumo;
            }
            set
            {
                if (_EsImptoConsumo != value)
                {
                    _EsImptoConsumo = value;
                    OnPropertyChanged("EsImptoConsumo");
                }
            }
        }
        private bool _EsImptoConsumo;
        
        [DataMemberAttribute()]
        public Nullable<int> IdMoneda
        {
            get
            {
                return _IdMoneda;
            }
            set
            {
                // Nullable comparison treats null against 3 as different and null against null as
                // equal, so clearing an already empty key is a no-op.
                if (_IdMoneda != value)
                {
                    // Outside deserialization, a key that no longer matches the loaded Monedas
                    // drops the reference. For example, with IdMoneda 3 and Monedas.IdMoneda 3,
                    // setting 7 sets Monedas to null; FixupMonedas removes this entity from the
                    // old Monedas list and, re-entering this setter, briefly sets IdMoneda to
                    // null. Control then returns here, the key becomes 7, and IdMoneda is notified
                    // twice.
                    if (!IsDeserializing)
                    {
                        if (Monedas != null && Monedas.IdMoneda != value)
                        {
                            Monedas = null;
                        }
                    }
                    _IdMoneda = value;
                    OnPropertyChanged("IdMoneda");
                }
            }
        }
        private Nullable<int> _IdMoneda;
        
        [DataMemberAttribute()]
        public bool EsExtranjero
        {
            get
            {
                return _EsExtranjero;
            }
            set
            {
                if (_EsExtranjero != value)
                {
                    _EsExtranjero = value;
                    OnPropertyChanged("EsExtranjero");
                }
            }
        }
        private bool _EsExtranjero;

        #endregion

        #region Navigation Properties
        
        [DataMemberAttribute()]
        public Monedas Monedas
        {
            get
            {
                return _Monedas;
            }
            set
            {
                // Identity comparison is used, so a different Monedas object carrying the same
                // IdMoneda still counts as a change and runs the fixup.
                if (!ReferenceEquals(_Monedas, value))
                {
                    // The old reference is kept because FixupMonedas must remove this entity from
                    // the previous Monedas list after the field already holds the new value.
                    var previousValue = _Monedas;
                    _Monedas = value;
                    FixupMonedas(previousValue);
                    OnPropertyChanged("Monedas");
                }
            }
        }
        private Monedas _Monedas;
        
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_Precios> Inventarios_Precios
        {
            get
            {
                // The collection is created on first read and subscribed right away, so items
                // added through the getter are fixed up like items added to an assigned
                // collection.
                if (_Inventarios_Precios == null)
                {
                    _Inventarios_Precios = new TrackableCollection<Inventarios_Precios>();
                    _Inventarios_Precios.CollectionChanged += FixupInventarios_Precios;
                }
                return _Inventarios_Precios;
            }
            set
            {
                // On a different collection, the handler moves from the old one to the new one, so
                // later edits to the replaced collection no longer touch this entity. Items
                // already in the new collection are not fixed up here, because assigning it raises
                // no CollectionChanged.
                if (!ReferenceEquals(_Inventarios_Precios, value))
                {
                    if (_Inventarios_Precios != null)
                    {
                        _Inventarios_Precios.CollectionChanged -= FixupInventarios_Precios;
                    }
                    _Inventarios_Precios = value;
                    if (_Inventarios_Precios != null)
                    {
                        _Inventarios_Precios.CollectionChanged += FixupInventarios_Precios;
                    }
                    OnPropertyChanged("Inventarios_Precios");
                }
            }
        }
        private TrackableCollection<Inventarios_Precios> _Inventarios_Precios;
        
        [DataMemberAttribute()]
        public TrackableCollection<Usuarios> Usuarios
        {
            get
            {
                // Created lazily and subscribed to FixupUsuarios, as for the other child
                // collections.
                if (_Usuarios == null)
                {
                    _Usuarios = new TrackableCollection<Usuarios>();
                    _Usuarios.CollectionChanged += FixupUsuarios;
                }
                return _Usuarios;
            }
            set
            {
                // Replacing the collection moves the subscription; items already in the assigned
                // collection get no back-reference from this setter.
                if (!ReferenceEquals(_Usuarios, value))
                {
                    if (_Usuarios != null)
                    {
                        _Usuarios.CollectionChanged -= FixupUsuarios;
                    }
                    _Usuarios = value;
                    if (_Usuarios != null)
                    {
                        _Usuarios.CollectionChanged += FixupUsuarios;
                    }
                    OnPropertyChanged("Usuarios");
                }
            }
        }
        private TrackableCollection<Usuarios> _Usuarios;
        
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_Precios_Personalizados> Inventarios_Precios_Personalizados
        {
            get
            {
                // Lazily created and wired to FixupInventarios_Precios_Personalizados on first
                // read.
                if (_Inventarios_Precios_Personalizados == null)
                {
                    _Inventarios_Precios_Personalizados = new TrackableCollection<Inventarios_Precios_Personalizados>();
                    _Inventarios_Precios_Personalizados.CollectionChanged += FixupInventarios_Precios_Personalizados;
                }
                return _Inventarios_Precios_Personalizados;
            }
            set
            {
                // Same swap rule as the other collections: unsubscribe the old one, subscribe the
                // new one when it is not null, then notify.
                if (!ReferenceEquals(_Inventarios_Precios_Personalizados, value))
                {
                    if (_Inventarios_Precios_Personalizados != null)
                    {
                        _Inventarios_Precios_Personalizados.CollectionChanged -= FixupInventarios_Precios_Personalizados;
                    }
                    _Inventarios_Precios_Personalizados = value;
                    if (_Inventarios_Precios_Personalizados != null)
                    {
                        _Inventarios_Precios_Personalizados.CollectionChanged += FixupInventarios_Precios_Personalizados;
                    }
                    OnPropertyChanged("Inventarios_Precios_Personalizados");
                }
            }
        }
        private TrackableCollection<Inventarios_Precios_Personalizados> _Inventarios_Precios_Personalizados;
        
        [DataMemberAttribute()]
        public TrackableCollection<Clientes> Clientes
        {
            get
            {
                // Lazily created and wired to FixupClientes on first read.
                if (_Clientes == null)
                {
                    _Clientes = new TrackableCollection<Clientes>();
                    _Clientes.CollectionChanged += FixupClientes;
                }
                return _Clientes;
            }
            set
            {
                // Assigning null leaves the field null only until the next get, which creates and
                // subscribes a fresh empty collection.
                if (!ReferenceEquals(_Clientes, value))
                {
                    if (_Clientes != null)
                    {
                        _Clientes.CollectionChanged -= FixupClientes;
                    }
                    _Clientes = value;
                    if (_Clientes != null)
                    {
                        _Clientes.CollectionChanged += FixupClientes;
                    }
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private TrackableCollection<Clientes> _Clientes;

        #endregion

        #region ChangeTracking
        
        /// <summary>
        /// Any property change on an entity that is not already Added, Modified or Deleted marks it
        /// Modified. An Added entity stays Added, so it is still inserted rather than updated.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Modified
                && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The delegate is copied to a local so a handler removed by another thread between the
            // null check and the call cannot cause a null invocation.
            var handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Implemented explicitly, so subscribers attach through the INotifyPropertyChanged
        /// interface, and the private backing event is what OnPropertyChanged invokes.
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
        private event PropertyChangedEventHandler _propertyChanged;
        
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access; if the setter assigns null, the next read creates a new
                // tracker with its default state.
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
        /// True only between the OnDeserializing and OnDeserialized callbacks; the key setter and
        /// every Fixup method check it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are read in, so values arriving in any order do not clear one
            // another or rewrite the related entities' collections.
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag comes first, so fixups work again for edits made after
            // deserialization.
            IsDeserializing = false;
            // Reading ChangeTracker creates a tracker if none was deserialized, so tracking is
            // enabled either way.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Navigation Property Change Handlers
    
        /// <summary>
        /// Keeps the Monedas side and IdMoneda in line with the reference just assigned. With
        /// skipKeys true and no new Monedas, IdMoneda keeps its value instead of becoming null.
        /// </summary>
        private void FixupMonedas(Monedas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null)
            {
                // Contains is checked before Remove, so detaching from a Monedas whose list does
                // not hold this entity does nothing.
                if (previousValue.Inventarios_Listas.Contains(this))
                {
                    previousValue.Inventarios_Listas.Remove(this);
                }
            }
    
            if (Monedas != null)
            {
                // The new Monedas gets this entity in its list, and the key is copied from it
                // through the IdMoneda setter. Because the keys now match, that setter does not
                // clear Monedas again.
                Monedas.Inventarios_Listas.Add(this);
                IdMoneda = Monedas.IdMoneda;
            }
            else if (!skipKeys)
            {
                IdMoneda = null;
            }
        }
    
        /// <summary>
        /// Keeps each Inventarios_Precios pointing back to this list as items enter or leave the
        /// collection.
        /// </summary>
        private void FixupInventarios_Precios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems and OldItems are checked apart, since a change event can fill only one of
            // them, such as a plain add or a plain remove.
            if (e.NewItems != null)
            {
                foreach (Inventarios_Precios item in e.NewItems)
                {
                    item.Inventarios_Listas = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_Precios item in e.OldItems)
                {
                    // A removed item is detached only if it still points here, so an item already
                    // moved to another list keeps its new parent.
                    if (ReferenceEquals(item.Inventarios_Listas, this))
                    {
                        item.Inventarios_Listas = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same back-reference rule for Usuarios: added users point to this list, and removed ones
        /// are cleared only while they still point here.
        /// </summary>
        private void FixupUsuarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Usuarios item in e.NewItems)
                {
                    item.Inventarios_Listas = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Usuarios item in e.OldItems)
                {
                    // The reference check keeps an item that was moved elsewhere before it left
                    // this collection from losing its new parent.
                    if (ReferenceEquals(item.Inventarios_Listas, this))
                    {
                        item.Inventarios_Listas = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same back-reference rule for Inventarios_Precios_Personalizados items.
        /// </summary>
        private void FixupInventarios_Precios_Personalizados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Inventarios_Precios_Personalizados item in e.NewItems)
                {
                    item.Inventarios_Listas = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_Precios_Personalizados item in e.OldItems)
                {
                    // The parent is cleared only when it is still this list.
                    if (ReferenceEquals(item.Inventarios_Listas, this))
                    {
                        item.Inventarios_Listas = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same back-reference rule for Clientes: new items point here, and removed items are
        /// cleared only if they still do.
        /// </summary>
        private void FixupClientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    item.Inventarios_Listas = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    // The reference check leaves a Clientes item that now belongs to another list
                    // untouched.
                    if (ReferenceEquals(item.Inventarios_Listas, this))
                    {
                        item.Inventarios_Listas = null;
                    }
                }
            }
        }

        #endregion

    }
}
