/*
 * Models a Clientes_Prospectos_Estados record that owns a collection of Clientes_Prospectos and
 * tracks its own edits. Every setter goes through OnPropertyChanged, which marks the
 * ObjectChangeTracker Modified and raises PropertyChanged. CollectionChanged on the collection
 * drives FixupClientes_Prospectos, which keeps each prospect's back-reference in step with
 * membership. The serialization callbacks set IsDeserializing so fixup is skipped while the graph
 * is rebuilt, then enable change tracking.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.Threading;

    /// <summary>
    /// IsReference makes DataContractSerializer write each instance once and refer back to it by
    /// id, so the cycle between this object and prospects pointing to it serializes without endless
    /// recursion.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Clientes_Prospectos_Estados : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _idEstado;
        private string _nomEstado;
        private bool _pasarValidacion;
        /// <summary>
        /// Whichever collection is stored here has FixupClientes_Prospectos subscribed to its
        /// CollectionChanged event.
        /// </summary>
        private TrackableCollection<Clientes_Prospectos> _clientes_Prospectos;
        private PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        private bool _isDeserializing;

        [DataMember]
        public int IdEstado
        {
            get
            {
                return this._idEstado;
            }
            set
            {
                // Assigning the current value is a no-op, so it neither raises PropertyChanged nor
                // marks the object Modified.
                if (this._idEstado != value)
                {
                    this._idEstado = value;
                    this.OnPropertyChanged("IdEstado");
                }
            }
        }

        [DataMember]
        public string NomEstado
        {
            get
            {
                return this._nomEstado;
            }
            set
            {
                if (this._nomEstado != value)
                {
                    this._nomEstado = value;
                    this.OnPropertyChanged("NomEstado");
                }
            }
        }

        [DataMember]
        public bool PasarValidacion
        {
            get
            {
                return this._pasarValidacion;
            }
            set
            {
                if (this._pasarValidacion != value)
                {
                    this._pasarValidacion = value;
                    this.OnPropertyChanged("PasarValidacion");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Prospectos> Clientes_Prospectos
        {
            get
            {
                // Lazy creation means the getter never returns null, and the fixup handler is
                // attached the moment the collection exists.
                if (this._clientes_Prospectos == null)
                {
                    this._clientes_Prospectos = new TrackableCollection<Clientes_Prospectos>();
                    this._clientes_Prospectos.CollectionChanged += new NotifyCollectionChangedEventHandler(this.FixupClientes_Prospectos);
                }
                return this._clientes_Prospectos;
            }
            set
            {
                // Re-assigning the same instance is skipped so the handler is not subscribed
                // twice. The old collection is unhooked first so its later changes stop touching
                // this object. Items already in the new collection do not pass through fixup; only
                // later adds and removes do.
                if (!ReferenceEquals(this._clientes_Prospectos, value))
                {
                    if (this._clientes_Prospectos != null)
                    {
                        this._clientes_Prospectos.CollectionChanged -= new NotifyCollectionChangedEventHandler(this.FixupClientes_Prospectos);
                    }
                    this._clientes_Prospectos = value;
                    if (this._clientes_Prospectos != null)
                    {
                        this._clientes_Prospectos.CollectionChanged += new NotifyCollectionChangedEventHandler(this.FixupClientes_Prospectos);
                    }
                    this.OnPropertyChanged("Clientes_Prospectos");
                }
            }
        }

        /// <summary>
        /// Added and Deleted are left as they are, so a pending insert or delete is not turned into
        /// an update; any other state becomes Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The local copy keeps a handler removed on another thread between the null check and
            // the call from leaving a null to invoke.
            PropertyChangedEventHandler propertyChanged = this._propertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler propertyChanged = this._propertyChanged;
                // If another thread changed the field after it was read, CompareExchange returns
                // that newer delegate, which differs from handler2, so the loop recombines with it
                // and no concurrent subscription is lost.
                do
                {
                    handler2 = propertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
                    propertyChanged = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2);
                }
                while (propertyChanged != handler2);
            }
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler propertyChanged = this._propertyChanged;
                do
                {
                    handler2 = propertyChanged;
                    // Same retry scheme as add; removing a handler that was never added leaves the
                    // delegate unchanged.
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
                    propertyChanged = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2);
                }
                while (propertyChanged != handler2);
            }
        }

        /// <summary>
        /// Serialized so tracking state travels with the object; after a null assignment the next
        /// read creates a fresh tracker.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                ObjectChangeTracker tracker = this._changeTracker;
                if (tracker == null)
                {
                    tracker = this._changeTracker = new ObjectChangeTracker();
                }
                return tracker;
            }
            set
            {
                this._changeTracker = value;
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

        /// <summary>
        /// The serializer calls this before filling members, so fixup ignores the items it adds to
        /// the collection.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members are set; later collection changes are fixed up again and the
        /// tracker starts recording.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Added items are pointed at this object. A removed item is cleared only if it still
        /// points here, so a prospect already moved to another Estados keeps its newer link.
        /// </summary>
        private void FixupClientes_Prospectos(object sender, NotifyCollectionChangedEventArgs e)
        {
            Clientes_Prospectos prospectos;
            if (this.IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Prospectos prospectos2 in e.NewItems)
                {
                    prospectos2.Clientes_Prospectos_Estados = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Prospectos prospectos3 in e.OldItems)
                {
                    prospectos = prospectos3;
                    if (ReferenceEquals(prospectos.Clientes_Prospectos_Estados, this))
                    {
                        prospectos.Clientes_Prospectos_Estados = null;
                    }
                }
            }
        }
    }
}
