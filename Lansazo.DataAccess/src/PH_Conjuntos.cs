/*
 * Represents one PH_Conjuntos record as a serializable entity and keeps its foreign-key values,
 * its Ciudades and Clientes navigations and its PH_Inmuebles collection consistent with each
 * other. Every setter that changes a value calls OnPropertyChanged, which marks the change tracker
 * Modified and raises PropertyChanged. Assigning a navigation runs a Fixup method that moves this
 * object between the related objects' PH_Conjuntos collections and copies the related key.
 * Changing a key that no longer matches the attached navigation clears that navigation. During
 * data-contract deserialization, IsDeserializing turns this fixup off so the graph is restored as
 * it was sent.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// IsReference keeps object identity in the serialized graph, so this entity and related
    /// objects that point back to it through their PH_Conjuntos collections are written once and
    /// then referenced, instead of looping.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public class PH_Conjuntos : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _idConjunto;
        private string _nomConjunto;
        private string _direccion;
        private Nullable<int> _idClienteAdmin;
        private Nullable<short> _numTorres;
        private Nullable<int> _idCiudad;
        private string _nota;
        private Ciudades _ciudades;
        private Clientes _clientes;
        private TrackableCollection<PH_Inmuebles> _phInmuebles;
        private ObjectChangeTracker _changeTracker;
        private bool _isDeserializing;
        /// <summary>
        /// Backing delegate for the explicitly implemented PropertyChanged event, so handlers can
        /// be attached only through an INotifyPropertyChanged reference.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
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
        public PH_Conjuntos()
        {
        }

        [DataMember()]
        public int IdConjunto
        {
            get
            {
                return this._idConjunto;
            }
            set
            {
                if ((this._idConjunto != value))
                {
                    this._idConjunto = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember()]
        public string NomConjunto
        {
            get
            {
                return this._nomConjunto;
            }
            set
            {
                if ((this._nomConjunto != value))
                {
                    this._nomConjunto = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember()]
        public string Direccion
        {
            get
            {
                return this._direccion;
            }
            set
            {
                if ((this._direccion != value))
                {
                    this._direccion = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> IdClienteAdmin
        {
            get
            {
                return this._idClienteAdmin;
            }
            set
            {
                if ((this._idClienteAdmin != value))
                {
                    // Outside deserialization, a key that no longer matches the attached Clientes
                    // detaches it. Example: the key is 5, Clientes.IdCliente is 5, and the key is
                    // set to 7. Clientes becomes null, FixupClientes removes this object from the
                    // old collection and writes null here, and then the assignment below stores 7.
                    // The field must therefore be set after the navigation is cleared.
                    if ((this.IsDeserializing == false))
                    {
                        if (((this.Clientes != null) && (this.Clientes.IdCliente != value)))
                        {
                            this.Clientes = null;
                        }
                    }
                    this._idClienteAdmin = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember()]
        public Nullable<short> NumTorres
        {
            get
            {
                return this._numTorres;
            }
            set
            {
                if ((this._numTorres != value))
                {
                    this._numTorres = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> IdCiudad
        {
            get
            {
                return this._idCiudad;
            }
            set
            {
                if ((this._idCiudad != value))
                {
                    // Same rule as IdClienteAdmin: a Ciudades that does not match is cleared
                    // first, its fixup writes null here, and the new value is stored after that.
                    if ((this.IsDeserializing == false))
                    {
                        if (((this.Ciudades != null) && (this.Ciudades.IdCiudad != value)))
                        {
                            this.Ciudades = null;
                        }
                    }
                    this._idCiudad = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember()]
        public string Nota
        {
            get
            {
                return this._nota;
            }
            set
            {
                if ((this._nota != value))
                {
                    this._nota = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember()]
        public Ciudades Ciudades
        {
            get
            {
                return _ciudades;
            }
            set
            {
                if ((this._ciudades != value))
                {
                    Ciudades previousValue = this._ciudades;
                    this._ciudades = value;
                    // The fixup runs after the field is assigned because it reads the new Ciudades
                    // through the property and uses the old value only to remove this object from
                    // that value's collection.
                    this.FixupCiudades(previousValue, false);
                    this.OnPropertyChanged("Ciudades");
                }
            }
        }
        
        [DataMember()]
        public Clientes Clientes
        {
            get
            {
                return _clientes;
            }
            set
            {
                if ((this._clientes != value))
                {
                    Clientes previousValue = this._clientes;
                    this._clientes = value;
                    this.FixupClientes(previousValue, false);
                    this.OnPropertyChanged("Clientes");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<PH_Inmuebles> PH_Inmuebles
        {
            get
            {
                // The collection is created on first read and subscribed at once, so adds and
                // removes on it reach FixupPH_Inmuebles.
                if ((this._phInmuebles == null))
                {
                    this._phInmuebles = new TrackableCollection<PH_Inmuebles>();
                    this._phInmuebles.CollectionChanged += FixupPH_Inmuebles;
                }
                return this._phInmuebles;
            }
            set
            {
                if ((this._phInmuebles != value))
                {
                    // The handler moves from the old collection to the new one. Items already in
                    // an assigned collection do not pass through the fixup, because only later
                    // changes raise CollectionChanged.
                    if ((this._phInmuebles != null))
                    {
                        this._phInmuebles.CollectionChanged -= FixupPH_Inmuebles;
                    }
                    this._phInmuebles = value;
                    if ((this._phInmuebles != null))
                    {
                        this._phInmuebles.CollectionChanged += FixupPH_Inmuebles;
                    }
                    this.OnPropertyChanged("PH_Inmuebles");
                }
            }
        }
        /// <summary>
        /// Scalar setters pass no name, so the compiler supplies the calling property's name;
        /// navigation setters pass the name explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
                // Added and Deleted are left as they are, so editing a new or removed entity does
                // not turn it into an update; any other state becomes Modified. Reading
                // ChangeTracker here creates a tracker if none exists.
                if (((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted)))
                {
                    this.ChangeTracker.State = EntityStateLocal.Modified;
                }
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set
            {
                // A null assigned here is replaced by a new tracker on the next read.
                this._changeTracker = value;
            }
        }                

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The key setters and
        /// every Fixup method check it, so values written by the serializer do not rewrite
        /// relationships or keys.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return this._isDeserializing;
            }
            private set
            {
                this._isDeserializing = value;
            }
        }

        [OnDeserializing()]        
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // ChangeTrackingEnabled is set to true only on this path; the constructor leaves the
            // tracker untouched.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// When addToRelationshipOnly is true, IdCiudad is kept while Ciudades is null. The only
        /// caller, the Ciudades setter, passes false, so clearing the navigation also clears the
        /// key.
        /// </summary>
        private void FixupCiudades(Ciudades previousValue, bool addToRelationshipOnly = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                // Contains is checked before Remove, so a previous Ciudades that never listed this
                // object is left unchanged.
                if ((previousValue.PH_Conjuntos.Contains(this) == true))
                {
                    previousValue.PH_Conjuntos.Remove(this);
                }
            }
            if ((this.Ciudades != null))
            {
                this.Ciudades.PH_Conjuntos.Add(this);
                // The key is written through the IdCiudad setter. Because it now equals
                // Ciudades.IdCiudad, that setter leaves the navigation attached.
                this.IdCiudad = this.Ciudades.IdCiudad;
            }
            else if ((addToRelationshipOnly == false))
            {
                this.IdCiudad = null;
            }
        }
        
        private void FixupClientes(Clientes previousValue, bool addToRelationshipOnly = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                if ((previousValue.PH_Conjuntos.Contains(this) == true))
                {
                    previousValue.PH_Conjuntos.Remove(this);
                }
            }
            if ((this.Clientes != null))
            {
                this.Clientes.PH_Conjuntos.Add(this);
                // The key is copied after the Add. Because Clientes.IdCliente equals the new
                // value, the IdClienteAdmin setter does not detach Clientes.
                this.IdClienteAdmin = this.Clientes.IdCliente;
            }
            else if ((addToRelationshipOnly == false))
            {
                this.IdClienteAdmin = null;
            }
        }
        
        private void FixupPH_Inmuebles(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                // Adding an item to PH_Inmuebles sets that item's own PH_Conjuntos reference to
                // this object.
                foreach (PH_Inmuebles item in e.NewItems)
                {
                    item.PH_Conjuntos = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (PH_Inmuebles item in e.OldItems)
                {
                    // An item is detached only if it still refers to this object; an item already
                    // moved to another PH_Conjuntos keeps that link.
                    if ((ReferenceEquals(item.PH_Conjuntos, this) == true))
                    {
                        item.PH_Conjuntos = null;
                    }
                }
            }
        }
    }
}
