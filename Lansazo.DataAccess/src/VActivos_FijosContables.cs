/*
 * Holds one row of fixed-asset accounting data as a serializable entity that records its own
 * edits. Each property setter stores a new value only when it differs, then calls
 * OnPropertyChanged, which marks the ChangeTracker as Modified and notifies listeners. The child
 * collection VActivos_FijosContables_1 is watched, so adding or removing an item rewrites that
 * item's IdAgrup to link it to this object's IdMovCont or unlink it. The deserialization callbacks
 * set IsDeserializing around the load so that this rewrite is skipped, then turn change tracking
 * on.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Specialized;


namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the serializer write each instance once and refer back to it, so an
    /// object reached twice, such as one listed in another's VActivos_FijosContables_1, comes back
    /// as one shared instance rather than two copies.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VActivos_FijosContables : IObjectWithEstate, INotifyPropertyChanged
    {
        public VActivos_FijosContables()
        {
        }
    	
        #region Primitive Properties
    
        [DataMember]
        public System.Nullable<int> IdInventario
        {
            get 
            { 
        	    return _idInventario; 
            }
            set
            {
                // Nullable comparison treats two nulls as equal and null against any value as
                // different, so assigning null over null does nothing, while going from null to 5
                // raises IdInventario once.
                if (_idInventario != value)
                {
                    _idInventario =  value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        private System.Nullable<int> _idInventario;
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha
        {
            get 
            { 
        	    return _fecha; 
            }
            set
            {
                if (_fecha != value)
                {
                    _fecha =  value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha;
    
        [DataMember]
        public System.Nullable<decimal> Valor
        {
            get 
            { 
        	    return _valor; 
            }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal,
                // so 1.0 is kept and no change is recorded.
                if (_valor != value)
                {
                    _valor =  value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        private System.Nullable<decimal> _valor;
    
        [DataMember]
        public string CodCuenta
        {
            get 
            { 
        	    return _codCuenta; 
            }
            set
            {
                // String inequality compares contents, not references, so assigning an equal
                // string built elsewhere does not mark the entity Modified.
                if (_codCuenta != value)
                {
                    _codCuenta =  value;
                    OnPropertyChanged("CodCuenta");
                }
            }
        }
        private string _codCuenta;
    
        [DataMember]
        public string NomCuenta
        {
            get 
            { 
        	    return _nomCuenta; 
            }
            set
            {
                if (_nomCuenta != value)
                {
                    _nomCuenta =  value;
                    OnPropertyChanged("NomCuenta");
                }
            }
        }
        private string _nomCuenta;
    
        [DataMember]
        public string Tercero
        {
            get 
            { 
        	    return _tercero; 
            }
            set
            {
                if (_tercero != value)
                {
                    _tercero =  value;
                    OnPropertyChanged("Tercero");
                }
            }
        }
        private string _tercero;
    
        [DataMember]
        public string DocCompleto
        {
            get 
            { 
        	    return _docCompleto; 
            }
            set
            {
                if (_docCompleto != value)
                {
                    _docCompleto =  value;
                    OnPropertyChanged("DocCompleto");
                }
            }
        }
        private string _docCompleto;
    
        [DataMember]
        public System.Nullable<int> IdAgrup
        {
            get 
            { 
        	    return _idAgrup; 
            }
            set
            {
                if (_idAgrup != value)
                {
                    _idAgrup =  value;
                    OnPropertyChanged("IdAgrup");
                }
            }
        }
        private System.Nullable<int> _idAgrup;
    
        [DataMember]
        public System.Nullable<int> IdEncabCont
        {
            get 
            { 
        	    return _idEncabCont; 
            }
            set
            {
                if (_idEncabCont != value)
                {
                    _idEncabCont =  value;
                    OnPropertyChanged("IdEncabCont");
                }
            }
        }
        private System.Nullable<int> _idEncabCont;
    
        /// <summary>
        /// IdMovCont is the value copied into the IdAgrup of each item added to
        /// VActivos_FijosContables_1; changing it later does not reach items already in the
        /// collection, which keep the old number.
        /// </summary>
        [DataMember]
        public int IdMovCont
        {
            get 
            { 
        	    return _idMovCont; 
            }
            set
            {
                if (_idMovCont != value)
                {
                    _idMovCont =  value;
                    OnPropertyChanged("IdMovCont");
                }
            }
        }
        private int _idMovCont;
    
        [DataMember]
        public System.Nullable<bool> Match
        {
            get 
            { 
        	    return _match; 
            }
            set
            {
                if (_match != value)
                {
                    _match =  value;
                    OnPropertyChanged("Match");
                }
            }
        }
        private System.Nullable<bool> _match;
    
        [DataMember]
        public int IdCliente
        {
            get 
            { 
        	    return _idCliente; 
            }
            set
            {
                if (_idCliente != value)
                {
                    _idCliente =  value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _idCliente;
    
        [DataMember]
        public int IdCuenta
        {
            get 
            { 
        	    return _idCuenta; 
            }
            set
            {
                if (_idCuenta != value)
                {
                    _idCuenta =  value;
                    OnPropertyChanged("IdCuenta");
                }
            }
        }
        private int _idCuenta;
    
        [DataMember]
        public int IdEncab
        {
            get 
            { 
        	    return _idEncab; 
            }
            set
            {
                if (_idEncab != value)
                {
                    _idEncab =  value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        private int _idEncab;
    
        [DataMember]
        public int IdDocumento
        {
            get 
            { 
        	    return _idDocumento; 
            }
            set
            {
                if (_idDocumento != value)
                {
                    _idDocumento =  value;
                    OnPropertyChanged("IdDocumento");
                }
            }
        }
        private int _idDocumento;
    
        [DataMember]
        public string DocReferencia
        {
            get 
            { 
        	    return _docReferencia; 
            }
            set
            {
                if (_docReferencia != value)
                {
                    _docReferencia =  value;
                    OnPropertyChanged("DocReferencia");
                }
            }
        }
        private string _docReferencia;
    
        [DataMember]
        public System.Nullable<int> H_IdCuenta
        {
            get 
            { 
        	    return _h_IdCuenta; 
            }
            set
            {
                if (_h_IdCuenta != value)
                {
                    _h_IdCuenta =  value;
                    OnPropertyChanged("H_IdCuenta");
                }
            }
        }
        private System.Nullable<int> _h_IdCuenta;
    
        [DataMember]
        public System.Nullable<decimal> H_Valor
        {
            get 
            { 
        	    return _h_Valor; 
            }
            set
            {
                if (_h_Valor != value)
                {
                    _h_Valor =  value;
                    OnPropertyChanged("H_Valor");
                }
            }
        }
        private System.Nullable<decimal> _h_Valor;
    
        [DataMember]
        public string H_CodCuenta
        {
            get 
            { 
        	    return _h_CodCuenta; 
            }
            set
            {
                if (_h_CodCuenta != value)
                {
                    _h_CodCuenta =  value;
                    OnPropertyChanged("H_CodCuenta");
                }
            }
        }
        private string _h_CodCuenta;
    
        [DataMember]
        public string H_NomCuenta
        {
            get 
            { 
        	    return _h_NomCuenta; 
            }
            set
            {
                if (_h_NomCuenta != value)
                {
                    _h_NomCuenta =  value;
                    OnPropertyChanged("H_NomCuenta");
                }
            }
        }
        private string _h_NomCuenta;
    
        [DataMember]
        public string H_Inventario
        {
            get 
            { 
        	    return _h_Inventario; 
            }
            set
            {
                if (_h_Inventario != value)
                {
                    _h_Inventario =  value;
                    OnPropertyChanged("H_Inventario");
                }
            }
        }
        private string _h_Inventario;
    
        [DataMember]
        public System.Nullable<int> H_IdInventario
        {
            get 
            { 
        	    return _h_IdInventario; 
            }
            set
            {
                if (_h_IdInventario != value)
                {
                    _h_IdInventario =  value;
                    OnPropertyChanged("H_IdInventario");
                }
            }
        }
        private System.Nullable<int> _h_IdInventario;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Created on first read with the fixup handler attached, so the getter never returns null;
        /// after null is assigned, the next read makes a fresh empty collection.
        /// </summary>
        [DataMember]
        public TrackableCollection<VActivos_FijosContables> VActivos_FijosContables_1
        {
            get
            {
                if (_vActivos_FijosContables_1 == null)
                {
                    _vActivos_FijosContables_1 = new TrackableCollection<VActivos_FijosContables>();
                    _vActivos_FijosContables_1.CollectionChanged += OnRelatedCollectionsChanged;
                }
                return _vActivos_FijosContables_1;
            }
            set
            {
                // Reference comparison, so assigning the same instance again neither attaches the
                // handler a second time, which would make each change run the fixup twice, nor
                // raises a notification.
                if (!ReferenceEquals(_vActivos_FijosContables_1, value))
                {
                    if (_vActivos_FijosContables_1 != null)
                    {
                        // Detaching the old collection keeps later edits to it from still
                        // rewriting IdAgrup on its items after it has been replaced.
                        _vActivos_FijosContables_1.CollectionChanged -= OnRelatedCollectionsChanged;
                    }
                    _vActivos_FijosContables_1 = value;
                    if (_vActivos_FijosContables_1 != null)
                    {
                        // Only later adds and removes are fixed up; items already inside the
                        // assigned collection keep their IdAgrup as it was.
                        _vActivos_FijosContables_1.CollectionChanged += OnRelatedCollectionsChanged;
                    }
                    OnPropertyChanged("VActivos_FijosContables_1");
                }
            }
        }
        private TrackableCollection<VActivos_FijosContables> _vActivos_FijosContables_1;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// A state other than Added or Deleted, such as Unchanged, becomes Modified, while Added
        /// and Deleted are kept so a new or removed entity is not turned into an update. This
        /// method does not read ChangeTrackingEnabled itself.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
        	if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
        	{
        		this.ChangeTracker.State = EntityStateLocal.Modified;
        	}
        	// Copying the delegate to a local means a handler removed on another thread between
        	// the null check and the call cannot cause a NullReferenceException.
        	var handler = this._propertyChanged;
        	if (handler != null)		
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Explicit implementation exposes the event only through INotifyPropertyChanged;
        /// subscribers are stored in the private _propertyChanged, which OnPropertyChanged raises.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Serialized with the entity so its recorded state travels with it. Assigning null is
        /// allowed; the next read then creates a fresh tracker, and whatever state the old one held
        /// is gone.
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks;
        /// OnRelatedCollectionsChanged checks it so IdAgrup values read from the serialized data
        /// are not overwritten while the collection is refilled.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        #endregion

        #region Deserialization Handling
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
        	this.IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
        	this.IsDeserializing = false;
        	// Tracking is switched on only after all members have been read, so the load itself is
        	// not treated as user edits by the tracker.
        	this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Runs for every change to VActivos_FijosContables_1. Example: with this.IdMovCont equal
        /// to 42, adding an item sets its IdAgrup to 42, and removing it sets IdAgrup back to null.
        /// Each assignment goes through the item's own setter, so the item is marked Modified and
        /// raises IdAgrup unless it already held that value.
        /// </summary>
        private void OnRelatedCollectionsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // When an event carries both lists, as a replace does, the incoming items are
                // linked here before the outgoing ones are cleared below.
                foreach (VActivos_FijosContables item in e.NewItems)
                {
                    item.IdAgrup = this.IdMovCont;
                }
            }
                
            if (e.OldItems != null)
            {
                foreach (VActivos_FijosContables item in e.OldItems)
                {
                    // Unlinked items get null rather than 0, since IdAgrup is nullable.
                    item.IdAgrup = default(System.Nullable<int>);
                }
            }
        }
    
        #endregion
    }
}
