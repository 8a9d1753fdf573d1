/*
 * Represents one movement of a bank statement as a self-tracking data-contract entity, keeping its
 * scalar values, its key ints and its object references consistent with one another. Assigning a
 * reference pulls the matching key from the referenced object and moves this instance into that
 * object's collection. Changing a key that no longer matches the held reference drops the
 * reference. Every effective change goes through OnPropertyChanged, which marks the ChangeTracker
 * and raises PropertyChanged. An IsDeserializing flag, raised by OnDeserializingMethod and cleared
 * by OnDeserializedMethod, turns all of this linking off while the serializer fills members in
 * whatever order it chooses.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// IsReference=true makes the data-contract serializer write each object once and refer back to
    /// it. The parent and child references in this type form cycles, so that identity must be kept.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ConciliacionBanc_MovExtracto : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Clases primitivas o de tipo valor
        /// <summary>
        /// IdMovExt is the value that other movements copy into their IdAgrup when this instance is
        /// their ConciliacionBanc_MovExtracto2. Changing it here does not rewrite their copies.
        /// </summary>
        private int _idMovExt;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdMovExt
        {
            get
            {
                return _idMovExt;
            }
            set
            {
                // Setting the value already held does nothing, so the entity is not marked
                // Modified and no event fires. This pattern repeats in every scalar setter.
                if (_idMovExt != value)
                {
                    _idMovExt = value;
                    OnPropertyChanged("IdMovExt");
                }
            }
        }

        private int _idConcil;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdConcil
        {
            get
            {
                return _idConcil;
            }
            set
            {
                if (_idConcil != value)
                {
                    // While deserializing, the reference may not be filled yet or may be filled
                    // later. The mismatch check is skipped so that the serializer's member order
                    // cannot drop a valid reference.
                    if (!IsDeserializing)
                    {
                        if (this.ConciliacionBanc_Encabezados != null)
                        {
                            // If the referenced header carries another key, for example header
                            // IdConcil 5 while the new value is 7, the reference is cleared.
                            // Clearing it runs FixupConciliacionBanc_Encabezados, which takes this
                            // instance out of that header's collection, and the key then becomes
                            // 7. When the fixup itself writes the header's own key, the values
                            // match and the reference stays.
                            if (this.ConciliacionBanc_Encabezados.IdConcil != value)
                            {
                                this.ConciliacionBanc_Encabezados = null;
                            }
                        }
                    }
                    // The field is written after the reference is cleared. This order holds
                    // because FixupConciliacionBanc_Encabezados leaves IdConcil alone when the
                    // reference becomes null.
                    _idConcil = value;
                    OnPropertyChanged("IdConcil");
                }
            }
        }

        private global::System.Nullable<System.DateTime> _fechaMov;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> FechaMov
        {
            get
            {
                return _fechaMov;
            }
            set
            {
                // Nullable comparison treats two nulls as equal and null versus a date as
                // different, so clearing an already empty date raises nothing.
                if (_fechaMov != value)
                {
                    _fechaMov = value;
                    OnPropertyChanged("FechaMov");
                }
            }
        }

        private decimal _valorMov;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorMov
        {
            get
            {
                return _valorMov;
            }
            set
            {
                if (_valorMov != value)
                {
                    _valorMov = value;
                    OnPropertyChanged("ValorMov");
                }
            }
        }

        private string _descripMov;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripMov
        {
            get
            {
                return _descripMov;
            }
            set
            {
                // String inequality here compares contents and not references, so assigning an
                // equal but separate string is a no-op.
                if (_descripMov != value)
                {
                    _descripMov = value;
                    OnPropertyChanged("DescripMov");
                }
            }
        }

        private string _referencia1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Referencia1
        {
            get
            {
                return _referencia1;
            }
            set
            {
                if (_referencia1 != value)
                {
                    _referencia1 = value;
                    OnPropertyChanged("Referencia1");
                }
            }
        }

        private string _referencia2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Referencia2
        {
            get
            {
                return _referencia2;
            }
            set
            {
                if (_referencia2 != value)
                {
                    _referencia2 = value;
                    OnPropertyChanged("Referencia2");
                }
            }
        }

        private string _referencia3;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Referencia3
        {
            get
            {
                return _referencia3;
            }
            set
            {
                if (_referencia3 != value)
                {
                    _referencia3 = value;
                    OnPropertyChanged("Referencia3");
                }
            }
        }

        private string _numDoc;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumDoc
        {
            get
            {
                return _numDoc;
            }
            set
            {
                if (_numDoc != value)
                {
                    _numDoc = value;
                    OnPropertyChanged("NumDoc");
                }
            }
        }

        private global::System.Nullable<int> _idTipo;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdTipo
        {
            get
            {
                return _idTipo;
            }
            set
            {
                if (_idTipo != value)
                {
                    // Same guard as IdConcil, against ConciliacionBanc_Tipos. Setting IdTipo to
                    // null while a Tipos reference is held clears the reference, because a null
                    // value differs from the reference's key.
                    if (!IsDeserializing)
                    {
                        if (this.ConciliacionBanc_Tipos != null)
                        {
                            if (this.ConciliacionBanc_Tipos.IdTipo != value)
                            {
                                this.ConciliacionBanc_Tipos = null;
                            }
                        }
                    }
                    _idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }

        private string _oficina;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Oficina
        {
            get
            {
                return _oficina;
            }
            set
            {
                if (_oficina != value)
                {
                    _oficina = value;
                    OnPropertyChanged("Oficina");
                }
            }
        }

        private global::System.Nullable<System.DateTime> _hora;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> Hora
        {
            get
            {
                return _hora;
            }
            set
            {
                if (_hora != value)
                {
                    _hora = value;
                    OnPropertyChanged("Hora");
                }
            }
        }

        private global::System.Nullable<int> _idAgrup;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdAgrup
        {
            get
            {
                return _idAgrup;
            }
            set
            {
                if (_idAgrup != value)
                {
                    if (!IsDeserializing)
                    {
                        // The group key is compared with the IdMovExt of the grouping movement,
                        // not with a field of the same name. A mismatch detaches this movement
                        // from that group.
                        if (this.ConciliacionBanc_MovExtracto2 != null)
                        {
                            if (this.ConciliacionBanc_MovExtracto2.IdMovExt != value)
                            {
                                this.ConciliacionBanc_MovExtracto2 = null;
                            }
                        }
                    }
                    _idAgrup = value;
                    OnPropertyChanged("IdAgrup");
                }
            }
        }

        private global::System.Nullable<int> _idCliente;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                if (_idCliente != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same pattern for Clientes and, below, for Cuentas. A held reference
                        // survives only while its key equals the new value.
                        if (this.Clientes != null)
                        {
                            if (this.Clientes.IdCliente != value)
                            {
                                this.Clientes = null;
                            }
                        }
                    }
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }

        private global::System.Nullable<int> _idCuenta;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdCuenta
        {
            get
            {
                return _idCuenta;
            }
            set
            {
                if (_idCuenta != value)
                {
                    if (!IsDeserializing)
                    {
                        if (this.Cuentas != null)
                        {
                            if (this.Cuentas.IdCuenta != value)
                            {
                                this.Cuentas = null;
                            }
                        }
                    }
                    _idCuenta = value;
                    OnPropertyChanged("IdCuenta");
                }
            }
        }

        #endregion
        #region Clases de navegación

        private ConciliacionBanc_Encabezados _conciliacionBanc_Encabezados;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ConciliacionBanc_Encabezados ConciliacionBanc_Encabezados
        {
            get
            {
                return _conciliacionBanc_Encabezados;
            }
            set
            {
                // Only a change of object identity counts. Assigning the same instance again does
                // nothing, and this is what ends the back-and-forth between the reference fixups
                // and the collection handlers.
                if (!object.ReferenceEquals(_conciliacionBanc_Encabezados, value))
                {
                    // The previous parent is kept so the fixup can remove this instance from that
                    // parent's collection after the field already points to the new one.
                    var oldValue = _conciliacionBanc_Encabezados;
                    _conciliacionBanc_Encabezados = value;
                    // The fixup runs before the notification, so IdConcil is already updated when
                    // listeners see the reference change.
                    FixupConciliacionBanc_Encabezados(oldValue);
                    OnPropertyChanged("ConciliacionBanc_Encabezados");
                }
            }
        }
        /// <summary>
        /// Un MovExtracto puede llegar a agrupar muchos MovExtractos
        /// </summary>
        private ConciliacionBanc_MovExtracto _conciliacionBanc_MovExtracto2;
        /// <summary>
        /// Self-reference to the grouping movement. Setting it to movement P runs
        /// FixupConciliacionBanc_MovExtracto, which adds this instance to
        /// P.ConciliacionBanc_MovExtracto1 and copies P.IdMovExt into IdAgrup. P's collection
        /// handler then assigns P back here, which is a no-op by the identity check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ConciliacionBanc_MovExtracto ConciliacionBanc_MovExtracto2
        {
            get
            {
                return _conciliacionBanc_MovExtracto2;
            }
            set
            {
                if (!object.ReferenceEquals(_conciliacionBanc_MovExtracto2, value))
                {
                    var oldValue = _conciliacionBanc_MovExtracto2;
                    _conciliacionBanc_MovExtracto2 = value;
                    FixupConciliacionBanc_MovExtracto(oldValue);
                    OnPropertyChanged("ConciliacionBanc_MovExtracto2");
                }
            }
        }

        private Cuentas _cuentas;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Cuentas Cuentas
        {
            get
            {
                return _cuentas;
            }
            set
            {
                if (!object.ReferenceEquals(_cuentas, value))
                {
                    var oldValue = _cuentas;
                    _cuentas = value;
                    FixupCuentas(oldValue);
                    OnPropertyChanged("Cuentas");
                }
            }
        }

        private ConciliacionBanc_Tipos _conciliacionBanc_Tipos;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ConciliacionBanc_Tipos ConciliacionBanc_Tipos
        {
            get
            {
                return _conciliacionBanc_Tipos;
            }
            set
            {
                if (!object.ReferenceEquals(_conciliacionBanc_Tipos, value))
                {
                    var oldValue = _conciliacionBanc_Tipos;
                    _conciliacionBanc_Tipos = value;
                    FixupConciliacionBanc_Tipos(oldValue);
                    OnPropertyChanged("ConciliacionBanc_Tipos");
                }
            }
        }

        private Clientes _clientes;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Clientes Clientes
        {
            get
            {
                return _clientes;
            }
            set
            {
                if (!object.ReferenceEquals(_clientes, value))
                {
                    var oldValue = _clientes;
                    _clientes = value;
                    FixupClientes(oldValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }

        #endregion
        #region Clases de colección

        private TrackableCollection<ConciliacionBanc_Cruces> _conciliacionBanc_Cruces;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<ConciliacionBanc_Cruces> ConciliacionBanc_Cruces
        {
            get
            {
                // The collection is created on first read and the fixup handler is attached at the
                // same time. Reading the property never returns null.
                if (_conciliacionBanc_Cruces == null)
                {
                    _conciliacionBanc_Cruces = new TrackableCollection<ConciliacionBanc_Cruces>();
                    _conciliacionBanc_Cruces.CollectionChanged += Fixup_Cruces_rel91;
                }
                return _conciliacionBanc_Cruces;
            }
            set
            {
                if (!object.ReferenceEquals(_conciliacionBanc_Cruces, value))
                {
                    // The handler is removed from the outgoing collection so later edits to it no
                    // longer relink children to this instance. It is then attached to the incoming
                    // one. Assigning null is allowed, and the next read creates a fresh empty
                    // collection.
                    if (_conciliacionBanc_Cruces != null)
                    {
                        _conciliacionBanc_Cruces.CollectionChanged -= Fixup_Cruces_rel91;
                    }
                    _conciliacionBanc_Cruces = value;
                    if (_conciliacionBanc_Cruces != null)
                    {
                        _conciliacionBanc_Cruces.CollectionChanged += Fixup_Cruces_rel91;
                    }
                    OnPropertyChanged("ConciliacionBanc_Cruces");
                }
            }
        }

        private TrackableCollection<ConciliacionBanc_MovExtracto> _conciliacionBanc_MovExtracto1;
        /// <summary>
        /// Un MovExtracto puede agrupar varios movExtractos
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<ConciliacionBanc_MovExtracto> ConciliacionBanc_MovExtracto1
        {
            get
            {
                if (_conciliacionBanc_MovExtracto1 == null)
                {
                    _conciliacionBanc_MovExtracto1 = new TrackableCollection<ConciliacionBanc_MovExtracto>();
                    _conciliacionBanc_MovExtracto1.CollectionChanged += Fixup_MovExtracto_rel220;
                }
                return _conciliacionBanc_MovExtracto1;
            }
            set
            {
                if (!object.ReferenceEquals(_conciliacionBanc_MovExtracto1, value))
                {
                    if (_conciliacionBanc_MovExtracto1 != null)
                    {
                        _conciliacionBanc_MovExtracto1.CollectionChanged -= Fixup_MovExtracto_rel220;
                    }
                    _conciliacionBanc_MovExtracto1 = value;
                    if (_conciliacionBanc_MovExtracto1 != null)
                    {
                        _conciliacionBanc_MovExtracto1.CollectionChanged += Fixup_MovExtracto_rel220;
                    }
                    OnPropertyChanged("ConciliacionBanc_MovExtracto1");
                }
            }
        }

        #endregion
        #region Cambiar propiedad de notificación

        /// <summary>
        /// Every setter passes its name explicitly, so the caller-name default is not relied on.
        /// The event carries the given name.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The state moves to Modified only from states other than Added and Deleted. A new
            // entity stays Added and a removed one stays Deleted, while an Unchanged entity
            // becomes Modified after any effective change, including a reference or collection
            // swap.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }

            // The change tracker is updated even when no one listens. The null check only protects
            // the event call.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is exposed only through the INotifyPropertyChanged interface, so subscribers
        /// must cast to it. Handlers are stored in the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
        #region ChangeTracking

        private ObjectChangeTracker _changeTracker;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily, so an entity that was never deserialized still
                // has one when OnPropertyChanged first reads it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                // Any tracker can be assigned, including null, and the getter then creates a new
                // one on the next read.
                _changeTracker = value;
            }
        }
        private bool _isDeserializing;

        /// <summary>
        /// Only the two serialization callbacks below change this flag. Every setter guard and
        /// every fixup method reads it.
        /// </summary>
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        /// <summary>
        /// The data-contract serializer calls this before it sets any member. From here on, key
        /// setters keep their references and all fixups return at once.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // This method is called before deserialization starts.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // This method is called after deserialization is complete.
            IsDeserializing = false;
            // Tracking is switched on only after all members exist, so links restored during
            // deserialization are not recorded as user changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }


        #endregion
        #region Hookup Methods
        private void FixupConciliacionBanc_Encabezados(ConciliacionBanc_Encabezados x)
        {
            // During deserialization both sides of each link arrive from the stream. Rebuilding
            // them here would add duplicate entries to parent collections.
            if (IsDeserializing)
            {
                return;
            }
            if (x != null)
            {
                // The Contains test lets removal proceed only when this instance is really in the
                // old header's list.
                if (x.ConciliacionBanc_MovExtracto.Contains(this))
                {
                    x.ConciliacionBanc_MovExtracto.Remove(this);
                }
            }

            // The check reads the property, which now holds the new header. This instance joins
            // the header's list and takes its key. This method has no null branch, so IdConcil
            // keeps its last value when the header is removed.
            if (this.ConciliacionBanc_Encabezados != null)
            {
                this.ConciliacionBanc_Encabezados.ConciliacionBanc_MovExtracto.Add(this);
                IdConcil = this.ConciliacionBanc_Encabezados.IdConcil;
            }
        }


        /// <summary>
        /// Resuelve la relación 1:n entre ConciliacionBanc_MovExtracto y su padre ConciliacionBanc_MovExtracto2
        /// </summary>
        private void FixupConciliacionBanc_MovExtracto(ConciliacionBanc_MovExtracto x, bool skipKeys = false)
        {
            // Without this guard, each movement read from the stream would add itself to its
            // group's list while that list is also being filled by the serializer.
            if (IsDeserializing)
            {
                return;
            }

            if (x != null)
            {
                if (x.ConciliacionBanc_MovExtracto1.Contains(this))
                {
                    x.ConciliacionBanc_MovExtracto1.Remove(this);
                }
            }

            if (ConciliacionBanc_MovExtracto2 != null)
            {
                ConciliacionBanc_MovExtracto2.ConciliacionBanc_MovExtracto1.Add(this);
                // If P.IdMovExt is 12, IdAgrup becomes 12. The IdAgrup setter then finds P with
                // key 12 and keeps the reference.
                IdAgrup = ConciliacionBanc_MovExtracto2.IdMovExt;
            }
            else if (!skipKeys)
            {
                // Removing the group clears IdAgrup. A skipKeys value of true would leave the old
                // key, but every call in this type uses the default of false.
                IdAgrup = null;
            }
        }


        /// <summary>
        /// Same steps as the group fixup, for the account. Clearing the reference sets IdCuenta to
        /// null unless skipKeys is true.
        /// </summary>
        private void FixupCuentas(Cuentas x, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (x != null)
            {
                if (x.ConciliacionBanc_MovExtracto.Contains(this))
                {
                    x.ConciliacionBanc_MovExtracto.Remove(this);
                }
            }

            if (Cuentas != null)
            {
                Cuentas.ConciliacionBanc_MovExtracto.Add(this);
                IdCuenta = Cuentas.IdCuenta;
            }
            else if (!skipKeys)
            {
                IdCuenta = null;
            }
        }


        /// <summary>
        /// Same steps for the type reference. Setting null clears IdTipo.
        /// </summary>
        private void FixupConciliacionBanc_Tipos(ConciliacionBanc_Tipos x, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (x != null)
            {
                if (x.ConciliacionBanc_MovExtracto.Contains(this))
                {
                    x.ConciliacionBanc_MovExtracto.Remove(this);
                }
            }

            if (ConciliacionBanc_Tipos != null)
            {
                ConciliacionBanc_Tipos.ConciliacionBanc_MovExtracto.Add(this);
                IdTipo = ConciliacionBanc_Tipos.IdTipo;
            }
            else if (!skipKeys)
            {
                IdTipo = null;
            }
        }


        /// <summary>
        /// Same steps for the client reference. Setting null clears IdCliente.
        /// </summary>
        private void FixupClientes(Clientes x, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (x != null)
            {
                if (x.ConciliacionBanc_MovExtracto.Contains(this))
                {
                    x.ConciliacionBanc_MovExtracto.Remove(this);
                }
            }

            if (Clientes != null)
            {
                Clientes.ConciliacionBanc_MovExtracto.Add(this);
                IdCliente = Clientes.IdCliente;
            }
            else if (!skipKeys)
            {
                IdCliente = null;
            }
        }


        /// <summary>
        /// Resuelve la relación 1:n entre ConciliacionBanc_MovExtracto y su hijo ConciliacionBanc_Cruces
        /// </summary>
        private void Fixup_Cruces_rel91(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Each child added to ConciliacionBanc_Cruces is pointed at this movement, so adding
            // to the collection and setting the child's reference give the same result.
            if (e.NewItems != null)
            {
                foreach (ConciliacionBanc_Cruces item in e.NewItems)
                {
                    item.ConciliacionBanc_MovExtracto = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (ConciliacionBanc_Cruces item in e.OldItems)
                {
                    // A removed child is unlinked only if it still points here. A child that was
                    // already moved to another movement keeps its new parent.
                    if (object.ReferenceEquals(item.ConciliacionBanc_MovExtracto,this))
                    {
                        item.ConciliacionBanc_MovExtracto = null;
                    }
                }
            }
        }


        /// <summary>
        /// Resuelve la relación 1:n entre ConciliacionBanc_MovExtracto y su hijo ConciliacionBanc_MovExtracto1
        /// </summary>
        private void Fixup_MovExtracto_rel220(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (ConciliacionBanc_MovExtracto item in e.NewItems)
                {
                    // Adding movement C here makes this instance C's group. C's reference setter
                    // then detaches C from any previous group and sets C's IdAgrup to this
                    // IdMovExt.
                    item.ConciliacionBanc_MovExtracto2 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (ConciliacionBanc_MovExtracto item in e.OldItems)
                {
                    // Removing C from this list clears C's group, and so its IdAgrup, but only if
                    // C still names this movement as its group.
                    if (object.ReferenceEquals(item.ConciliacionBanc_MovExtracto2,this))
                    {
                        item.ConciliacionBanc_MovExtracto2 = null;
                    }
                }
            }
        }


        #endregion

    }
}
