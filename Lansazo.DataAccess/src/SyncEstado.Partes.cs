/*
 * Holds one sync-status record between a remote and a local server. Each column is a data-contract
 * property that raises change notification and marks the entity as modified through its
 * ChangeTracker. Two server references are each paired with an integer key: SyncServidor with
 * IdServidorRemoto, and SyncServidor1 with IdServidorLocal. Setting a reference runs a fixup that
 * moves this entity between the servers' collections and copies the server's IdServidor into the
 * key. Setting a key to a different id drops a reference that no longer matches. An
 * IsDeserializing flag, raised and lowered by serialization callbacks, suspends both pairings
 * while the serializer fills the properties.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public partial class SyncEstado : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the serialized properties below. Each setter writes its field only
        /// when the new value differs from the stored one.
        /// </summary>
        private int _IdSync;
        private int _IdServidorRemoto;
        private int _IdServidorLocal;
        private bool _EsEstadoOK;
        private System.DateTime _Fecha;
        private bool _EsRemotoPrioridad;
        private string _TablaNombre;
        private string _CodError;
        private string _ErrorNombre;
        private string _ErrorDescripcion;
        private string _NomBDRemoto;
        private string _NomBDLocal;
        private string _IdGrupo;
        private System.Nullable<int> _RegistrosOk;
        private System.Nullable<int> _RegistrosError;
        private int _IdSyncEnc;
        /// <summary>
        /// _SyncServidor pairs with _IdServidorRemoto, and _SyncServidor1 with _IdServidorLocal;
        /// the two fixup methods at the end keep each pair in step.
        /// </summary>
        private SyncServidor _SyncServidor;

        private SyncServidor _SyncServidor1;

        /// <summary>
        /// Leaves every field at its default; the change tracker is created lazily by the
        /// ChangeTracker getter, not here.
        /// </summary>
        public SyncEstado()
        {
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdSync
        {
            get
            {
                return this._IdSync;
            }
            set
            {
                // The inequality test means assigning the current value raises no PropertyChanged
                // and leaves the tracker state untouched.
                if ((this._IdSync != value))
                {
                    this._IdSync = value;
                    this.OnPropertyChanged("IdSync");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdServidorRemoto
        {
            get
            {
                return this._IdServidorRemoto;
            }
            set
            {
                if ((this._IdServidorRemoto != value))
                {
                    // Skipped while deserializing, so the order in which the serializer fills the
                    // key and the reference cannot clear the reference.
                    if ((this.IsDeserializing == false))
                    {
                        // A key that no longer matches the attached server drops the reference,
                        // which through FixupSyncServidor also takes this entity out of that
                        // server's SyncEstado collection. When FixupSyncServidor itself writes
                        // this key, it copies SyncServidor.IdServidor, so this test is false and
                        // the reference stays.
                        if ((this.SyncServidor != null) && (this.SyncServidor.IdServidor != value))
                        {
                            this.SyncServidor = null;
                        }
                    }
                    this._IdServidorRemoto = value;
                    this.OnPropertyChanged("IdServidorRemoto");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdServidorLocal
        {
            get
            {
                return this._IdServidorLocal;
            }
            set
            {
                if ((this._IdServidorLocal != value))
                {
                    if ((this.IsDeserializing == false))
                    {
                        // Same rule as IdServidorRemoto, applied to SyncServidor1: a mismatching
                        // id detaches it, and FixupSyncServidor1 removes this entity from its
                        // SyncEstado1 collection.
                        if ((this.SyncServidor1 != null) && (this.SyncServidor1.IdServidor != value))
                        {
                            this.SyncServidor1 = null;
                        }
                    }
                    this._IdServidorLocal = value;
                    this.OnPropertyChanged("IdServidorLocal");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsEstadoOK
        {
            get
            {
                return this._EsEstadoOK;
            }
            set
            {
                if ((this._EsEstadoOK != value))
                {
                    this._EsEstadoOK = value;
                    this.OnPropertyChanged("EsEstadoOK");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Fecha
        {
            get
            {
                return this._Fecha;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs solely in Kind
                // counts as unchanged and raises nothing.
                if ((this._Fecha != value))
                {
                    this._Fecha = value;
                    this.OnPropertyChanged("Fecha");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsRemotoPrioridad
        {
            get
            {
                return this._EsRemotoPrioridad;
            }
            set
            {
                if ((this._EsRemotoPrioridad != value))
                {
                    this._EsRemotoPrioridad = value;
                    this.OnPropertyChanged("EsRemotoPrioridad");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TablaNombre
        {
            get
            {
                return this._TablaNombre;
            }
            set
            {
                // String inequality compares contents, so an equal string from another instance
                // raises nothing, while null and an empty string count as different.
                if ((this._TablaNombre != value))
                {
                    this._TablaNombre = value;
                    this.OnPropertyChanged("TablaNombre");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodError
        {
            get
            {
                return this._CodError;
            }
            set
            {
                if ((this._CodError != value))
                {
                    this._CodError = value;
                    this.OnPropertyChanged("CodError");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorNombre
        {
            get
            {
                return this._ErrorNombre;
            }
            set
            {
                if ((this._ErrorNombre != value))
                {
                    this._ErrorNombre = value;
                    this.OnPropertyChanged("ErrorNombre");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorDescripcion
        {
            get
            {
                return this._ErrorDescripcion;
            }
            set
            {
                if ((this._ErrorDescripcion != value))
                {
                    this._ErrorDescripcion = value;
                    this.OnPropertyChanged("ErrorDescripcion");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomBDRemoto
        {
            get
            {
                return this._NomBDRemoto;
            }
            set
            {
                if ((this._NomBDRemoto != value))
                {
                    this._NomBDRemoto = value;
                    this.OnPropertyChanged("NomBDRemoto");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomBDLocal
        {
            get
            {
                return this._NomBDLocal;
            }
            set
            {
                if ((this._NomBDLocal != value))
                {
                    this._NomBDLocal = value;
                    this.OnPropertyChanged("NomBDLocal");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdGrupo
        {
            get
            {
                return this._IdGrupo;
            }
            set
            {
                if ((this._IdGrupo != value))
                {
                    this._IdGrupo = value;
                    this.OnPropertyChanged("IdGrupo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RegistrosOk
        {
            get
            {
                return this._RegistrosOk;
            }
            set
            {
                // Lifted comparison on nullable ints: going from null to 0 is a change, while null
                // to null is not.
                if ((this._RegistrosOk != value))
                {
                    this._RegistrosOk = value;
                    this.OnPropertyChanged("RegistrosOk");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RegistrosError
        {
            get
            {
                return this._RegistrosError;
            }
            set
            {
                if ((this._RegistrosError != value))
                {
                    this._RegistrosError = value;
                    this.OnPropertyChanged("RegistrosError");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdSyncEnc
        {
            get
            {
                return this._IdSyncEnc;
            }
            set
            {
                if ((this._IdSyncEnc != value))
                {
                    this._IdSyncEnc = value;
                    this.OnPropertyChanged("IdSyncEnc");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SyncServidor SyncServidor
        {
            get
            {
                return this._SyncServidor;
            }
            set
            {
                if ((this._SyncServidor != value))
                {
                    // The old reference is kept so the fixup can remove this entity from the old
                    // server's collection after the field already points at the new server.
                    SyncServidor previousValue = this._SyncServidor;
                    this._SyncServidor = value;
                    // Fixup runs before notification. By the time PropertyChanged for SyncServidor
                    // fires, IdServidorRemoto has already been updated and has raised its own
                    // notification.
                    this.FixupSyncServidor(previousValue);
                    this.OnPropertyChanged("SyncServidor");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SyncServidor SyncServidor1
        {
            get
            {
                return this._SyncServidor1;
            }
            set
            {
                if ((this._SyncServidor1 != value))
                {
                    SyncServidor previousValue = this._SyncServidor1;
                    this._SyncServidor1 = value;
                    // Same order as SyncServidor: IdServidorLocal is updated and notified before
                    // SyncServidor1's own notification.
                    this.FixupSyncServidor1(previousValue);
                    this.OnPropertyChanged("SyncServidor1");
                }
            }
        }

        /// <summary>
        /// Every property setter funnels through here. Added and Deleted states are kept, so a new
        /// or removed entity is not turned into Modified; any other state becomes Modified.
        /// CallerMemberName supplies the name only when the argument is omitted, and the setters
        /// here always pass it explicitly.
        /// </summary>
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if ((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))
                this.ChangeTracker.State = EntityStateLocal.Modified;
            // Handlers are invoked only when at least one is subscribed; the explicit interface
            // accessors below are the only way to attach one from outside.
            if ((this.PropertyChanged != null))
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The event is private, so outside code can subscribe only through the
        /// INotifyPropertyChanged implementation that follows, after casting to the interface.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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

        private ObjectChangeTracker _ChangeTracker;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read, so the getter never returns null; a null assigned through the
            // setter is replaced by a fresh tracker on the next read.
            get
            {
                if ((this._ChangeTracker == null))
                {
                    this._ChangeTracker = new ObjectChangeTracker();
                }
                return this._ChangeTracker;
            }
            set
            {
                this._ChangeTracker = value;
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks, because the private
        /// setter is used by those two methods alone.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking is switched on only after the serializer has filled every member, and each
            // deserialized instance ends with it enabled.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void FixupSyncServidor(SyncServidor previousValue)
        {
            // During deserialization the collections and keys are left exactly as the serializer
            // sets them; no membership or key is changed here.
            if ((this.IsDeserializing == true))
            {
                return;
            }
            // Removal is guarded by Contains, so an old server whose collection lacks this entity
            // is left alone. Assigning null to SyncServidor only detaches, and IdServidorRemoto
            // keeps its last value.
            if ((previousValue != null) && previousValue.SyncEstado.Contains(this))
            {
                previousValue.SyncEstado.Remove(this);
            }
            if ((this.SyncServidor != null))
            {
                // The entity joins the new server's collection before the key is copied. For
                // example, attaching a server with IdServidor 7 sets IdServidorRemoto to 7; since
                // the ids now match, the key setter keeps the reference.
                this.SyncServidor.SyncEstado.Add(this);
                this.IdServidorRemoto = this.SyncServidor.IdServidor;
            }
        }

        /// <summary>
        /// Mirrors FixupSyncServidor for SyncServidor1, using that server's SyncEstado1 collection
        /// and the IdServidorLocal key.
        /// </summary>
        private void FixupSyncServidor1(SyncServidor previousValue)
        {
            if ((this.IsDeserializing == true))
            {
                return;
            }
            if ((previousValue != null) && previousValue.SyncEstado1.Contains(this))
            {
                previousValue.SyncEstado1.Remove(this);
            }
            if ((this.SyncServidor1 != null))
            {
                // Joining SyncEstado1 here, with the key then set to IdServidor, leaves the
                // reference, the collection and IdServidorLocal consistent.
                this.SyncServidor1.SyncEstado1.Add(this);
                this.IdServidorLocal = this.SyncServidor1.IdServidor;
            }
        }
    }
}
