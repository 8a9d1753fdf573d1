/*
 * Tracked entity holding alert-permission fields and two related collections. A setter that
 * receives a different value raises PropertyChanged and marks the ChangeTracker as Modified. Each
 * collection gets a CollectionChanged handler that keeps the other side of the relationship in
 * step: Calendario_Impuestos items get their single back-reference set or cleared, while Usuarios
 * items get this object added to or removed from their own collection. Serializer callbacks set an
 * IsDeserializing flag that makes those handlers skip work while the graph is rebuilt, and they
 * switch change tracking on once it ends.
 */
namespace Lansazo.DataAccess
{
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public partial class Permisos_Alertas : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        private int _IdPermAlerta;
        private string _NomPermAlerta;
        private string _DescripPermAlerta;
        private bool _EsActivo;
        private bool _EsEmpresa;
        private Lansazo.DataAccess.TrackableCollection<Calendario_Impuestos> _Calendario_Impuestos;
        private Lansazo.DataAccess.TrackableCollection<Usuarios> _Usuarios;
        private Lansazo.DataAccess.ObjectChangeTracker _ChangeTracker;
        private bool _isDeserializing;

        public Permisos_Alertas()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdPermAlerta
        {
            get
            {
                return this._IdPermAlerta;
            }
            set
            {
                // The setter acts only on a real change. Assigning the value already held, for
                // example 5 over 5, neither raises PropertyChanged nor touches the tracker state.
                if ((this._IdPermAlerta != value))
                {
                    this._IdPermAlerta = value;
                    this.OnPropertyChanged("IdPermAlerta");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomPermAlerta
        {
            get
            {
                return this._NomPermAlerta;
            }
            set
            {
                if ((this._NomPermAlerta != value))
                {
                    this._NomPermAlerta = value;
                    this.OnPropertyChanged("NomPermAlerta");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripPermAlerta
        {
            get
            {
                return this._DescripPermAlerta;
            }
            set
            {
                if ((this._DescripPermAlerta != value))
                {
                    this._DescripPermAlerta = value;
                    this.OnPropertyChanged("DescripPermAlerta");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsActivo
        {
            get
            {
                return this._EsActivo;
            }
            set
            {
                if ((this._EsActivo != value))
                {
                    this._EsActivo = value;
                    this.OnPropertyChanged("EsActivo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsEmpresa
        {
            get
            {
                return this._EsEmpresa;
            }
            set
            {
                if ((this._EsEmpresa != value))
                {
                    this._EsEmpresa = value;
                    this.OnPropertyChanged("EsEmpresa");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Lansazo.DataAccess.TrackableCollection<Calendario_Impuestos> Calendario_Impuestos
        {
            get
            {
                // The collection is created lazily on first read with the fixup handler attached
                // at once, so items added through the getter always get their back-reference set.
                if ((this._Calendario_Impuestos == null))
                {
                    this._Calendario_Impuestos = new Lansazo.DataAccess.TrackableCollection<Calendario_Impuestos>();
                    this._Calendario_Impuestos.CollectionChanged += this.FixupCalendario_Impuestos;
                }
                return this._Calendario_Impuestos;
            }
            set
            {
                // Swapping collections first detaches the handler from the old one, so later edits
                // to the discarded collection no longer rewrite back-references to this object.
                // Items already in the new collection are not fixed up, because only future
                // CollectionChanged events reach the handler.
                if ((this._Calendario_Impuestos != value))
                {
                    if ((this._Calendario_Impuestos != null))
                    {
                        this._Calendario_Impuestos.CollectionChanged -= this.FixupCalendario_Impuestos;
                    }
                    this._Calendario_Impuestos = value;
                    if ((this._Calendario_Impuestos != null))
                    {
                        this._Calendario_Impuestos.CollectionChanged += this.FixupCalendario_Impuestos;
                    }
                    this.OnPropertyChanged("Calendario_Impuestos");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Lansazo.DataAccess.TrackableCollection<Usuarios> Usuarios
        {
            get
            {
                if ((this._Usuarios == null))
                {
                    this._Usuarios = new Lansazo.DataAccess.TrackableCollection<Usuarios>();
                    this._Usuarios.CollectionChanged += this.FixupUsuarios;
                }
                return this._Usuarios;
            }
            set
            {
                // Same swap rule as Calendario_Impuestos, wired to FixupUsuarios. Assigning null
                // is allowed, and the next read then builds a fresh empty collection.
                if ((this._Usuarios != value))
                {
                    if ((this._Usuarios != null))
                    {
                        this._Usuarios.CollectionChanged -= this.FixupUsuarios;
                    }
                    this._Usuarios = value;
                    if ((this._Usuarios != null))
                    {
                        this._Usuarios.CollectionChanged += this.FixupUsuarios;
                    }
                    this.OnPropertyChanged("Usuarios");
                }
            }
        }

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept as they are, so editing a newly added object leaves it
            // Added; any other state becomes Modified. The state changes before listeners are
            // notified.
            if ((this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local first means a subscriber that unsubscribes between
            // the null check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The interface event is implemented explicitly and forwards to the private
        /// PropertyChanged event, so outside code can subscribe only through
        /// INotifyPropertyChanged.
        /// </summary>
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

        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Lansazo.DataAccess.ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on demand, so OnPropertyChanged never reads a null
                // tracker, even on a new object. Setting it to null makes the next read create
                // another one.
                if ((this._ChangeTracker == null))
                {
                    this._ChangeTracker = new Lansazo.DataAccess.ObjectChangeTracker();
                }
                return this._ChangeTracker;
            }
            set
            {
                this._ChangeTracker = value;
            }
        }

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

        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // This is set before members are filled in, so the fixup handlers ignore the adds the
            // serializer makes while rebuilding the collections.
            this.IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // This runs after all members are filled. Clearing the flag re-enables the fixups, and
            // change tracking is switched on only at this point.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void FixupCalendario_Impuestos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // Each added item has its single Permisos_Alertas reference pointed at this object,
            // replacing any earlier one.
            if ((e.NewItems != null))
            {
                foreach (Calendario_Impuestos item in e.NewItems)
                {
                    item.Permisos_Alertas = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Calendario_Impuestos item in e.OldItems)
                {
                    // A removed item is cleared only while it still points here. If it was moved
                    // from A to B before leaving A's collection, its link to B stays intact.
                    if ((item.Permisos_Alertas == this))
                    {
                        item.Permisos_Alertas = null;
                    }
                }
            }
        }

        private void FixupUsuarios(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // Usuarios is many-to-many, so each added user gets this object appended to its own
            // Permisos_Alertas collection rather than a single reference set.
            if ((e.NewItems != null))
            {
                foreach (Usuarios item in e.NewItems)
                {
                    item.Permisos_Alertas.Add(this);
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Usuarios item in e.OldItems)
                {
                    // The Contains check makes the removal a no-op when the user's collection no
                    // longer holds this object.
                    if ((item.Permisos_Alertas.Contains(this) == true))
                    {
                        item.Permisos_Alertas.Remove(this);
                    }
                }
            }
        }
    }
}
