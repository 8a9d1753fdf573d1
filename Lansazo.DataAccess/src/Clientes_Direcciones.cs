/*
 * Holds one customer address as a serializable entity whose reference graph is preserved
 * (`IsReference = true`). Each real change raises `PropertyChanged` and marks the change tracker
 * `Modified`. Foreign-key integers and their navigation references are kept in step. Assigning a
 * navigation reference moves this address from the old parent's `Clientes_Direcciones` collection
 * to the new one's and copies the parent's key. Assigning a key that disagrees with a loaded
 * parent clears that reference. All this reconciliation is suspended while `IsDeserializing` is
 * true, a flag raised and lowered by the serializer callbacks at the end of the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Clientes_Direcciones: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Plain key with no navigation reference to reconcile. Assigning the value it already
        /// holds raises no event and leaves the tracker state as it is.
        /// </summary>
        [DataMember]
        public int IdClienteDir
        {
            get { return _IdClienteDir; }
            set
            {
                if (_IdClienteDir != value)
                {
                    _IdClienteDir = value;
                    OnPropertyChanged("IdClienteDir");
                }
            }
        }
        private int _IdClienteDir = default(int);
    
        [DataMember]
        public int IdCliente
        {
            get { return _IdCliente; }
            set
            {
                if (_IdCliente != value)
                {
                    // While deserializing, the key is stored without touching `Clientes`, so a key
                    // restored from the stream cannot drop a reference that the stream also
                    // restores.
                    if (!IsDeserializing)
                    {
                        // Example: with `Clientes` loaded for `IdCliente` 5, setting `IdCliente`
                        // to 7 first clears `Clientes`. `FixupClientes` then removes this address
                        // from the old customer's collection before `_IdCliente` becomes 7.
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _IdCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _IdCliente = default(int);
    
        [DataMember]
        public int IdTipoDir
        {
            get { return _IdTipoDir; }
            set
            {
                if (_IdTipoDir != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as `IdCliente`: a new type id that no longer matches the
                        // loaded `Clientes_TiposDireccion` detaches this address from that type.
                        if (Clientes_TiposDireccion != null && Clientes_TiposDireccion.IdTipoDir != value)
                        {
                            Clientes_TiposDireccion = null;
                        }
                    }
                    _IdTipoDir = value;
                    OnPropertyChanged("IdTipoDir");
                }
            }
        }
        private int _IdTipoDir = default(int);
    
        [DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set
            {
                // String `!=` compares contents, so assigning an equal string held in a different
                // instance raises nothing.
                if (_Direccion != value)
                {
                    _Direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _Direccion;
    
        [DataMember]
        public string DireccionFormato1
        {
            get { return _DireccionFormato1; }
            set
            {
                if (_DireccionFormato1 != value)
                {
                    _DireccionFormato1 = value;
                    OnPropertyChanged("DireccionFormato1");
                }
            }
        }
        private string _DireccionFormato1;
    
        [DataMember]
        public string DireccionFormato2
        {
            get { return _DireccionFormato2; }
            set
            {
                if (_DireccionFormato2 != value)
                {
                    _DireccionFormato2 = value;
                    OnPropertyChanged("DireccionFormato2");
                }
            }
        }
        private string _DireccionFormato2;
    
        [DataMember]
        public string Telefonos
        {
            get { return _Telefonos; }
            set
            {
                if (_Telefonos != value)
                {
                    _Telefonos = value;
                    OnPropertyChanged("Telefonos");
                }
            }
        }
        private string _Telefonos;
    
        [DataMember]
        public string Celular
        {
            get { return _Celular; }
            set
            {
                if (_Celular != value)
                {
                    _Celular = value;
                    OnPropertyChanged("Celular");
                }
            }
        }
        private string _Celular;
    
        [DataMember]
        public string EMail
        {
            get { return _EMail; }
            set
            {
                if (_EMail != value)
                {
                    _EMail = value;
                    OnPropertyChanged("EMail");
                }
            }
        }
        private string _EMail;
    
        [DataMember]
        public Nullable<int> IdCiudad
        {
            get { return _IdCiudad; }
            set
            {
                // Comparison is lifted over `Nullable<int>`, so going from `null` to 0, or from 0
                // to `null`, counts as a change.
                if (_IdCiudad != value)
                {
                    if (!IsDeserializing)
                    {
                        // Clearing `Ciudades` here runs `FixupCiudades` without `skipKeys`, which
                        // re-enters this setter with `null`. Example: going from 3 to 8 with a
                        // city loaded, listeners see `IdCiudad` become `null`, and then the outer
                        // assignment below sets it to 8.
                        if (Ciudades != null && Ciudades.IdCiudad != value)
                        {
                            Ciudades = null;
                        }
                    }
                    _IdCiudad = value;
                    OnPropertyChanged("IdCiudad");
                }
            }
        }
        private Nullable<int> _IdCiudad;
    
        [DataMember]
        public string Nota
        {
            get { return _Nota; }
            set
            {
                if (_Nota != value)
                {
                    _Nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _Nota;
    
        [DataMember]
        public Nullable<bool> EsDirPrincipal
        {
            get { return _EsDirPrincipal; }
            set
            {
                // Lifted comparison: `null`, `false` and `true` are three distinct values, so
                // `null` to `false` raises a change.
                if (_EsDirPrincipal != value)
                {
                    _EsDirPrincipal = value;
                    OnPropertyChanged("EsDirPrincipal");
                }
            }
        }
        private Nullable<bool> _EsDirPrincipal;
    
        [DataMember]
        public string Subdivision
        {
            get { return _Subdivision; }
            set
            {
                if (_Subdivision != value)
                {
                    _Subdivision = value;
                    OnPropertyChanged("Subdivision");
                }
            }
        }
        private string _Subdivision;
    
        [DataMember]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set
            {
                if (_CodigoPostal != value)
                {
                    _CodigoPostal = value;
                    OnPropertyChanged("CodigoPostal");
                }
            }
        }
        private string _CodigoPostal;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public Ciudades Ciudades
        {
            get { return _Ciudades; }
            set
            {
                // Reference comparison, so assigning a different instance that describes the same
                // city still counts as a change and runs the fixup.
                if (!ReferenceEquals(_Ciudades, value))
                {
                    // The old value is kept so the fixup can take this address out of the previous
                    // city's collection after the field is overwritten.
                    var previousValue = _Ciudades;
                    _Ciudades = value;
                    // The fixup runs before the notification, so by the time `Ciudades` is
                    // announced, `IdCiudad` already holds the new city's key.
                    FixupCiudades(previousValue);
                    OnPropertyChanged("Ciudades");
                }
            }
        }
        private Ciudades _Ciudades;
    
        [DataMember]
        public Clientes_TiposDireccion Clientes_TiposDireccion
        {
            get { return _Clientes_TiposDireccion; }
            set
            {
                if (!ReferenceEquals(_Clientes_TiposDireccion, value))
                {
                    var previousValue = _Clientes_TiposDireccion;
                    _Clientes_TiposDireccion = value;
                    FixupClientes_TiposDireccion(previousValue);
                    OnPropertyChanged("Clientes_TiposDireccion");
                }
            }
        }
        private Clientes_TiposDireccion _Clientes_TiposDireccion;
    
        [DataMember]
        public Clientes Clientes
        {
            get { return _Clientes; }
            set
            {
                if (!ReferenceEquals(_Clientes, value))
                {
                    var previousValue = _Clientes;
                    _Clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _Clientes;
    
        [DataMember]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                // Created lazily with the handler attached, so even a collection first reached
                // through this getter links its items back to this address.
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
                    // The handler is moved from the old collection to the new one. Items already
                    // inside the new collection are not relinked, because the handler only reacts
                    // to later additions and removals.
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
    
        #endregion

        /// <summary>
        /// Runs after `Ciudades` is assigned. With `skipKeys` false, which is what the setter uses,
        /// clearing the city also clears `IdCiudad`.
        /// </summary>
        private void FixupCiudades(Ciudades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The `Contains` check confines the removal to a previous city whose collection still
            // lists this address.
            if (previousValue != null && previousValue.Clientes_Direcciones.Contains(this))
            {
                previousValue.Clientes_Direcciones.Remove(this);
            }
    
            if (Ciudades != null)
            {
                Ciudades.Clientes_Direcciones.Add(this);
                // The key is copied through the property setter, so it raises its own `IdCiudad`
                // notification and state change.
                IdCiudad = Ciudades.IdCiudad;
            }
            else if (!skipKeys)
            {
                IdCiudad = null;
            }
        }
    
        /// <summary>
        /// Unlike `FixupCiudades`, there is no branch for clearing the reference: the non-nullable
        /// `IdTipoDir` keeps its last value when `Clientes_TiposDireccion` is set to `null`.
        /// </summary>
        private void FixupClientes_TiposDireccion(Clientes_TiposDireccion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Clientes_Direcciones.Contains(this))
            {
                previousValue.Clientes_Direcciones.Remove(this);
            }
    
            if (Clientes_TiposDireccion != null)
            {
                Clientes_TiposDireccion.Clientes_Direcciones.Add(this);
                IdTipoDir = Clientes_TiposDireccion.IdTipoDir;
            }
        }
    
        /// <summary>
        /// Same pattern as the other reference fixups. Clearing `Clientes` leaves `IdCliente` at
        /// its previous number.
        /// </summary>
        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Clientes_Direcciones.Contains(this))
            {
                previousValue.Clientes_Direcciones.Remove(this);
            }
    
            if (Clientes != null)
            {
                Clientes.Clientes_Direcciones.Add(this);
                IdCliente = Clientes.IdCliente;
            }
        }
    
        /// <summary>
        /// Keeps each `Encabezados` item's `Clientes_Direcciones` reference matched to membership
        /// in this address's collection. New items are linked before old items are unlinked.
        /// </summary>
        private void FixupEncabezados(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.Clientes_Direcciones = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    // An old item is unlinked only if it still points here, so an item already
                    // moved to another address keeps its new link.
                    if (ReferenceEquals(item.Clientes_Direcciones, this))
                    {
                        item.Clientes_Direcciones = null;
                    }
                }
            }
        }

        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// The tracker state is set before listeners are called. Example: `Unchanged` or `Modified`
        /// becomes `Modified`, while `Added` and `Deleted` are kept, so a new or deleted address is
        /// not downgraded to an update.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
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
        /// Implemented explicitly, so code subscribes through an `INotifyPropertyChanged`
        /// reference. Handlers are kept in the private event that `OnPropertyChanged` raises.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
    
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first access, so `OnPropertyChanged` can always read `State` without a
            // `null` check.
            get { if (_ObjectChangeTracker == null){_ObjectChangeTracker = new ObjectChangeTracker();}return _ObjectChangeTracker;}
            set { _ObjectChangeTracker = value;}
        }
        private ObjectChangeTracker _ObjectChangeTracker;
    
        /// <summary>
        /// Readable by derived classes, but set only by the two serializer callbacks below.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Called by the data contract serializer before members are restored, which makes
            // every setter skip its reconciliation.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Called once members are restored. The flag is lowered first so that later
            // assignments reconcile references again.
            IsDeserializing = false;
            // Tracking is switched on only after the object is fully rebuilt.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
