/*
 * Serializable ticket entity that keeps its scalar fields, foreign-key values and related objects
 * consistent and records its own edit state. Every property setter ignores an assignment equal to
 * the current value; otherwise it stores the value and calls OnPropertyChanged, which raises the
 * notification and moves ChangeTracker to Modified unless the entity is Added or Deleted.
 * Reference setters call a Fixup method that removes this ticket from the previous parent's
 * collection, adds it to the new parent's collection and copies the parent's key. Key setters drop
 * a loaded parent whose key no longer matches. The OnDeserializing and OnDeserialized callbacks
 * bracket a window in which IsDeserializing suppresses all of this rewiring.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Tickets: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    	/// <summary>
    	/// The plain scalar properties below share this setter pattern. The inequality test means
    	/// reassigning the same value raises no event and leaves the tracker state alone, so only
    	/// real changes mark the entity Modified.
    	/// </summary>
    	[DataMember]
    	public int IdTicket
    	{
    	    get { return _idTicket; }
    	    set
    	    {
                if (_idTicket != value)
                {
        	        _idTicket = value;
        	        OnPropertyChanged("IdTicket");
        	    }
    	    }
    	}
    	private int _idTicket;
    
        [DataMember]
        public int CodTicket
        {
            get { return _codTicket; }
            set
            {
                if (_codTicket != value)
                {
                    _codTicket = value;
                    OnPropertyChanged("CodTicket");
                }
            }
        }
        private int _codTicket;
    
        /// <summary>
        /// Nullable comparison is lifted, so assigning null over null counts as no change, while
        /// going from null to a date, or back, counts as a change.
        /// </summary>
        [DataMember]
        public System.DateTime? FechaApert
        {
            get { return _fechaApert; }
            set
            {
                if (_fechaApert != value)
                {
                    _fechaApert = value;
                    OnPropertyChanged("FechaApert");
                }
            }
        }
        private System.DateTime? _fechaApert;
    
        [DataMember]
        public int IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    // This is skipped while deserializing, so a key and a Clientes reference read
                    // from the stream are kept as received instead of one clearing the other.
                    if (!IsDeserializing)
                    {
                        // A loaded Clientes whose IdCliente differs from the new key is dropped,
                        // which runs FixupClientes and removes this ticket from that client's
                        // Tickets; a matching Clientes is kept. FixupClientes has no branch for
                        // null, so the key assigned next is not disturbed.
                        if (this.Clientes != null && this.Clientes.IdCliente != value)
                        {
                            this.Clientes = null;
                        }
                    }
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _idCliente;
    
        [DataMember]
        public string Contacto
        {
            get { return _contacto; }
            set
            {
                // String inequality compares content, so assigning an equal but distinct string
                // instance raises nothing and does not mark the entity Modified.
                if (_contacto != value)
                {
                    _contacto = value;
                    OnPropertyChanged("Contacto");
                }
            }
        }
        private string _contacto;
    
        [DataMember]
        public string Pregunta
        {
            get { return _pregunta; }
            set
            {
                if (_pregunta != value)
                {
                    _pregunta = value;
                    OnPropertyChanged("Pregunta");
                }
            }
        }
        private string _pregunta;
    
        [DataMember]
        public Nullable<int> IdAgrup1
        {
            get { return _idAgrup1; }
            set
            {
                if (_idAgrup1 != value)
                {
                    // Example: with IdAgrup1 at 5 and a loaded Tickets_Agrup1 whose IdAgrup1 is 5,
                    // assigning 7 clears the reference. FixupTickets_Agrup1 removes this ticket
                    // from the old group's Tickets and, finding IdAgrup1 still 5, re-enters this
                    // setter with null and raises IdAgrup1 once. Control then returns here,
                    // assigns 7 and raises it again.
                    if (!IsDeserializing)
                    {
                        if (Tickets_Agrup1 != null && Tickets_Agrup1.IdAgrup1 != value)
                        {
                            Tickets_Agrup1 = null;
                        }
                    }
                    _idAgrup1 = value;
                    OnPropertyChanged("IdAgrup1");
                }
            }
        }
        private Nullable<int> _idAgrup1;
    
        [DataMember]
        public Nullable<int> IdAgrup2
        {
            get { return _idAgrup2; }
            set
            {
                if (_idAgrup2 != value)
                {
                    // This is the same sequence as IdAgrup1: clearing a mismatched Tickets_Agrup2
                    // resets the key to null inside the fixup before the new value is stored
                    // below, so listeners see two IdAgrup2 notifications.
                    if (!IsDeserializing)
                    {
                        if (Tickets_Agrup2 != null && Tickets_Agrup2.IdAgrup2 != value)
                        {
                            Tickets_Agrup2 = null;
                        }
                    }
                    _idAgrup2 = value;
                    OnPropertyChanged("IdAgrup2");
                }
            }
        }
        private Nullable<int> _idAgrup2;
    
        [DataMember]
        public string Respuesta
        {
            get { return _respuesta; }
            set
            {
                if (_respuesta != value)
                {
                    _respuesta = value;
                    OnPropertyChanged("Respuesta");
                }
            }
        }
        private string _respuesta;
    
        [DataMember]
        public Nullable<System.DateTime> FechaCierre
        {
            get { return _fechaCierre; }
            set
            {
                if (_fechaCierre != value)
                {
                    _fechaCierre = value;
                    OnPropertyChanged("FechaCierre");
                }
            }
        }
        private Nullable<System.DateTime> _fechaCierre;
    
        [DataMember]
        public int IdEstado
        {
            get { return _idEstado; }
            set
            {
                if (_idEstado != value)
                {
                    if (!IsDeserializing)
                    {
                        // Clearing the status reference leaves IdEstado untouched, because
                        // FixupTickets_Estados does nothing to the key when the reference is null;
                        // the new value is then stored normally.
                        if (Tickets_Estados != null && Tickets_Estados.IdEstado != value)
                        {
                            Tickets_Estados = null;
                        }
                    }
                    _idEstado = value;
                    OnPropertyChanged("IdEstado");
                }
            }
        }
        private int _idEstado;
    
        [DataMember]
        public Nullable<decimal> ResultadoEnc
        {
            get { return _resultadoEnc; }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 1.0m with 1.00m counts as
                // no change and raises nothing.
                if (_resultadoEnc != value)
                {
                    _resultadoEnc = value;
                    OnPropertyChanged("ResultadoEnc");
                }
            }
        }
        private Nullable<decimal> _resultadoEnc;
    
        [DataMember]
        public string NotaEnc
        {
            get { return _notaEnc; }
            set
            {
                if (_notaEnc != value)
                {
                    _notaEnc = value;
                    OnPropertyChanged("NotaEnc");
                }
            }
        }
        private string _notaEnc;
    
        [DataMember]
        public int IdResponsable
        {
            get { return _idResponsable; }
            set
            {
                if (_idResponsable != value)
                {
                    if (!IsDeserializing)
                    {
                        // The key is checked against Clientes1.IdCliente, the second Clientes
                        // reference, so a mismatched Clientes1 is removed from that client's
                        // Tickets1 rather than its Tickets.
                        if (Clientes1 != null && Clientes1.IdCliente != value)
                        {
                            Clientes1 = null;
                        }
                    }
                    _idResponsable = value;
                    OnPropertyChanged("IdResponsable");
                }
            }
        }
        private int _idResponsable;

        [DataMember]
        public string Codigo1
        {
            get { return _codigo1; }
            set
            {
                if (_codigo1 != value)
                {
                    _codigo1 = value;
                    OnPropertyChanged("Codigo1");
                }
            }
        }
        private string _codigo1;
    
        [DataMember]
        public string NotaTicket
        {
            get { return _notaTicket; }
            set
            {
                if (_notaTicket != value)
                {
                    _notaTicket = value;
                    OnPropertyChanged("NotaTicket");
                }
            }
        }
        private string _notaTicket;
    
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
        public string IdConexion
        {
            get { return _idConexion; }
            set
            {
                if (_idConexion != value)
                {
                    _idConexion = value;
                    OnPropertyChanged("IdConexion");
                }
            }
        }
        private string _idConexion;
    
        [DataMember]
        public string UsuConexion
        {
            get { return _usuConexion; }
            set
            {
                if (_usuConexion != value)
                {
                    _usuConexion = value;
                    OnPropertyChanged("UsuConexion");
                }
            }
        }
        private string _usuConexion;
    
        [DataMember]
        public string PassConexion
        {
            get { return _passConexion; }
            set
            {
                if (_passConexion != value)
                {
                    _passConexion = value;
                    OnPropertyChanged("PassConexion");
                }
            }
        }
        private string _passConexion;

        [DataMember]
        public bool EsBloqueado
        {
            get { return _esBloqueado; }
            set
            {
                if (_esBloqueado != value)
                {
                    _esBloqueado = value;
                    OnPropertyChanged("EsBloqueado");
                }
            }
        }
        private bool _esBloqueado;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The reference setters use an identity test, not Equals, to decide whether anything
        /// changed. The old value is captured before the field is overwritten because the fixup
        /// reads the new parent from the property and needs the old one to detach from.
        /// </summary>
        [DataMember]
        public Tickets_Agrup1 Tickets_Agrup1
        {
            get { return _tickets_Agrup1; }
            set
            {
                if (!ReferenceEquals(_tickets_Agrup1, value))
                {
                    var previousValue = _tickets_Agrup1;
                    _tickets_Agrup1 = value;
                    // Fixup runs before the notification, so when listeners see Tickets_Agrup1
                    // change, IdAgrup1 already matches the new group or has been reset to null.
                    FixupTickets_Agrup1(previousValue);
                    OnPropertyChanged("Tickets_Agrup1");
                }
            }
        }
        private Tickets_Agrup1 _tickets_Agrup1;
    
        [DataMember]
        public Tickets_Agrup2 Tickets_Agrup2
        {
            get { return _tickets_Agrup2; }
            set
            {
                if (!ReferenceEquals(_tickets_Agrup2, value))
                {
                    var previousValue = _tickets_Agrup2;
                    _tickets_Agrup2 = value;
                    FixupTickets_Agrup2(previousValue);
                    OnPropertyChanged("Tickets_Agrup2");
                }
            }
        }
        private Tickets_Agrup2 _tickets_Agrup2;
    
        [DataMember]
        public Tickets_Estados Tickets_Estados
        {
            get { return _tickets_Estados; }
            set
            {
                if (!ReferenceEquals(_tickets_Estados, value))
                {
                    var previousValue = _tickets_Estados;
                    _tickets_Estados = value;
                    // Assigning null here only detaches the ticket from the old status's Tickets;
                    // IdEstado keeps its last value.
                    FixupTickets_Estados(previousValue);
                    OnPropertyChanged("Tickets_Estados");
                }
            }
        }
        private Tickets_Estados _tickets_Estados;
    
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
        private Clientes _clientes;
    
        [DataMember]
        public Clientes Clientes1
        {
            get { return _clientes1; }
            set
            {
                if (!ReferenceEquals(_clientes1, value))
                {
                    var previousValue = _clientes1;
                    _clientes1 = value;
                    // This writes IdResponsable and uses the client's Tickets1 list, so the same
                    // client object can be both Clientes and Clientes1 without the two memberships
                    // interfering.
                    FixupClientes1(previousValue);
                    OnPropertyChanged("Clientes1");
                }
            }
        }
        private Clientes _clientes1;
    
        /// <summary>
        /// The collection is created on first read with its fixup handler attached, so callers can
        /// add items without assigning a collection first.
        /// </summary>
        [DataMember]
        public TrackableCollection<Tickets_Seguim> Tickets_Seguim
        {
            get
            {
                if (_tickets_Seguim == null)
                {
                    _tickets_Seguim = new TrackableCollection<Tickets_Seguim>();
                    _tickets_Seguim.CollectionChanged += FixupTickets_Seguim;
                }
                return _tickets_Seguim;
            }
            set
            {
                if (!ReferenceEquals(_tickets_Seguim, value))
                {
                    // Unhooking the replaced collection stops its later changes from reparenting
                    // items onto this ticket. Items already inside the newly assigned collection
                    // raise no CollectionChanged here, so their Tickets reference is not set by
                    // this setter.
                    if (_tickets_Seguim != null)
                    {
                        _tickets_Seguim.CollectionChanged -= FixupTickets_Seguim;
                    }
                    _tickets_Seguim = value;
                    // Assigning null leaves the field null until the next read, when the getter
                    // creates a fresh, empty, hooked collection.
                    if (_tickets_Seguim != null)
                    {
                        _tickets_Seguim.CollectionChanged += FixupTickets_Seguim;
                    }
                    OnPropertyChanged("Tickets_Seguim");
                }
            }
        }
        private TrackableCollection<Tickets_Seguim> _tickets_Seguim;
    
        #endregion
        #region ChangeTracking
    	#region Change Tracking Fields and Methods
    
    	/// <summary>
    	/// This is the backing event for the explicitly implemented PropertyChanged; subscribers
    	/// reach it only through an INotifyPropertyChanged reference.
    	/// </summary>
    	private event PropertyChangedEventHandler _propertyChanged;
   	    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        
        /// <summary>
        /// Every setter in this class passes its property name explicitly. The Added and Deleted
        /// states are preserved so an edit does not overwrite them. Any other state becomes
        /// Modified, including when only a navigation reference or the collection reference
        /// changed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
    	private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily, so this getter never returns null; assigning null
            // just makes the next read create a fresh tracker.
            get { return _changeTracker = _changeTracker ?? new ObjectChangeTracker(); }
    	    set { _changeTracker = value; }
        }
    
    	/// <summary>
    	/// This is true only between the two serialization callbacks below. Key setters and every
    	/// fixup method check it so references are not rewired while the object graph is still
    	/// being read.
    	/// </summary>
    	protected bool IsDeserializing { get; private set; }
        #region Serialization Handling
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is switched on, so later edits go through normal
            // fixup. ChangeTrackingEnabled is forced to true on every deserialized ticket,
            // whatever value the stream carried.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    	#endregion
    
        #region Association Fixup
        /// <summary>
        /// skipKeys lets a caller detach the group without nulling IdAgrup1; both calls in this
        /// class use the default false. Removal is guarded by Contains, so a ticket missing from
        /// the old group's list is simply skipped.
        /// </summary>
        private void FixupTickets_Agrup1(Tickets_Agrup1 previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Tickets.Contains(this))
            {
                previousValue.Tickets.Remove(this);
            }
    
            if (Tickets_Agrup1 != null)
            {
                Tickets_Agrup1.Tickets.Add(this);
                // Copying the key goes through the IdAgrup1 setter. Because the reference now
                // matches, that setter keeps it and raises the key change only if the value
                // actually differs.
                IdAgrup1 = Tickets_Agrup1.IdAgrup1;
            }
            else if (skipKeys == false
                  && IdAgrup1 != null)
            {
                // This runs when the reference was cleared and a key remains, for example IdAgrup1
                // going from 5 to null, so the ticket no longer holds the key of a group it has
                // left.
                IdAgrup1 = default(Nullable<int>);
            }
        }
    
        private void FixupTickets_Agrup2(Tickets_Agrup2 previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Tickets.Contains(this))
            {
                previousValue.Tickets.Remove(this);
            }
    
            if (Tickets_Agrup2 != null)
            {
                Tickets_Agrup2.Tickets.Add(this);
                IdAgrup2 = Tickets_Agrup2.IdAgrup2;
            }
            else if (skipKeys == false
                  && IdAgrup2 != null)
            {
                // Passing skipKeys as true would keep IdAgrup2 after detaching, leaving the key
                // and the null reference out of step.
                IdAgrup2 = default(Nullable<int>);
            }
        }
    
        private void FixupTickets_Estados(Tickets_Estados previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Tickets.Contains(this))
            {
                previousValue.Tickets.Remove(this);
            }
    
            // Unlike the two group fixups, there is no else branch, so a null status never touches
            // IdEstado.
            if (Tickets_Estados != null)
            {
                Tickets_Estados.Tickets.Add(this);
                IdEstado = Tickets_Estados.IdEstado;
            }
        }
    
        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Tickets.Contains(this))
            {
                previousValue.Tickets.Remove(this);
            }
    
            // Adding this ticket to Clientes.Tickets and then copying IdCliente goes through the
            // IdCliente setter, which keeps the reference because the keys now agree.
            if (Clientes != null)
            {
                Clientes.Tickets.Add(this);
                IdCliente = Clientes.IdCliente;
            }
        }
    
        private void FixupClientes1(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Tickets1.Contains(this))
            {
                previousValue.Tickets1.Remove(this);
            }
    
            if (Clientes1 != null)
            {
                Clientes1.Tickets1.Add(this);
                IdResponsable = Clientes1.IdCliente;
            }
        }
    
        private void FixupTickets_Seguim(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Added items are pointed at this ticket through their Tickets property, which takes
            // any reparenting on the item's side.
            if (e.NewItems != null)
            {
                foreach (Tickets_Seguim item in e.NewItems)
                {
                    item.Tickets = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Tickets_Seguim item in e.OldItems)
                {
                    // Removed items are detached only if they still point here, so an item already
                    // moved to another ticket keeps its new owner.
                    if (item.Tickets == this)
                    {
                        item.Tickets = null;
                    }
                }
            }
        }
    
        #endregion
    	#endregion
        #endregion
    }
}
