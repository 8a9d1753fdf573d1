/*
 * Gives a client entity self-tracking behaviour: related child rows are held in lazily created
 * trackable collections whose CollectionChanged events are wired to handler methods. Any property
 * change goes through OnPropertyChanged, which moves ChangeTracker to Modified unless the entity
 * is Added or Deleted, and then notifies subscribers through a handler field updated without
 * locks. The serialization callbacks switch IsDeserializing on and off. While that flag is set the
 * Sync and Attach methods return early. Otherwise they keep the foreign-key ids and the related
 * objects' Clientes collections or back references matching the navigation property just assigned.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.Threading;

    #pragma warning disable 1591

    public partial class Clientes : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The getter never returns null: the first read creates an empty collection and subscribes
        /// it. The setter moves the OnHeadersTertiaryChanged subscription from the old instance to
        /// the new one. Assigning null is allowed, and the next read then creates a fresh empty
        /// collection.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados> Encabezados2
        {
            get
            {
                if (encabezadosGroup2 == null)
                {
                    encabezadosGroup2 = new TrackableCollection<Encabezados>();
                    encabezadosGroup2.CollectionChanged += OnHeadersTertiaryChanged;
                }
                return encabezadosGroup2;
            }
            set
            {
                // Reassigning the same instance does nothing, so it neither re-subscribes nor
                // marks the entity Modified.
                if (!object.ReferenceEquals(encabezadosGroup2, value))
                {
                    if (encabezadosGroup2 != null)
                    {
                        encabezadosGroup2.CollectionChanged -= OnHeadersTertiaryChanged;
                    }
                    encabezadosGroup2 = value;
                    if (encabezadosGroup2 != null)
                    {
                        encabezadosGroup2.CollectionChanged += OnHeadersTertiaryChanged;
                    }
                    // Besides notifying listeners, this moves an Unchanged entity to Modified.
                    OnPropertyChanged("Encabezados2");
                }
            }
        }

        /// <summary>
        /// Same lazy-create and swap pattern as Encabezados2, but wired to
        /// OnHeadersQuaternaryChanged.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados> Encabezados3
        {
            get
            {
                if (encabezadosGroup3 == null)
                {
                    encabezadosGroup3 = new TrackableCollection<Encabezados>();
                    encabezadosGroup3.CollectionChanged += OnHeadersQuaternaryChanged;
                }
                return encabezadosGroup3;
            }
            set
            {
                if (!object.ReferenceEquals(encabezadosGroup3, value))
                {
                    if (encabezadosGroup3 != null)
                    {
                        encabezadosGroup3.CollectionChanged -= OnHeadersQuaternaryChanged;
                    }
                    encabezadosGroup3 = value;
                    if (encabezadosGroup3 != null)
                    {
                        encabezadosGroup3.CollectionChanged += OnHeadersQuaternaryChanged;
                    }
                    OnPropertyChanged("Encabezados3");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Encabezados> Encabezados4
        {
            get
            {
                if (encabezadosGroup4 == null)
                {
                    encabezadosGroup4 = new TrackableCollection<Encabezados>();
                    // Unlike Encabezados2 and Encabezados3, this collection's changes go to
                    // FixupEncabezadosCliente.
                    encabezadosGroup4.CollectionChanged += FixupEncabezadosCliente;
                }
                return encabezadosGroup4;
            }
            set
            {
                if (!object.ReferenceEquals(encabezadosGroup4, value))
                {
                    if (encabezadosGroup4 != null)
                    {
                        encabezadosGroup4.CollectionChanged -= FixupEncabezadosCliente;
                    }
                    encabezadosGroup4 = value;
                    if (encabezadosGroup4 != null)
                    {
                        encabezadosGroup4.CollectionChanged += FixupEncabezadosCliente;
                    }
                    OnPropertyChanged("Encabezados4");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Encabezados> Encabezados5
        {
            get
            {
                if (encabezadosGroup5 == null)
                {
                    encabezadosGroup5 = new TrackableCollection<Encabezados>();
                    // This collection's changes go to FixupEncabezadosBackLinks. The handler must
                    // be the same in the getter and in both setter branches, or a replaced
                    // collection would keep firing.
                    encabezadosGroup5.CollectionChanged += FixupEncabezadosBackLinks;
                }
                return encabezadosGroup5;
            }
            set
            {
                if (!object.ReferenceEquals(encabezadosGroup5, value))
                {
                    if (encabezadosGroup5 != null)
                    {
                        encabezadosGroup5.CollectionChanged -= FixupEncabezadosBackLinks;
                    }
                    encabezadosGroup5 = value;
                    if (encabezadosGroup5 != null)
                    {
                        encabezadosGroup5.CollectionChanged += FixupEncabezadosBackLinks;
                    }
                    OnPropertyChanged("Encabezados5");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Nomina_Contratos> Nomina_Contratos
        {
            get
            {
                if (nominaContratos == null)
                {
                    nominaContratos = new TrackableCollection<Nomina_Contratos>();
                    // The contracts collection follows the same pattern, with
                    // FixupNominaContratosCliente as its handler.
                    nominaContratos.CollectionChanged += FixupNominaContratosCliente;
                }
                return nominaContratos;
            }
            set
            {
                if (!object.ReferenceEquals(nominaContratos, value))
                {
                    if (nominaContratos != null)
                    {
                        nominaContratos.CollectionChanged -= FixupNominaContratosCliente;
                    }
                    nominaContratos = value;
                    if (nominaContratos != null)
                    {
                        nominaContratos.CollectionChanged += FixupNominaContratosCliente;
                    }
                    OnPropertyChanged("Nomina_Contratos");
                }
            }
        }

        #region INotifyPropertyChanged
    
        /// <summary>
        /// The state update happens even when no one is subscribed. Unchanged becomes Modified,
        /// Modified stays Modified, and Added or Deleted are kept so a new or removed entity is not
        /// downgraded to an update.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the field to a local means a handler removed on another thread after the
            // null check cannot turn the call into a null invocation.
            var propertyChanged = propertyChangedHandler;
            if (propertyChanged == null)
            {
                return;
            }
            
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    
        /// <summary>
        /// Subscribers reach the event only through the INotifyPropertyChanged interface. Both
        /// accessors forward to the private event that does the atomic update.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedInternal += value;
            }
            remove
            {
                PropertyChangedInternal -= value;
            }
        }

        /// <summary>
        /// Add and remove use a compare-and-swap loop instead of a lock. Each pass builds a new
        /// delegate from the snapshot and stores it only if the field still holds that snapshot.
        /// </summary>
        private event PropertyChangedEventHandler PropertyChangedInternal
        {
            add
            {
                PropertyChangedEventHandler current = propertyChangedHandler;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    var combined = (PropertyChangedEventHandler)Delegate.Combine(previous, value);
                    // CompareExchange returns the value it found. If another thread changed the
                    // field in the meantime, the loop retries on that newer value. For example,
                    // two concurrent adds are both kept: the losing thread recombines onto the
                    // winner's delegate.
                    current = Interlocked.CompareExchange(ref propertyChangedHandler, combined, previous);
                }
                while (!object.ReferenceEquals(current, previous));
            }
            remove
            {
                PropertyChangedEventHandler current = propertyChangedHandler;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    // Delegate.Remove on a handler that was never added returns the same delegate,
                    // so the loop ends after one pass with no change.
                    var reduced = (PropertyChangedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref propertyChangedHandler, reduced, previous);
                }
                while (!object.ReferenceEquals(current, previous));
            }
        }
        #endregion
		
        /// <summary>
        /// Reads never yield null because a tracker is created on first access. OnPropertyChanged
        /// depends on this. Setting null is accepted, and the next read creates a fresh tracker.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (changeTracker == null)
                {
                    changeTracker = new ObjectChangeTracker();
                }
                return changeTracker;
            }
            set
            {
                changeTracker = value;
            }
        }
    
        protected bool IsDeserializing 
        {
            get { return isDeserializing; }
            private set { isDeserializing = value; }
        }
    
        /// <summary>
        /// Runs before the serializer assigns members. Setters that trigger Sync or Attach during
        /// that phase therefore leave related objects and keys as they were read.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Change tracking is switched on after every deserialization, whatever state the
            // serialized tracker carried.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void SyncCiudadesId(Ciudades previousValue, bool skipKeys = false)
        {
            // During deserialization IdCiudad keeps the value that was read, even if Ciudades is
            // not yet set.
            if (IsDeserializing)
            {
                return;
            }
            if (Ciudades != null)
            {
                // The key always follows the assigned city. For example, a city with IdCiudad 7
                // sets IdCiudad to 7.
                IdCiudad = Ciudades.IdCiudad;
                return;
            }

            // If skipKeys is true, clearing the city leaves IdCiudad unchanged. Only a plain clear
            // sets IdCiudad to null.
            if (!skipKeys)
            {
                IdCiudad = null;
            }
        }

        /// <summary>
        /// Keeps a one-to-one back reference and sets no key. The old archive is detached only
        /// while it still points to this client, so an archive already reassigned to another client
        /// keeps its new owner.
        /// </summary>
        private void AttachArchivos(Clientes_Archivos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && ReferenceEquals(previousValue.Clientes, this))
            {
                previousValue.Clientes = null;
            }

            if (Clientes_Archivos != null)
            {
                Clientes_Archivos.Clientes = this;
            }
        }

        /// <summary>
        /// Moves this client between Clientes_Agrup1 groupings. For example, going from a grouping
        /// with id 1 to one with id 2 removes the client from the first grouping's Clientes, sets
        /// IdAgrup1 to 2 and adds the client to the second grouping.
        /// </summary>
        private void AttachAgrup1(Clientes_Agrup1 previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes.Contains(this))
            {
                previousValue.Clientes.Remove(this);
            }

            if (Clientes_Agrup1 != null)
            {
                // The key is copied before the Add, so handlers reacting to the collection change
                // see the new IdAgrup1.
                IdAgrup1 = Clientes_Agrup1.IdAgrup1;
                Clientes_Agrup1.Clientes.Add(this);
                return;
            }

            // If skipKeys is true, IdAgrup1 keeps its value after the grouping is
            // cleared.
            if (!skipKeys)
            {
                IdAgrup1 = null;
            }
        }

        /// <summary>
        /// Identical flow to AttachAgrup1, applied to Clientes_Agrup2 and IdAgrup2.
        /// </summary>
        private void AttachAgrup2(Clientes_Agrup2 previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes.Contains(this))
            {
                previousValue.Clientes.Remove(this);
            }

            if (Clientes_Agrup2 != null)
            {
                IdAgrup2 = Clientes_Agrup2.IdAgrup2;
                Clientes_Agrup2.Clientes.Add(this);
                return;
            }

            // If skipKeys is true, IdAgrup2 keeps its value after the grouping is
            // cleared.
            if (!skipKeys)
            {
                IdAgrup2 = null;
            }
        }

        /// <summary>
        /// Identical flow to AttachAgrup1, applied to Clientes_Agrup3 and IdAgrup3.
        /// </summary>
        private void AttachAgrup3(Clientes_Agrup3 previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes.Contains(this))
            {
                previousValue.Clientes.Remove(this);
            }

            if (Clientes_Agrup3 != null)
            {
                IdAgrup3 = Clientes_Agrup3.IdAgrup3;
                Clientes_Agrup3.Clientes.Add(this);
                return;
            }

            // If skipKeys is true, IdAgrup3 keeps its value after the grouping is
            // cleared.
            if (!skipKeys)
            {
                IdAgrup3 = null;
            }
        }

        /// <summary>
        /// Follows the grouping pattern, but takes no skipKeys parameter. It also adds the client
        /// to the new type's Clientes before copying IdTipoIdent, so collection handlers run while
        /// the old key is still in place.
        /// </summary>
        private void AttachTiposIdent(Clientes_TiposIdent previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes.Contains(this))
            {
                previousValue.Clientes.Remove(this);
            }

            // There is no else branch here, so clearing the identification type leaves IdTipoIdent
            // unchanged.
            if (Clientes_TiposIdent != null)
            {
                Clientes_TiposIdent.Clientes.Add(this);
                IdTipoIdent = Clientes_TiposIdent.IdTipoIdent;
            }
        }
    }

    #pragma warning restore 1591
}
