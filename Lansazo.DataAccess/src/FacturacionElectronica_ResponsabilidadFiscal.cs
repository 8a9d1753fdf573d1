/*
 * Self-tracking entity for a fiscal responsibility record. Each primitive setter stores a value
 * only when it differs and then calls OnPropertyChanged, which moves the shared ChangeTracker to
 * Modified unless the entity is Added or Deleted, and raises PropertyChanged. The Clientes
 * collection is created on first read and wired to FixupClientes, so adding or removing a client
 * here is mirrored in that client's own FacturacionElectronica_ResponsabilidadFiscal collection.
 * The serialization callbacks set IsDeserializing to suppress that mirroring while data is being
 * read in. When reading finishes they turn change tracking on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public partial class FacturacionElectronica_ResponsabilidadFiscal : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// The inequality guard means assigning the current value, for example 5 when the field
        /// already holds 5, neither marks the entity Modified nor raises PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdResFiscal
        {
            get { return _IdResFiscal; }
            set
            {
                if (_IdResFiscal != value)
                {
                    _IdResFiscal = value;
                    OnPropertyChanged("IdResFiscal");
                }
            }
        }
        private int _IdResFiscal;
    
        /// <summary>
        /// String != compares contents, so assigning an equal string from another source counts as
        /// no change; going from null to an empty string does count as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodResFiscal
        {
            get { return _CodResFiscal; }
            set
            {
                if (_CodResFiscal != value)
                {
                    _CodResFiscal = value;
                    OnPropertyChanged("CodResFiscal");
                }
            }
        }
        private string _CodResFiscal;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomResFiscal
        {
            get { return _NomResFiscal; }
            set
            {
                if (_NomResFiscal != value)
                {
                    _NomResFiscal = value;
                    OnPropertyChanged("NomResFiscal");
                }
            }
        }
        private string _NomResFiscal;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsActivo
        {
            get { return _EsActivo; }
            set
            {
                if (_EsActivo != value)
                {
                    _EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _EsActivo;
    
        /// <summary>
        /// Lifted nullable comparison: null to null is no change, while null to 3 or 3 to null is a
        /// change and marks the entity Modified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CodLansazoOne
        {
            get { return _CodLansazoOne; }
            set
            {
                if (_CodLansazoOne != value)
                {
                    _CodLansazoOne = value;
                    OnPropertyChanged("CodLansazoOne");
                }
            }
        }
        private Nullable<int> _CodLansazoOne;

        #endregion

        #region Navigation Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Clientes> Clientes
        {
            // Reading never returns null, because an empty collection is created and subscribed to
            // FixupClientes the first time it is needed.
            get
            {
                if (_Clientes == null)
                {
                    _Clientes = new TrackableCollection<Clientes>();
                    _Clientes.CollectionChanged += FixupClientes;
                }
                return _Clientes;
            }
            set
            {
                // Replacing the collection first unhooks the old instance, so later edits to it no
                // longer touch the clients. Assigning null is allowed, and the next read then
                // builds a fresh empty collection. Reassigning the same instance does nothing.
                if (!ReferenceEquals(_Clientes, value))
                {
                    if (_Clientes != null)
                    {
                        _Clientes.CollectionChanged -= FixupClientes;
                    }
                    _Clientes = value;
                    if (_Clientes != null)
                    {
                        _Clientes.CollectionChanged += FixupClientes;
                    }
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private TrackableCollection<Clientes> _Clientes;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// State rule: Unchanged or Modified becomes Modified, while Added and Deleted are kept so
        /// that a new or deleted entity is not downgraded to an update. The state is changed before
        /// listeners are notified.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        // Implement INotifyPropertyChanged interface
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface. Delegate.Combine and Delegate.Remove keep a multicast list, and removing a
        /// handler that was never added leaves it unchanged.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(_propertyChanged, value);
            }
            remove
            {
                _propertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(_propertyChanged, value);
            }
        }

        /// <summary>
        /// Created on first read, so OnPropertyChanged can always reach a tracker. Setting null is
        /// accepted, and the next read then supplies a new tracker.
        /// </summary>
        [DataMemberAttribute()]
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// True only between the two serialization callbacks below. FixupClientes checks it to
        /// avoid changing related clients while the object is being read in.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag before enabling tracking restores normal fixup for any collection
            // edits made after deserialization.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Mirrors changes to Clientes onto the other side. Each new client gets this entity added
        /// to its FacturacionElectronica_ResponsabilidadFiscal collection. Each removed client has
        /// it removed only when Contains finds it, so removing a link that is already gone does not
        /// throw and changes nothing.
        /// </summary>
        private void FixupClientes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Returning early keeps the collection contents restored during deserialization from
            // also being pushed onto the related clients.
            if (IsDeserializing)
            {
                return;
            }
    
            // A Reset notification carries neither NewItems nor OldItems, so both null checks skip
            // it and the clients are left untouched.
            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    item.FacturacionElectronica_ResponsabilidadFiscal.Add(this);
                }
            }

            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    if (item.FacturacionElectronica_ResponsabilidadFiscal.Contains(this))
                    {
                        item.FacturacionElectronica_ResponsabilidadFiscal.Remove(this);
                    }
                }
            }
        }

        #endregion
    }
}
