/*
 * Holds one audit record of a ticket as a serializable data contract whose public properties each
 * wrap one private field, raise a change notification and feed a per-object change tracker. Every
 * property setter compares the incoming value with the stored one and, only when they differ,
 * stores it and calls OnPropertyChanged with the property's name. OnPropertyChanged moves the
 * lazily created ChangeTracker to Modified unless it is already Added or Deleted, then raises
 * PropertyChanged for any subscriber. The serializer callbacks bracket deserialization:
 * IsDeserializing is true between them, and the closing callback switches change tracking on.
 */
namespace Lansazo.DataAccess
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System;

    /// <summary>
    /// IsReference=true makes the serializer write each instance once and later occurrences as
    /// references, so a graph that shares one instance of this type comes back sharing it rather
    /// than holding copies. Only members marked DataMember are serialized, so the private fields
    /// travel through their properties and the event is never written.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Audit_Tickets : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Each backing field is read and written by exactly one public property; assigning a field
        /// directly skips both the change notification and the tracker update.
        /// </summary>
        private int _IdAudit_Ticket;
        private int _IdTicket;
        private int _CodTicket;
        private DateTime? _FechaApert;
        private int _IdCliente;
        private string _Contacto;
        private string _Pregunta;
        private int? _IdAgrup1;
        private int? _IdAgrup2;
        private string _Respuesta;
        private DateTime? _FechaCierre;
        private int _IdEstado;
        private decimal? _ResultadoEnc;
        private string _NotaEnc;
        private int _IdResponsable;
        private string _Codigo1;
        private string _NotaTicket;
        private string _Telefono;
        private string _IdConexion;
        private string _UsuConexion;
        private string _PassConexion;
        private bool _Sist_EsProcesado;
        private int _Sist_TipoOperacion;
        private int _Sist_IdUsuario;
        private string _Sist_NomUsuario;
        private DateTime _Sist_Fecha;
        private string _AdNomCliente;
        private string _AdNomAgrup1;
        private string _AdNomAgrup2;
        private string _AdNomEstado;
        private string _AdNomResponsable;
        /// <summary>
        /// Stays null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        private bool _isDeserialized;
        
        /// <summary>
        /// Leaves every field at its default: ints 0, bool false, nullables and strings null,
        /// Sist_Fecha DateTime.MinValue and no tracker until one is read.
        /// </summary>
        public Audit_Tickets()
        {
        }
        [DataMember()]
        public int IdAudit_Ticket
        {
            get
            {
                return this._IdAudit_Ticket;
            }
            set
            {
                // An unchanged value is ignored: setting IdAudit_Ticket to 7 while it already
                // holds 7 neither raises PropertyChanged nor touches the tracker state.
                if ((this._IdAudit_Ticket != value))
                {
                    this._IdAudit_Ticket = value;
                    // The name is passed as a literal, so it must be updated by hand if the
                    // property is renamed, or listeners bound by name stop seeing changes.
                    this.OnPropertyChanged("IdAudit_Ticket");
                }
            }
        }
        [DataMember()]
        public int IdTicket
        {
            get
            {
                return this._IdTicket;
            }
            set
            {
                if ((this._IdTicket != value))
                {
                    this._IdTicket = value;
                    this.OnPropertyChanged("IdTicket");
                }
            }
        }
        [DataMember()]
        public int CodTicket
        {
            get
            {
                return this._CodTicket;
            }
            set
            {
                if ((this._CodTicket != value))
                {
                    this._CodTicket = value;
                    this.OnPropertyChanged("CodTicket");
                }
            }
        }
        [DataMember()]
        public Nullable<System.DateTime> FechaApert
        {
            get
            {
                return this._FechaApert;
            }
            set
            {
                // Lifted nullable comparison: null against null counts as equal and null against
                // any date as different. DateTime equality compares ticks only, so a value that
                // differs only in Kind counts as unchanged and is not stored.
                if ((this._FechaApert != value))
                {
                    this._FechaApert = value;
                    this.OnPropertyChanged("FechaApert");
                }
            }
        }
        [DataMember()]
        public int IdCliente
        {
            get
            {
                return this._IdCliente;
            }
            set
            {
                if ((this._IdCliente != value))
                {
                    this._IdCliente = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }
        [DataMember()]
        public string Contacto
        {
            get
            {
                return this._Contacto;
            }
            set
            {
                // String inequality compares contents, so a different instance with the same text
                // is ignored, while null and an empty string differ and going from one to the
                // other does raise a change.
                if ((this._Contacto != value))
                {
                    this._Contacto = value;
                    this.OnPropertyChanged("Contacto");
                }
            }
        }
        [DataMember()]
        public string Pregunta
        {
            get
            {
                return this._Pregunta;
            }
            set
            {
                if ((this._Pregunta != value))
                {
                    this._Pregunta = value;
                    this.OnPropertyChanged("Pregunta");
                }
            }
        }
        [DataMember()]
        public Nullable<int> IdAgrup1
        {
            get
            {
                return this._IdAgrup1;
            }
            set
            {
                // Going from null to 5 or from 5 to null raises a change; null to null does not.
                if ((this._IdAgrup1 != value))
                {
                    this._IdAgrup1 = value;
                    this.OnPropertyChanged("IdAgrup1");
                }
            }
        }
        [DataMember()]
        public Nullable<int> IdAgrup2
        {
            get
            {
                return this._IdAgrup2;
            }
            set
            {
                if ((this._IdAgrup2 != value))
                {
                    this._IdAgrup2 = value;
                    this.OnPropertyChanged("IdAgrup2");
                }
            }
        }
        [DataMember()]
        public string Respuesta
        {
            get
            {
                return this._Respuesta;
            }
            set
            {
                if ((this._Respuesta != value))
                {
                    this._Respuesta = value;
                    this.OnPropertyChanged("Respuesta");
                }
            }
        }
        [DataMember()]
        public Nullable<System.DateTime> FechaCierre
        {
            get
            {
                return this._FechaCierre;
            }
            set
            {
                if ((this._FechaCierre != value))
                {
                    this._FechaCierre = value;
                    this.OnPropertyChanged("FechaCierre");
                }
            }
        }
        [DataMember()]
        public int IdEstado
        {
            get
            {
                return this._IdEstado;
            }
            set
            {
                if ((this._IdEstado != value))
                {
                    this._IdEstado = value;
                    this.OnPropertyChanged("IdEstado");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> ResultadoEnc
        {
            get
            {
                return this._ResultadoEnc;
            }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal,
                // so the old value and its scale are kept and nothing is raised.
                if ((this._ResultadoEnc != value))
                {
                    this._ResultadoEnc = value;
                    this.OnPropertyChanged("ResultadoEnc");
                }
            }
        }
        [DataMember()]
        public string NotaEnc
        {
            get
            {
                return this._NotaEnc;
            }
            set
            {
                if ((this._NotaEnc != value))
                {
                    this._NotaEnc = value;
                    this.OnPropertyChanged("NotaEnc");
                }
            }
        }
        [DataMember()]
        public int IdResponsable
        {
            get
            {
                return this._IdResponsable;
            }
            set
            {
                if ((this._IdResponsable != value))
                {
                    this._IdResponsable = value;
                    this.OnPropertyChanged("IdResponsable");
                }
            }
        }
        [DataMember()]
        public string Codigo1
        {
            get
            {
                return this._Codigo1;
            }
            set
            {
                if ((this._Codigo1 != value))
                {
                    this._Codigo1 = value;
                    this.OnPropertyChanged("Codigo1");
                }
            }
        }
        [DataMember()]
        public string NotaTicket
        {
            get
            {
                return this._NotaTicket;
            }
            set
            {
                if ((this._NotaTicket != value))
                {
                    this._NotaTicket = value;
                    this.OnPropertyChanged("NotaTicket");
                }
            }
        }
        [DataMember()]
        public string Telefono
        {
            get
            {
                return this._Telefono;
            }
            set
            {
                if ((this._Telefono != value))
                {
                    this._Telefono = value;
                    this.OnPropertyChanged("Telefono");
                }
            }
        }
        [DataMember()]
        public string IdConexion
        {
            get
            {
                return this._IdConexion;
            }
            set
            {
                if ((this._IdConexion != value))
                {
                    this._IdConexion = value;
                    this.OnPropertyChanged("IdConexion");
                }
            }
        }
        [DataMember()]
        public string UsuConexion
        {
            get
            {
                return this._UsuConexion;
            }
            set
            {
                if ((this._UsuConexion != value))
                {
                    this._UsuConexion = value;
                    this.OnPropertyChanged("UsuConexion");
                }
            }
        }
        [DataMember()]
        public string PassConexion
        {
            get
            {
                return this._PassConexion;
            }
            set
            {
                if ((this._PassConexion != value))
                {
                    this._PassConexion = value;
                    this.OnPropertyChanged("PassConexion");
                }
            }
        }
        /// <summary>
        /// A bool only raises when it actually flips, for example false to true.
        /// </summary>
        [DataMember()]
        public bool Sist_EsProcesado
        {
            get
            {
                return this._Sist_EsProcesado;
            }
            set
            {
                if ((this._Sist_EsProcesado != value))
                {
                    this._Sist_EsProcesado = value;
                    this.OnPropertyChanged("Sist_EsProcesado");
                }
            }
        }
        [DataMember()]
        public int Sist_TipoOperacion
        {
            get
            {
                return this._Sist_TipoOperacion;
            }
            set
            {
                if ((this._Sist_TipoOperacion != value))
                {
                    this._Sist_TipoOperacion = value;
                    this.OnPropertyChanged("Sist_TipoOperacion");
                }
            }
        }
        [DataMember()]
        public int Sist_IdUsuario
        {
            get
            {
                return this._Sist_IdUsuario;
            }
            set
            {
                if ((this._Sist_IdUsuario != value))
                {
                    this._Sist_IdUsuario = value;
                    this.OnPropertyChanged("Sist_IdUsuario");
                }
            }
        }
        [DataMember()]
        public string Sist_NomUsuario
        {
            get
            {
                return this._Sist_NomUsuario;
            }
            set
            {
                if ((this._Sist_NomUsuario != value))
                {
                    this._Sist_NomUsuario = value;
                    this.OnPropertyChanged("Sist_NomUsuario");
                }
            }
        }
        [DataMember()]
        public DateTime Sist_Fecha
        {
            get
            {
                return this._Sist_Fecha;
            }
            set
            {
                // Non-nullable, so it starts at DateTime.MinValue; the same ticks-only equality
                // applies as for the nullable dates.
                if ((this._Sist_Fecha != value))
                {
                    this._Sist_Fecha = value;
                    this.OnPropertyChanged("Sist_Fecha");
                }
            }
        }
        [DataMember()]
        public string AdNomCliente
        {
            get
            {
                return this._AdNomCliente;
            }
            set
            {
                if ((this._AdNomCliente != value))
                {
                    this._AdNomCliente = value;
                    this.OnPropertyChanged("AdNomCliente");
                }
            }
        }
        [DataMember()]
        public string AdNomAgrup1
        {
            get
            {
                return this._AdNomAgrup1;
            }
            set
            {
                if ((this._AdNomAgrup1 != value))
                {
                    this._AdNomAgrup1 = value;
                    this.OnPropertyChanged("AdNomAgrup1");
                }
            }
        }
        [DataMember()]
        public string AdNomAgrup2
        {
            get
            {
                return this._AdNomAgrup2;
            }
            set
            {
                if ((this._AdNomAgrup2 != value))
                {
                    this._AdNomAgrup2 = value;
                    this.OnPropertyChanged("AdNomAgrup2");
                }
            }
        }
        [DataMember()]
        public string AdNomEstado
        {
            get
            {
                return this._AdNomEstado;
            }
            set
            {
                if ((this._AdNomEstado != value))
                {
                    this._AdNomEstado = value;
                    this.OnPropertyChanged("AdNomEstado");
                }
            }
        }
        [DataMember()]
        public string AdNomResponsable
        {
            get
            {
                return this._AdNomResponsable;
            }
            set
            {
                if ((this._AdNomResponsable != value))
                {
                    this._AdNomResponsable = value;
                    this.OnPropertyChanged("AdNomResponsable");
                }
            }
        }
        /// <summary>
        /// Called by every setter after the new value is stored. Without an argument the compiler
        /// supplies the calling member's name, but the setters here always pass it explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Reading ChangeTracker creates a tracker if none exists, so the state can always be
            // set. Added and Deleted are kept so an object still pending insertion or removal
            // keeps that state when edited; for example an Added object whose Contacto changes
            // stays Added. Any other state becomes Modified.
            if ((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local before the null check means a subscriber removed
            // between the check and the call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation: subscribers can only attach through the INotifyPropertyChanged
        /// interface, and both accessors forward to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChanged += value;
            }
            remove
            {
                this.PropertyChanged -= value;
            }
        }
        /// <summary>
        /// Not a data member, so subscriptions are never serialized and a deserialized object has
        /// no subscribers until new ones are added through the interface.
        /// </summary>
        private event PropertyChangedEventHandler PropertyChanged;
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation means the getter never returns null. The setter accepts null, in which
            // case the next read replaces it with a fresh tracker and any state held by the old
            // one is gone.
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
                this._changeTracker = value;
            }
        }
        /// <summary>
        /// True only between the two serializer callbacks below; the setter is private so only
        /// those callbacks change it.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return _isDeserialized;
            }
            private set
            {
                _isDeserialized = value;
            }
        }
        /// <summary>
        /// Run by the serializer before any member is read from the data.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        /// <summary>
        /// Run after all members are read. Reading ChangeTracker creates a tracker if the data
        /// carried none, so switching tracking on here always has a tracker to act on.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
