/*
 * Keeps a lookup entry of id, name and abbreviation, plus a collection of Rips_Encabezados, ready
 * for data-contract serialization and change tracking. Each scalar setter compares the incoming
 * value with the stored one; only when they differ does it store the value and pass the property
 * name to ChangeNotifier25. FixupRips_Encabezados watches the collection: it hands each added item
 * with this instance to RelationshipSetter.SetOwner, and gives null to removed items still owned
 * here. Serialization callbacks set a flag around member loading and afterwards set the state of
 * the change tracker.
 */
namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference=true makes the data contract serializer write each object once and refer back to
    /// it afterwards, so shared or cyclic object graphs serialize without duplicating objects or
    /// looping.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Rips_HoraTipos : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        public Rips_HoraTipos()
        {
        }

        private int _idTipoHora;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdTipoHora
        {
            get
            {
                return _idTipoHora;
            }
            set
            {
                // Assigning the value already stored writes nothing and raises no notification, so
                // only a real change reaches ChangeNotifier25; NomTipoHora and AbrevTipoHora
                // follow the same pattern.
                if (!ValueComparer.AreEqual(value, this._idTipoHora))
                {
                    this._idTipoHora = value;
                    ChangeNotifier25.RaisePropertyChanged(this, "IdTipoHora");
                }
            }
        }
        
        private string _nomTipoHora;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomTipoHora
        {
            get
            {
                return _nomTipoHora;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, _nomTipoHora))
                {
                    this._nomTipoHora = value;
                    ChangeNotifier25.RaisePropertyChanged(this, "NomTipoHora");
                }
            }
        }
        
        private string _abrevTipoHora;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AbrevTipoHora
        {
            get
            {
                return _abrevTipoHora;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, _abrevTipoHora))
                {
                    this._abrevTipoHora = value;
                    ChangeNotifier25.RaisePropertyChanged(this, "AbrevTipoHora");
                }
            }
        }
        
        private TrackableCollection<Rips_Encabezados> _ripsEncabezados;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados
        {
            get
            {
                // A null field is filled from CollectionFactory12 on first read, and the fixup
                // handler is attached in the same step. Items added through this getter therefore
                // pass through FixupRips_Encabezados without any setup by the caller.
                if ((_ripsEncabezados == null))
                {
                    _ripsEncabezados = CollectionFactory12.Create();
                    CollectionChangeSubscriber4.Subscribe(_ripsEncabezados, new System.Collections.Specialized.NotifyCollectionChangedEventHandler(FixupRips_Encabezados));
                }
                return _ripsEncabezados;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, _ripsEncabezados))
                {
                    // The handler leaves the old collection before the swap, so later edits to it
                    // no longer reach this instance's fixup. The new collection is subscribed only
                    // when non-null, and assigning null means the next read builds a fresh one.
                    if ((_ripsEncabezados != null))
                    {
                        CollectionChangeUnsubscriber4.Unsubscribe(_ripsEncabezados, new System.Collections.Specialized.NotifyCollectionChangedEventHandler(FixupRips_Encabezados));
                    }
                    _ripsEncabezados = value;
                    if ((_ripsEncabezados != null))
                    {
                        CollectionChangeSubscriber4.Subscribe(_ripsEncabezados, new System.Collections.Specialized.NotifyCollectionChangedEventHandler(FixupRips_Encabezados));
                    }
                    ChangeNotifier25.RaisePropertyChanged(this, "Rips_Encabezados");
                }
            }
        }
        
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute] string propertyName = null)
        {
            // Reads the tracker's state and, unless it matches either of two values from
            // ConstantProvider, writes a third. Those two states therefore survive an ordinary
            // property change instead of being overwritten.
            if ((int)EntityStateReader.GetState(EntityOwnerAccessor.GetChangeTracker(this)) != ConstantProvider.GetValue(5)
                && (int)EntityStateReader.GetState(EntityOwnerAccessor.GetChangeTracker(this)) != ConstantProvider.GetValue(9))
            {
                EntityStateWriter.SetState(EntityOwnerAccessor.GetChangeTracker(this), (EntityStateLocal)ConstantProvider.GetValue(10));
            }
            
            // Copying the delegate to a local before the null test keeps a concurrent removal of
            // the last handler from leaving a null to invoke.
            System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                EventRaiser.Raise(handler, this, EventArgsFactory.Create(propertyName));
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Handlers added through the interface go to ChangedSubscriber and ChangedUnsubscriber,
        /// not to the PropertyChangedCore accessors below.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                ChangedSubscriber.Subscribe(this, value);
            }
            remove
            {
                ChangedUnsubscriber.Unsubscribe(this, value);
            }
        }
    
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChangedCore
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler original = null;
                System.ComponentModel.PropertyChangedEventHandler value2 = null;
                // Lock-free add: read the current delegate, combine, then publish with
                // CompareExchange. If another thread replaced _propertyChanged in between, the
                // comparison fails and the loop retries on the newer value, so no concurrent
                // subscription is lost.
                do
                {
                    original = this._propertyChanged;
                    value2 = (System.ComponentModel.PropertyChangedEventHandler)DelegateCombiner.Combine(original, value);
                }
                while ((original != System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, value2, original)));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler original = null;
                System.ComponentModel.PropertyChangedEventHandler value2 = null;
                // Same retry loop as add, with removal in place of combining, so a stale write
                // does not undo a concurrent add.
                do
                {
                    original = this._propertyChanged;
                    value2 = (System.ComponentModel.PropertyChangedEventHandler)DelegateRemover.Remove(original, value);
                }
                while ((original != System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, value2, original)));
            }
        }
        
        private ObjectChangeTracker _changeTracker;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A missing tracker, whether never set or assigned null, is replaced from
                // ChangeTrackerFactory on the next read.
                if ((_changeTracker == null))
                {
                    _changeTracker = ChangeTrackerFactory.Create();
                }
                return this._changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }
        
        private bool _isDeserializing;
    
        protected bool IsDeserializing
        {
            get
            {
                return _isDeserializing;
            }
            private set
            {
                _isDeserializing = value;
            }
        }
        
        /// <summary>
        /// The serializer calls this before any member is read and calls OnDeserializedMethod after
        /// all are. The flag written here therefore spans the time the setters above run during
        /// deserialization.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            DeserializationFlagSetter13.SetFlag(this, ConstantProvider.GetValue(0) != 0);
        }
        
        [System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            DeserializationFlagSetter13.SetFlag(this, ConstantProvider.GetValue(2) != 0);
            DeserializedStateSetter.SetState(EntityOwnerAccessor.GetChangeTracker(this), ConstantProvider.GetValue(0) != 0);
        }
        
        private void FixupRips_Encabezados(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While the flag read through HandlerFlagReader is set, collection changes leave the
            // owners of added and removed items untouched.
            if (HandlerFlagReader.ReadFlag(this))
            {
                return;
            }

            System.Collections.IEnumerator enumerator;
            System.IDisposable disposable;

            // Added and removed lists are handled in separate passes, each only when non-null. An
            // event carrying both, as a replacement does, sets the new item's owner before
            // clearing the old one's.
            if ((NewItemsAccessor.GetNewItems(e) != null))
            {
                enumerator = EnumeratorFactory.GetEnumerator(NewItemsAccessor.GetNewItems(e));
                try
                {
                    while (EnumeratorMoveNext.MoveNext(enumerator))
                    {
                        RelationshipSetter.SetOwner((Rips_Encabezados)EnumeratorCurrent.GetCurrent(enumerator), this);
                    }
                }
                finally
                {
                    // Disposing in finally mirrors foreach, so the enumerator is released even
                    // when the cast to Rips_Encabezados throws partway through the list.
                    disposable = enumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        EnumeratorDisposer.Dispose(disposable);
                    }
                }
            }
            
            if ((OldItemsAccessor.GetOldItems(e) != null))
            {
                enumerator = EnumeratorFactory.GetEnumerator(OldItemsAccessor.GetOldItems(e));
                try
                {
                    while (EnumeratorMoveNext.MoveNext(enumerator))
                    {
                        Rips_Encabezados removed = (Rips_Encabezados)EnumeratorCurrent.GetCurrent(enumerator);
                        // The casts to object force a reference comparison. The owner is cleared
                        // only if it is still this instance, so an item already added to another
                        // Rips_HoraTipos keeps that new owner.
                        if ((object)RelationshipOwnerGetter.GetOwner(removed) == (object)this)
                        {
                            RelationshipSetter.SetOwner(removed, null);
                        }
                    }
                }
                finally
                {
                    disposable = enumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        EnumeratorDisposer.Dispose(disposable);
                    }
                }
            }
        }
    }
}
