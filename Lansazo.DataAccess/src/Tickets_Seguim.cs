/*
 * Represents one follow-up entry on a ticket: a note, an optional date, the ticket and client ids,
 * and references to the matching Tickets and Clientes objects, kept consistent in both directions.
 * Every setter acts only when the value really changes, and then calls OnPropertyChanged, which
 * marks the change tracker Modified and raises PropertyChanged. Assigning a navigation reference
 * runs a fixup that moves this entry between the parents' Tickets_Seguim collections and copies
 * the parent's key into the id property. Assigning an id that disagrees with the current parent
 * drops that parent instead. While a data-contract deserialization is in progress, IsDeserializing
 * switches these fixups off, and change tracking is switched on once it ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// There are no comments for Tickets_Seguim in the schema.
    /// </summary>
    [DataContract(IsReference=true)]
    public   partial class Tickets_Seguim: IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        public Tickets_Seguim()
        {
        }
        #region primitive properties
        /// <summary>
        /// There are no comments for IdSeguimiento in the schema.
        /// </summary>
        [DataMember]
        public int IdSeguimiento
        {
            get
            {
                return _IdSeguimiento;
            }
            set
            {
                // Assigning the same number is a no-op, so no change notification is raised and
                // the tracker state is not touched.
                if (_IdSeguimiento != value)
                {
                    _IdSeguimiento = value;
                    OnPropertyChanged("IdSeguimiento");
                }
            }
         }
        private int _IdSeguimiento;
        
        /// <summary>
        /// There are no comments for IdTicket in the schema.
        /// </summary>
        [DataMember]
        public int IdTicket
        {
            get
            {
                return _IdTicket;
            }
            set
            {
                if (_IdTicket != value)
                {
                    // Skipped while deserializing, because the id and the reference arrive
                    // separately and one must not clear the other.
                    if (!IsDeserializing)
                    {
                        // A parent whose key differs from the new id is dropped; for example, with
                        // Tickets.IdTicket at 5, setting IdTicket to 7 sets Tickets to null, which
                        // detaches this entry from that ticket's collection.
                        if (Tickets != null && Tickets.IdTicket != value)
                        {
                            Tickets = null;
                        }
                    }
                    _IdTicket = value;
                    OnPropertyChanged("IdTicket");
                }
            }
         }
        private int _IdTicket;
        
        /// <summary>
        /// There are no comments for Nota in the schema.
        /// </summary>
        [DataMember]
        public string Nota
        {
            get
            {
                return _Nota;
            }
            set
            {
                if (_Nota != value)
                {
                    _Nota = value;
                    OnPropertyChanged("Nota");
                }
            }
         }
        private string _Nota;
        
        /// <summary>
        /// There are no comments for IdCliente in the schema.
        /// </summary>
        [DataMember]
        public int IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                if (_IdCliente != value)
                {
                    // Follows the same rule as IdTicket: a Clientes reference whose IdCliente
                    // differs from the new value is cleared, unless the object is being
                    // deserialized.
                    if (!IsDeserializing)
                    {
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _IdCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
         }
        private int _IdCliente;
        
        /// <summary>
        /// There are no comments for Fecha in the schema.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                if (_Fecha != value)
                {
                    _Fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
         }
        private Nullable<System.DateTime> _Fecha;
        #endregion
    
        #region navigation properties
        
        /// <summary>
        /// There are no comments for Tickets in the schema.
        /// </summary>
        [DataMember]
        public Tickets Tickets
        {
            get
            {
                return _Tickets;
            }
            set
            {
                // Compares by reference, so assigning a different object with the same key still
                // runs the fixup.
                if (!ReferenceEquals(_Tickets, value))
                {
                    Tickets previousValue = _Tickets;
                    // The field is assigned before the fixup runs. When the fixup then sets
                    // IdTicket, the setter sees a parent whose key matches and keeps the
                    // reference.
                    _Tickets = value;
                    FixupTickets(previousValue);
                    OnPropertyChanged("Tickets");
                }
            }
        }
        private Tickets _Tickets;

        /// <summary>
        /// There are no comments for Clientes in the schema.
        /// </summary>
        [DataMember]
        public Clientes Clientes
        {
            get
            {
                return _Clientes;
            }
            set
            {
                if (!ReferenceEquals(_Clientes, value))
                {
                    Clientes previousValue = _Clientes;
                    _Clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _Clientes;

        #endregion
        #region INotifyPropertyChanged Members
    
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler original;
                // A lock-free subscribe: read the current delegate, build the combined delegate,
                // and publish it only if the field still holds what was read.
                PropertyChangedEventHandler assigned = _propertyChanged;
                do
                {
                    original = assigned;
                    PropertyChangedEventHandler handler = (PropertyChangedEventHandler)Delegate.Combine(original, value);
                    // CompareExchange returns the value it found. If another thread changed the
                    // field in the meantime, that value differs from original and the loop tries
                    // again with it.
                    assigned = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, handler, original);
                } while (assigned != original);
            }
            remove
            {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler assigned = _propertyChanged;
                do
                {
                    original = assigned;
                    // Unsubscribing uses the same compare-and-retry loop, with Delegate.Remove in
                    // place of Combine.
                    PropertyChangedEventHandler handler = (PropertyChangedEventHandler)Delegate.Remove(original, value);
                    assigned = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, handler, original);
                } while (assigned != original);
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted entries keep their state; any other state, Unchanged included,
            // becomes Modified on the first real property change.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    
		#region ChangeTracking
        
        /// <summary>
        /// Gets and sets the change tracker of this object; it is created on first access.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily, so a tracker always exists when accessed; assigning null makes the
            // next read create a fresh one.
            get
            {
                if (_changeTracker == null)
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
        #endregion
        #region State
        
        #region deserialization
        
        /// <summary>
        /// Gets whether the object is currently being deserialized.
        /// </summary>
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
        private bool _isDeserializing;
        
        /// <summary>
        /// The serializer calls this before it sets any members, which puts the id setters and
        /// fixups into their passive mode.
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
            // Tracking is switched on only after every member has been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
        #endregion
        #region Association Fixup
        
        private void FixupTickets(Tickets previousValue)
        {
            // During deserialization the parents' collections are left as they are, and only the
            // reference itself is restored.
            if (IsDeserializing)
            {
                return;
            }
    
            // Takes this entry out of the old parent's collection so it is never listed under two
            // tickets.
            if (previousValue != null && previousValue.Tickets_Seguim.Contains(this))
            {
                previousValue.Tickets_Seguim.Remove(this);
            }
            if (Tickets != null)
            {
                // Registers this entry with the new parent and copies the parent's key. If the key
                // differs, this raises a second change notification, for IdTicket.
                Tickets.Tickets_Seguim.Add(this);
                IdTicket = Tickets.IdTicket;
            }
        }

        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The same fixup as FixupTickets, applied to the client side of the relation.
            if (previousValue != null && previousValue.Tickets_Seguim.Contains(this))
            {
                previousValue.Tickets_Seguim.Remove(this);
            }
            if (Clientes != null)
            {
                // Adds this entry to the new client's collection, then copies its IdCliente into
                // this entry, which the IdCliente setter accepts because the keys now match.
                Clientes.Tickets_Seguim.Add(this);
                IdCliente = Clientes.IdCliente;
            }
        }

        #endregion
    }
}
