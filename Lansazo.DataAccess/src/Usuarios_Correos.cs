/*
 * Holds one email account row with its SMTP settings, linked to an owning Usuarios, and records
 * its own edits. Each setter acts only when the value differs, stores it, then calls
 * OnPropertyChanged, which marks the change tracker and raises PropertyChanged. Assigning Usuarios
 * runs FixupUsuarios, which moves this row between owners' Usuarios_Correos collections and copies
 * the owner's IdUsuario. Assigning a different IdUsuario drops a Usuarios whose id no longer
 * matches. While data contract deserialization runs, IsDeserializing suppresses both fixups, so
 * members can arrive in any order; OnDeserializedMethod then clears the flag and enables tracking.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Usuarios_Correos with its links. IsReference keeps one instance per row when it
    /// is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Usuarios_Correos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdEmail
        {
            get { return _idEmail; }
            set
            {
                // Assigning the value already held raises no event and leaves the tracker state as
                // it is.
                if (_idEmail != value)
                {
                    _idEmail = value;
                    OnPropertyChanged("IdEmail");
                }
            }
        }
        private int _idEmail;

        [DataMember]
        public Nullable<int> IdUsuario
        {
            get { return _idUsuario; }
            set
            {
                if (_idUsuario != value)
                {
                    // During deserialization IdUsuario and Usuarios may be read in either order,
                    // so the match check is skipped to keep a Usuarios already read.
                    if (!IsDeserializing)
                    {
                        // Example: if Usuarios has IdUsuario 5 and 7 is assigned, Usuarios becomes
                        // null, which through FixupUsuarios removes this row from that user's
                        // collection.
                        if (Usuarios != null && Usuarios.IdUsuario != value)
                        {
                            Usuarios = null;
                        }
                    }
                    // Stored after the link is cleared, because FixupUsuarios with a null owner
                    // does not write IdUsuario.
                    _idUsuario = value;
                    OnPropertyChanged("IdUsuario");
                }
            }
        }
        private Nullable<int> _idUsuario;

        [DataMember]
        public string Correo
        {
            get { return _correo; }
            set
            {
                if (_correo != value)
                {
                    _correo = value;
                    OnPropertyChanged("Correo");
                }
            }
        }
        private string _correo;

        [DataMember]
        public string Clave
        {
            get { return _clave; }
            set
            {
                if (_clave != value)
                {
                    _clave = value;
                    OnPropertyChanged("Clave");
                }
            }
        }
        private string _clave;

        [DataMember]
        public string ServidorSMTP
        {
            get { return _servidorSMTP; }
            set
            {
                if (_servidorSMTP != value)
                {
                    _servidorSMTP = value;
                    OnPropertyChanged("ServidorSMTP");
                }
            }
        }
        private string _servidorSMTP;

        [DataMember]
        public bool EsAutenticarSMTP
        {
            get { return _esAutenticarSMTP; }
            set
            {
                if (_esAutenticarSMTP != value)
                {
                    _esAutenticarSMTP = value;
                    OnPropertyChanged("EsAutenticarSMTP");
                }
            }
        }
        private bool _esAutenticarSMTP;

        [DataMember]
        public string UsuarioSMTP
        {
            get { return _usuarioSMTP; }
            set
            {
                if (_usuarioSMTP != value)
                {
                    _usuarioSMTP = value;
                    OnPropertyChanged("UsuarioSMTP");
                }
            }
        }
        private string _usuarioSMTP;

        [DataMember]
        public string ClaveSMTP
        {
            get { return _claveSMTP; }
            set
            {
                if (_claveSMTP != value)
                {
                    _claveSMTP = value;
                    OnPropertyChanged("ClaveSMTP");
                }
            }
        }
        private string _claveSMTP;

        [DataMember]
        public bool EsRequeridoSSL
        {
            get { return _esRequeridoSSL; }
            set
            {
                if (_esRequeridoSSL != value)
                {
                    _esRequeridoSSL = value;
                    OnPropertyChanged("EsRequeridoSSL");
                }
            }
        }
        private bool _esRequeridoSSL;

        /// <summary>
        /// Any int is accepted; no range check is made here.
        /// </summary>
        [DataMember]
        public int PuertoSMTP
        {
            get { return _puertoSMTP; }
            set
            {
                if (_puertoSMTP != value)
                {
                    _puertoSMTP = value;
                    OnPropertyChanged("PuertoSMTP");
                }
            }
        }
        private int _puertoSMTP;

        #endregion
        #region Other names

        /// <summary>
        /// Common.Correos.EnvioEncabezadosHistoriaClinica.cs reads Correo under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public string EmailFrom
        {
            // Reads and writes Correo, so a set raises the notification for "Correo", not for this
            // name.
            get { return Correo; }
            set { Correo = value; }
        }

        /// <summary>
        /// Common.Correos.SendEmails.cs reads Correo under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public string correoMostrarMail
        {
            // Same as EmailFrom: a set notifies "Correo".
            get { return Correo; }
            set { Correo = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public Usuarios Usuarios
        {
            get { return _usuarios; }
            set
            {
                // Reference comparison, so a different instance with equal data still counts as a
                // change and runs the fixup.
                if (!ReferenceEquals(_usuarios, value))
                {
                    // The old owner is kept so FixupUsuarios can take this row out of its
                    // collection.
                    Usuarios previousValue = _usuarios;
                    _usuarios = value;
                    // Fixup runs before the notification, so listeners of "Usuarios" already see
                    // IdUsuario and both collections updated.
                    FixupUsuarios(previousValue);
                    OnPropertyChanged("Usuarios");
                }
            }
        }
        private Usuarios _usuarios;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Every caller here passes the name explicitly, so the caller-name default is not used.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // A row that is Added or Deleted keeps that state so it is still inserted or removed;
            // any other state becomes Modified on an edit.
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
        /// Implemented explicitly, so handlers can only be attached through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Not a data member, so attached handlers are not serialized with the row.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so a new row or one deserialized without a tracker still
                // has one.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer calls this before reading any member, so every setter run during
            // loading sees the flag set.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on only once all members are read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupUsuarios(Usuarios previousValue)
        {
            // During deserialization the collections are rebuilt from the stream, so relinking
            // here is skipped.
            if (IsDeserializing)
            {
                return;
            }
            // The old owner is edited only if it still holds this row.
            if (previousValue != null && previousValue.Usuarios_Correos.Contains(this))
            {
                previousValue.Usuarios_Correos.Remove(this);
            }
            if (Usuarios != null)
            {
                // The Contains check keeps a single entry when the owner side has already added
                // this row.
                if (!Usuarios.Usuarios_Correos.Contains(this))
                {
                    Usuarios.Usuarios_Correos.Add(this);
                }
                // Example: assigning a user with IdUsuario 5 sets IdUsuario to 5; that setter
                // finds the ids equal and keeps the link.
                IdUsuario = Usuarios.IdUsuario;
            }
        }

        #endregion
    }
}
