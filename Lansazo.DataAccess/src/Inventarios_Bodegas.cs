/*
 * Represents one Inventarios_Bodegas record as a serializable entity that tracks its own change
 * state and keeps both ends of its associations in step. Each primitive setter stores a changed
 * value and calls OnPropertyChanged. That method raises PropertyChanged and moves the
 * ChangeTracker to Modified unless the entity is Added or Deleted. The Clientes reference, the
 * IdEncargado key and the client's Inventarios_Bodegas collection are kept consistent through
 * FixupClientes. The five child collections are created on first read and watched through
 * CollectionChanged, so adding or removing a child sets or clears that child's Inventarios_Bodegas
 * reference. Serialization callbacks raise IsDeserializing, which suspends the fixup work until
 * the whole object graph has been read.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Lansazo.DataAccess
{
    [DataContract(IsReference=true)]
    public partial class Inventarios_Bodegas: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Every primitive setter follows one pattern. An equal value is ignored, so no
        /// notification fires and the change state is left alone. A different value is stored and
        /// reported through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public int IdBodega
        {
            get { return _idBodega; }
            set
            {
                if (_idBodega != value)
                {
                    _idBodega = value;
                    OnPropertyChanged("IdBodega");
                }
            }
        }
        private int _idBodega;

        [DataMember]
        public string NomBodega
        {
            get { return _nomBodega; }
            set
            {
                // Strings compare by value here, so assigning an equal but separate string
                // instance counts as no change.
                if (_nomBodega != value)
                {
                    _nomBodega = value;
                    OnPropertyChanged("NomBodega");
                }
            }
        }
        private string _nomBodega;

        [DataMember]
        public string Abreviatura
        {
            get { return _abreviatura; }
            set
            {
                if (_abreviatura != value)
                {
                    _abreviatura = value;
                    OnPropertyChanged("Abreviatura");
                }
            }
        }
        private string _abreviatura;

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
        private bool _esActivo;

        /// <summary>
        /// Foreign key matching the Clientes reference; the setter keeps the key and the loaded
        /// reference from disagreeing.
        /// </summary>
        [DataMember]
        public Nullable<int> IdEncargado
        {
            get { return _idEncargado; }
            set
            {
                if (_idEncargado != value)
                {
                    // While deserializing, the reference may not have been read yet, so the key is
                    // stored without checking it against the reference.
                    if (!IsDeserializing)
                    {
                        // A loaded client whose IdCliente differs from the new key is dropped; a
                        // null key also differs from any IdCliente, so it clears the reference
                        // too. Clearing runs FixupClientes, which sets IdEncargado to null before
                        // this setter finishes. With key 5 and client 5, assigning 7 first nests a
                        // change to null, then stores 7, raising two notifications.
                        if (Clientes != null && value != Clientes.IdCliente)
                        {
                            Clientes = null;
                        }
                    }
                    _idEncargado = value;
                    OnPropertyChanged("IdEncargado");
                }
            }
        }
        private Nullable<int> _idEncargado;

        [DataMember]
        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _direccion;

        [DataMember]
        public string Telefono
        {
            get { return _telefono; }
            set
            {
                if (_telefono != value)
                {
                    _telefono = value;
                    OnPropertyChanged("Telefono");
                }
            }
        }
        private string _telefono;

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

        [DataMember]
        public bool EsEspecial
        {
            get { return _esEspecial; }
            set
            {
                if (_esEspecial != value)
                {
                    _esEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }
        private bool _esEspecial;
    
        #endregion

        #region Fields

        /// <summary>
        /// Backing fields for the navigation properties. The collections stay null until their
        /// getter creates them or their setter assigns them.
        /// </summary>
        private Clientes _clientes;
        private TrackableCollection<Inventarios_ActivosFijos> _inventarios_ActivosFijos;
        private TrackableCollection<Usuarios> _usuarios;
        private TrackableCollection<Rips_Encabezados> _rips_Encabezados;
        private TrackableCollection<Inventarios_MaximosYMinimos> _inventarios_MaximosYMinimos;
        private TrackableCollection<Encabezados_Mov> _encabezados_Mov;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Clientes Clientes
        {
            get { return _clientes; }
            set
            {
                // Only a different instance counts as a change; reassigning the same object runs
                // no fixup and raises no notification.
                if (!ReferenceEquals(_clientes, value))
                {
                    var previousValue = _clientes;
                    // The field is assigned before FixupClientes runs. When the fixup then sets
                    // IdEncargado, the key setter already sees the new client, so the matching
                    // IdCliente does not clear it again.
                    _clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
    
        [DataMember]
        public TrackableCollection<Inventarios_ActivosFijos> Inventarios_ActivosFijos
        {
            get 
            {
                // Created lazily with its handler already attached, so reading the property never
                // returns null and changes made through it are fixed up.
                if (_inventarios_ActivosFijos == null)
                {
                    _inventarios_ActivosFijos = new TrackableCollection<Inventarios_ActivosFijos>();
                    _inventarios_ActivosFijos.CollectionChanged += FixupInventarios_ActivosFijos;
                }
                return _inventarios_ActivosFijos;
            }
            set
            {
                // Swapping collections moves the handler: the old collection stops driving fixups
                // and the new one drives them from then on. Items already inside the assigned
                // collection raise no event, so the assignment itself does not change their
                // back-references. A null assignment leaves the field null until the getter next
                // recreates it.
                if (!ReferenceEquals(_inventarios_ActivosFijos, value))
                {
                    if (_inventarios_ActivosFijos != null)
                    {
                        _inventarios_ActivosFijos.CollectionChanged -= FixupInventarios_ActivosFijos;
                    }
                    _inventarios_ActivosFijos = value;
                    if (_inventarios_ActivosFijos != null)
                    {
                        _inventarios_ActivosFijos.CollectionChanged += FixupInventarios_ActivosFijos;
                    }
                    OnPropertyChanged("Inventarios_ActivosFijos");
                }
            }
        }
    
        [DataMember]
        public TrackableCollection<Usuarios> Usuarios
        {
            // Same lazy creation as Inventarios_ActivosFijos, wired to FixupUsuarios.
            get 
            {
                if (_usuarios == null)
                {
                    _usuarios = new TrackableCollection<Usuarios>();
                    _usuarios.CollectionChanged += FixupUsuarios;
                }
                return _usuarios;
            }
            set
            {
                // Same handler swap as Inventarios_ActivosFijos: unsubscribe from the old
                // collection, subscribe to the new one.
                if (!ReferenceEquals(_usuarios, value))
                {
                    if (_usuarios != null)
                    {
                        _usuarios.CollectionChanged -= FixupUsuarios;
                    }
                    _usuarios = value;
                    if (_usuarios != null)
                    {
                        _usuarios.CollectionChanged += FixupUsuarios;
                    }
                    OnPropertyChanged("Usuarios");
                }
            }
        }
    
        [DataMember]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados
        {
            // Created on first read with FixupRips_Encabezados attached, so the getter never
            // returns null.
            get 
            {
                if (_rips_Encabezados == null)
                {
                    _rips_Encabezados = new TrackableCollection<Rips_Encabezados>();
                    _rips_Encabezados.CollectionChanged += FixupRips_Encabezados;
                }
                return _rips_Encabezados;
            }
            set
            {
                if (!ReferenceEquals(_rips_Encabezados, value))
                {
                    if (_rips_Encabezados != null)
                    {
                        _rips_Encabezados.CollectionChanged -= FixupRips_Encabezados;
                    }
                    _rips_Encabezados = value;
                    if (_rips_Encabezados != null)
                    {
                        _rips_Encabezados.CollectionChanged += FixupRips_Encabezados;
                    }
                    OnPropertyChanged("Rips_Encabezados");
                }
            }
        }
    
        [DataMember]
        public TrackableCollection<Inventarios_MaximosYMinimos> Inventarios_MaximosYMinimos
        {
            // Created on first read with FixupInventarios_MaximosYMinimos attached.
            get 
            {
                if (_inventarios_MaximosYMinimos == null)
                {
                    _inventarios_MaximosYMinimos = new TrackableCollection<Inventarios_MaximosYMinimos>();
                    _inventarios_MaximosYMinimos.CollectionChanged += FixupInventarios_MaximosYMinimos;
                }
                return _inventarios_MaximosYMinimos;
            }
            set
            {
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
            // Created on first read with FixupEncabezados_Mov attached.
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

        #endregion


        #region ChangeTracking
    
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Added and Deleted outrank Modified. A new entity stays Added after edits and a deleted
        /// one stays Deleted, while any other state becomes Modified. The state changes before
        /// handlers run, so a handler reading ChangeTracker sees it. CallerMemberName fills in the
        /// name only when it is omitted, and every setter here passes it explicitly.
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
        /// Backing delegate for the explicitly implemented PropertyChanged event. Subscribers must
        /// attach through an INotifyPropertyChanged reference, because the event is not public on
        /// the class.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        event PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
    
        #endregion
    
        /// <summary>
        /// Serialized with the entity so its state travels with it. The getter creates a tracker on
        /// first use, so reads never yield null, and a null assignment is replaced by a new tracker
        /// at the next read.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {         
                if(_changeTracker == null)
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
        /// True only between the two serialization callbacks. While it is set, every fixup method
        /// returns at once and the IdEncargado setter skips its reference check.
        /// </summary>
        protected bool IsDeserializing {
            get;
            private set;
         }
        /// <summary>
        /// Runs before the serializer assigns any member, so setters called during reading do no
        /// association fixup against a half-built graph.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
            
        } 
        [OnDeserialized]
        public void OnDeserializedMethod (StreamingContext context)  
        { 
          // Clears the flag once all members are set, then turns change tracking on for the
          // received copy.
          this.IsDeserializing = false;
          this.ChangeTracker.ChangeTrackingEnabled = true;
          

        }
        #endregion
        #region Association Fixup

        /// <summary>
        /// Brings the client side and the key into line with the current Clientes value. It removes
        /// this entity from the previous client's collection if it is listed there, adds it to the
        /// new client's collection and copies IdCliente into IdEncargado. When the reference is
        /// cleared, skipKeys decides whether the key is cleared too. The Clientes setter passes the
        /// default false, so clearing the reference nulls IdEncargado.
        /// </summary>
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            var newValue = Clientes;
            // The Contains check keeps Remove from running when this entity was never listed under
            // the previous client.
            if (previousValue != null && previousValue.Inventarios_Bodegas.Contains(this))
            {
                previousValue.Inventarios_Bodegas.Remove(this);
            }

            if (newValue != null)
            {
                newValue.Inventarios_Bodegas.Add(this);

                // Assigning the key runs the IdEncargado setter, which finds the same IdCliente on
                // the new client and keeps the reference.
                IdEncargado = newValue.IdCliente;
            }
            else if (skipKeys == false)
            {
                // Skipped when skipKeys is true, which leaves the key as it was even though the
                // reference is now null.
                IdEncargado = null;
            }
        }
        /// <summary>
        /// Handler for CollectionChanged on Inventarios_ActivosFijos. It makes each added child
        /// point back to this bodega and unlinks each removed child.
        /// </summary>
        private void FixupInventarios_ActivosFijos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Inventarios_ActivosFijos item in e.NewItems)
                {
                    // Added items are pointed here even if they previously referenced another
                    // bodega.
                    item.Inventarios_Bodegas = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Inventarios_ActivosFijos item in e.OldItems)
                {
                    // A removed item is unlinked only while it still points here, so an item
                    // already moved to another bodega keeps its new reference. An event carrying
                    // neither NewItems nor OldItems changes nothing.
                    if (ReferenceEquals(item.Inventarios_Bodegas, this))
                    {
                        item.Inventarios_Bodegas = null;
                    }
                }
            }
        }
        /// <summary>
        /// Same rules as FixupInventarios_ActivosFijos, applied to Usuarios. Added users point back
        /// here, and removed ones are unlinked only while they still point here.
        /// </summary>
        private void FixupUsuarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Usuarios item in e.NewItems)
                {
                    item.Inventarios_Bodegas = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Usuarios item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Bodegas, this))
                    {
                        item.Inventarios_Bodegas = null;
                    }
                }
            }
        }
        /// <summary>
        /// Keeps each Rips_Encabezados item's Inventarios_Bodegas reference in step with membership
        /// in this collection, using the same add and remove rules.
        /// </summary>
        private void FixupRips_Encabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Rips_Encabezados item in e.NewItems)
                {
                    item.Inventarios_Bodegas = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Rips_Encabezados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Bodegas, this))
                    {
                        item.Inventarios_Bodegas = null;
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same back-reference rules to Inventarios_MaximosYMinimos items added to or
        /// removed from this bodega's collection.
        /// </summary>
        private void FixupInventarios_MaximosYMinimos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Inventarios_MaximosYMinimos item in e.NewItems)
                {
                    item.Inventarios_Bodegas = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Inventarios_MaximosYMinimos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Bodegas, this))
                    {
                        item.Inventarios_Bodegas = null;
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same back-reference rules to Encabezados_Mov. The ReferenceEquals test on
        /// removal protects items that another bodega has already claimed.
        /// </summary>
        private void FixupEncabezados_Mov(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_Mov item in e.NewItems)
                {
                    item.Inventarios_Bodegas = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Bodegas, this))
                    {
                        item.Inventarios_Bodegas = null;
                    }
                }
            }
        }

        #endregion

    }
}
