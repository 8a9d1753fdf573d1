/*
 * Represents a note tied to one header and one client by both key fields and navigation
 * references, and is serialized as a data contract that preserves object references. Every
 * property setter reports a change, which marks the entry as modified unless it is already added
 * or deleted. Setting a navigation property moves this note between the related objects'
 * Nomina_Notas collections and copies the related key. Setting a key to a value that does not
 * match the loaded reference clears that reference. While deserialization is running, both of
 * these two-way updates are suppressed, and change tracking is switched on once deserialization
 * finishes.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using Lansazo.DataAccess;

    // Nomina_Notas
    [DataContract(IsReference = true)]
    public class Nomina_Notas: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        [DataMember]
        public int IdNomNota
        {
            get { return _idNomNota; }
            set
            {
                if (_idNomNota != value)
                {
                    _idNomNota = value;
                    OnPropertyChanged("IdNomNota");
                }
            }
        }
        private int _idNomNota;
        [DataMember]
        public int IdEncab
        {
            get { return _idEncab; }
            set
            {
                if (_idEncab != value)
                {
                    // Deserialization sets the key and the reference separately, so checking them
                    // against each other here would clear a reference that is still valid.
                    if (!IsDeserializing)
                    {
                        // For example, with IdEncab 5 and a header whose IdEncab is 5, setting
                        // IdEncab to 7 sets Encabezados to null first, which also removes this
                        // note from that header's collection, and then stores 7.
                        if (Encabezados != null && Encabezados.IdEncab != value)
                        {
                            Encabezados = null;
                        }
                    }
                    _idEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        private int _idEncab;
        [DataMember]
        public int IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    // This follows the same rule as IdEncab: outside deserialization, a client
                    // whose IdCliente differs from the new value is detached.
                    if (!IsDeserializing)
                    {
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _idCliente;
        [DataMember]
        public string Nota
        {
            get { return _nota; }
            set
            {
                if (_nota != value)
                {
                    _nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _nota;

        #endregion
        #region Navigation Properties

        [DataMember]
        public Clientes Clientes
        {
            get { return _clientes; }
            set
            {
                // The comparison is by reference, so assigning a different but equal-looking
                // client still triggers fixup.
                if (!ReferenceEquals(_clientes, value))
                {
                    var previousValue = _clientes;
                    _clientes = value;
                    // Fixup runs after the field is assigned, so it sees the new client through
                    // the property and receives the old one as an argument.
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _clientes;

        [DataMember]
        public Encabezados Encabezados
        {
            get { return _encabezados; }
            set
            {
                if (!ReferenceEquals(_encabezados, value))
                {
                    var previousValue = _encabezados;
                    _encabezados = value;
                    FixupEncabezados(previousValue);
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private Encabezados _encabezados;

        #endregion
        #region ChangeTracking
        
        #region INotifyPropertyChanged Members
        
        /// <summary>
        /// Subscribers are stored in the private event and are reached only through the interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        
        private event PropertyChangedEventHandler _propertyChanged;
        
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are left unchanged, so a new or removed entry is not turned into a
            // plain update by a property change.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local first means a subscriber removed during the check
            // cannot leave a null to be invoked.
            var handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        #endregion
        
        #region ObjectWithChangeTracker Members
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created the first time it is read, so callers never see null even
                // when none was deserialized or assigned.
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

        #region IsDeserializing

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, the key setters and both fixup methods skip their two-way
            // updates.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Change tracking is enabled only after every member has been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup

        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                // This is just to prevent two-way fixup during deserialization.
                return;
            }
    
            if (previousValue != null)
            {
                // The Contains check keeps Remove from running for a note that is no longer in the
                // old client's collection.
                if (previousValue.Nomina_Notas.Contains(this))
                {
                    previousValue.Nomina_Notas.Remove(this);
                }
            }
                        
            if (Clientes != null)
            {
                // The note is added to the new client's collection, and its key is then
                // overwritten with the client's key so the two agree.
                Clientes.Nomina_Notas.Add(this);
                IdCliente = Clientes.IdCliente;
            }
        }
        private void FixupEncabezados(Encabezados previousValue)
        {
            if (IsDeserializing)
            {
                // This is just to prevent two-way fixup during deserialization.
                return;
            }
    
            if (previousValue != null)
            {
                if (previousValue.Nomina_Notas.Contains(this))
                {
                    previousValue.Nomina_Notas.Remove(this);
                }
            }
                        
            // As with the client, the header's collection gains this note and IdEncab is aligned
            // to the header's key.
            if (Encabezados != null)
            {
                Encabezados.Nomina_Notas.Add(this);
                IdEncab = Encabezados.IdEncab;
            }
        }

        #endregion

        #endregion

    }
    
}
