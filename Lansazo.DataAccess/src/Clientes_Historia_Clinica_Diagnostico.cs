/*
 * Tracks one diagnosis entry of a client's clinical history and links it to a diagnosis catalog
 * row, the clinical history and the client. Assigning a navigation reference runs a fixup that
 * moves this entity from the old parent's collection to the new one and copies the parent's key
 * into the matching id. Assigning an id that no longer matches the loaded parent clears that
 * reference. Each primitive and navigation setter that changes a value goes through
 * OnPropertyChanged, which updates ChangeTracker and raises PropertyChanged. While DataContract
 * deserialization runs, IsDeserializing suspends these cross-updates, and afterwards the state is
 * reset to Unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Clientes_Historia_Clinica_Diagnostico: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdRipDiagnostico
        {
            get { return _idRipDiagnostico; }
            // Only a changed key is handled. If the loaded Rips_Diagnosticos has another
            // IdDiagnostico, the reference is dropped, and its fixup removes this entity from that
            // parent's collection. Example: the key and the parent are both 5, and the key is set
            // to 7, so the reference becomes null and the key becomes 7.
            set
            {
                if (_idRipDiagnostico != value)
                {
                    // Skipped during deserialization so that a reference read before its key is
                    // not discarded.
                    if (!IsDeserializing)
                    {
                        if (Rips_Diagnosticos != null && Rips_Diagnosticos.IdDiagnostico != value)
                        {
                            Rips_Diagnosticos = null;
                        }
                    }
                    _idRipDiagnostico = value;
                    OnPropertyChanged("IdRipDiagnostico");
                }
            }
        }
        private int _idRipDiagnostico;
    
        [DataMember]
        public int IdHistoriaClinica
        {
            get { return _idHistoriaClinica; }
            // Same rule as IdRipDiagnostico: a history whose IdHistoriaClinica differs from the
            // new key is detached.
            set
            {
                if (_idHistoriaClinica != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Clientes_Historia_Clinica != null && Clientes_Historia_Clinica.IdHistoriaClinica != value)
                        {
                            Clientes_Historia_Clinica = null;
                        }
                    }
                    _idHistoriaClinica = value;
                    OnPropertyChanged("IdHistoriaClinica");
                }
            }
        }
        private int _idHistoriaClinica;
    
        [DataMember]
        public string Observacion
        {
            get { return _observacion; }
            set
            {
                // String inequality compares contents, so assigning an equal text neither raises a
                // change nor marks the entity Modified.
                if (_observacion != value)
                {
                    _observacion = value;
                    OnPropertyChanged("Observacion");
                }
            }
        }
        private string _observacion;
    
        [DataMember]
        public Nullable<int> IdCliente1
        {
            get { return _idCliente1; }
            // Lifted nullable comparison: null equals null, and assigning null while a client is
            // loaded counts as a mismatch. Clearing Clientes makes FixupClientes set IdCliente1 to
            // null through a nested call of this setter, which raises its own change. The outer
            // assignment below then stores the requested value. Example: the key is 3 and the new
            // value is 9, so the key goes 3, then null, then 9.
            set
            {
                if (_idCliente1 != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _idCliente1 = value;
                    OnPropertyChanged("IdCliente1");
                }
            }
        }
        private Nullable<int> _idCliente1;
    
        [DataMember]
        public int IdHistDiagnostico
        {
            // No navigation property depends on this key, so it only raises a change.
            get { return _idHistDiagnostico; }
            set
            {
                if (_idHistDiagnostico != value)
                {
                    _idHistDiagnostico = value;
                    OnPropertyChanged("IdHistDiagnostico");
                }
            }
        }
        private int _idHistDiagnostico;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        public Rips_Diagnosticos Rips_Diagnosticos
        {
            get { return _rips_Diagnosticos; }
            set
            {
                // Only a different instance triggers fixup; assigning the same object again does
                // nothing.
                if (!ReferenceEquals(_rips_Diagnosticos, value))
                {
                    // The old parent is kept so the fixup can take this entity out of its
                    // collection.
                    var previousValue = _rips_Diagnosticos;
                    _rips_Diagnosticos = value;
                    FixupRips_Diagnosticos(previousValue);
                    OnPropertyChanged("Rips_Diagnosticos");
                }
            }
        }
        private Rips_Diagnosticos _rips_Diagnosticos;
    
        [DataMember]
        public Clientes_Historia_Clinica Clientes_Historia_Clinica
        {
            get { return _clientes_Historia_Clinica; }
            set
            {
                if (!ReferenceEquals(_clientes_Historia_Clinica, value))
                {
                    var previousValue = _clientes_Historia_Clinica;
                    _clientes_Historia_Clinica = value;
                    FixupClientes_Historia_Clinica(previousValue);
                    OnPropertyChanged("Clientes_Historia_Clinica");
                }
            }
        }
        private Clientes_Historia_Clinica _clientes_Historia_Clinica;
    
        [DataMember]
        public Clientes Clientes
        {
            get { return _clientes; }
            set
            {
                if (!ReferenceEquals(_clientes, value))
                {
                    var previousValue = _clientes;
                    _clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _clientes;

        #endregion

        #region ChangeTracking
        /// <summary>
        /// Added and Deleted are kept so that editing a new or removed entity does not turn it into
        /// Modified. Any other state, Unchanged included, becomes Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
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
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Serialized with the entity. The getter creates a tracker on first read, or after null
        /// was assigned, so callers never receive null.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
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
        #endregion
        #region ChangeTracking Methods
        
        /// <summary>
        /// Set only by the two serialization callbacks below. The setters and fixups check it to
        /// avoid changing keys or collections while members arrive.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before any member is read, so every setter call made by the serializer sees the
        /// flag.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after all members are set, so any State carried by the deserialized tracker is
            // overwritten with Unchanged.
            IsDeserializing = false;
            ChangeTracker.State = EntityStateLocal.Unchanged;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// After removing this entity from the previous parent's collection, the fixup adds it to
        /// the new parent and copies IdDiagnostico into the key. The key setter then finds a
        /// matching reference and keeps it. A null new value leaves IdRipDiagnostico as it was.
        /// </summary>
        private void FixupRips_Diagnosticos(Rips_Diagnosticos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Checking Contains first avoids removing from a collection that no longer holds this
            // entity.
            if (previousValue != null && previousValue.Clientes_Historia_Clinica_Diagnostico.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica_Diagnostico.Remove(this);
            }
    
            if (Rips_Diagnosticos != null)
            {
                Rips_Diagnosticos.Clientes_Historia_Clinica_Diagnostico.Add(this);
                if (IdRipDiagnostico != Rips_Diagnosticos.IdDiagnostico)
                {
                    IdRipDiagnostico = Rips_Diagnosticos.IdDiagnostico;
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupRips_Diagnosticos, for the clinical history and IdHistoriaClinica.
        /// </summary>
        private void FixupClientes_Historia_Clinica(Clientes_Historia_Clinica previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Clientes_Historia_Clinica_Diagnostico.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica_Diagnostico.Remove(this);
            }
    
            if (Clientes_Historia_Clinica != null)
            {
                Clientes_Historia_Clinica.Clientes_Historia_Clinica_Diagnostico.Add(this);
                if (IdHistoriaClinica != Clientes_Historia_Clinica.IdHistoriaClinica)
                {
                    IdHistoriaClinica = Clientes_Historia_Clinica.IdHistoriaClinica;
                }
            }
        }
    
        /// <summary>
        /// Unlike the other two fixups, detaching the client also resets the nullable IdCliente1 to
        /// null, unless skipKeys is true.
        /// </summary>
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Clientes_Historia_Clinica_Diagnostico.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica_Diagnostico.Remove(this);
            }
    
            if (Clientes != null)
            {
                Clientes.Clientes_Historia_Clinica_Diagnostico.Add(this);
                if (IdCliente1 != Clientes.IdCliente)
                {
                    IdCliente1 = Clientes.IdCliente;
                }
            }
            else if (!skipKeys)
            {
                IdCliente1 = null;
            }
        }

        #endregion
    }
}
