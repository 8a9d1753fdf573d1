/*
 * Holds one detail row of a commission configuration as a serializable entity that tracks its own
 * changes and raises property notifications. Every setter acts only when the value differs, then
 * calls OnPropertyChanged, which moves the ChangeTracker to Modified unless it is Added or
 * Deleted. The keys IdComision and IdItem are kept in step with the Comisiones_Configuracion and
 * Nomina_Items references. Assigning a reference moves this row between the parents'
 * Comisiones_ConfiguracionDet collections and copies the parent's id. IsDeserializing, set and
 * cleared by the serialization callbacks, turns this syncing off while a payload is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference = true)]
    public partial class Comisiones_ConfiguracionDet: IObjectWithEstate, INotifyPropertyChanged
    {
        private int _IdComisDet;
        private int _IdComision;
        private Nullable<decimal> _BaseEntre;
        private Nullable<decimal> _BaseHasta;
        private decimal _PorcComision;
        private decimal _ValorComision;
        private Nullable<int> _IdItem;
        /// <summary>
        /// Navigation references, each paired with a key field above; the setters keep each pair
        /// consistent.
        /// </summary>
        private Comisiones_Configuracion _Comisiones_Configuracion;
        private Nomina_Items _Nomina_Items;
    
        [DataMember] 
        public int IdComisDet
        {
            get
            {
                return _IdComisDet;
            }
            set
            {
                // Skipping equal values keeps an unchanged assignment from raising a notification
                // or moving the entity to Modified.
                if (value != _IdComisDet)
                {
                    _IdComisDet = value;
                    OnPropertyChanged("IdComisDet");
                }
            }
        }
        [DataMember] 
        public int IdComision
        {
            get
            {
                return _IdComision;
            }
            set
            {
                if (value != _IdComision)
                {
                    // While deserializing, key and reference are read as separate members, so the
                    // reference is not checked against the key.
                    if (!IsDeserializing)
                    {
                        // Example: linked to a configuration whose IdComision is 5, assigning 7
                        // clears the reference, which also removes this row from that
                        // configuration's collection; the key is then set to 7.
                        if (this.Comisiones_Configuracion != null && this.Comisiones_Configuracion.IdComision != value)
                        {
                            this.Comisiones_Configuracion = null;
                        }
                    }
                    _IdComision = value;
                    OnPropertyChanged("IdComision");
                }
            }
        }
        [DataMember] 
        public Nullable<decimal> BaseEntre
        {
            get
            {
                return _BaseEntre;
            }
            set
            {
                // Lifted nullable comparison: null equals null and differs from every number, so
                // going from null to 0 counts as a change.
                if (value != _BaseEntre)
                {
                    _BaseEntre = value;
                    OnPropertyChanged("BaseEntre");
                }
            }
        }
        [DataMember] 
        public Nullable<decimal> BaseHasta
        {
            get
            {
                return _BaseHasta;
            }
            set
            {
                if (value != _BaseHasta)
                {
                    _BaseHasta = value;
                    OnPropertyChanged("BaseHasta");
                }
            }
        }
        [DataMember] 
        public decimal PorcComision
        {
            get
            {
                return _PorcComision;
            }
            set
            {
                if (value != _PorcComision)
                {
                    _PorcComision = value;
                    OnPropertyChanged("PorcComision");
                }
            }
        }
        [DataMember] 
        public decimal ValorComision
        {
            get
            {
                return _ValorComision;
            }
            set
            {
                if (value != _ValorComision)
                {
                    _ValorComision = value;
                    OnPropertyChanged("ValorComision");
                }
            }
        }
        [DataMember] 
        public Nullable<int> IdItem
        {
            get
            {
                return _IdItem;
            }
            set
            {
                if (value != _IdItem)
                {
                    if (!IsDeserializing)
                    {
                        // Example: linked to an item with IdItem 4, assigning 9 clears the
                        // reference; its handler sets IdItem to null through this same setter,
                        // raising one extra notification, before this call stores 9.
                        if (this.Nomina_Items != null && this.Nomina_Items.IdItem != value)
                        {
                            this.Nomina_Items = null;
                        }
                    }
                    _IdItem = value;
                    OnPropertyChanged("IdItem");
                }
            }
        }
        [DataMember] 
        public Comisiones_Configuracion Comisiones_Configuracion
        {
            get
            {
                return _Comisiones_Configuracion;
            }
            set
            {
                // Compared by reference, so a different instance carrying the same id still runs
                // the handler.
                if (!ReferenceEquals(_Comisiones_Configuracion, value))
                {
                    var previousValue = _Comisiones_Configuracion;
                    _Comisiones_Configuracion = value;
                    // The handler runs after the field is stored because it reads the new value
                    // through the property; its key update raises its own notification before this
                    // one.
                    _Comisiones_Configuracion_ReferenceChangeHandler(previousValue);
                    OnPropertyChanged("Comisiones_Configuracion");
                }
            }
        }
        [DataMember] 
        public Nomina_Items Nomina_Items
        {
            get
            {
                return _Nomina_Items;
            }
            set
            {
                if (!ReferenceEquals(_Nomina_Items, value))
                {
                    var previousValue = _Nomina_Items;
                    _Nomina_Items = value;
                    _Nomina_Items_ReferenceChangeHandler(previousValue, false);
                    OnPropertyChanged("Nomina_Items");
                }
            }
        }
    
        #region INotifyPropertyChanged Members
    
    	/// <summary>
    	/// Added and Deleted are left as they are, so a later edit cannot turn a new or removed
    	/// entity into Modified; any other state becomes Modified.
    	/// </summary>
    	protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
    	{
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
    
    		if (_propertyChanged != null)
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    	}
    
        /// <summary>
        /// Subscribers attach through the interface only; the private event behind it is raised by
        /// OnPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

       	private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion

        #region IObjectWithEstate Members
    
        /// <summary>
        /// Created on first read, so OnPropertyChanged and OnDeserializedMethod have a tracker even
        /// if none was assigned or deserialized, or null was assigned.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker { get { if (_changeTracker == null) _changeTracker = new ObjectChangeTracker(); return _changeTracker; } set { _changeTracker = value; } }
    
        private ObjectChangeTracker _changeTracker;
            
        #endregion

        #region Deserialization

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on once all members have been read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    
        #region Navigation Property Change Handlers
    
        private void _Comisiones_Configuracion_ReferenceChangeHandler(Comisiones_Configuracion previousValue)
        {
        	if (!IsDeserializing)
        	{
    	    	// The Contains check means Remove runs only when this row is in the old parent's
    	    	// collection.
    	    	if (previousValue != null && previousValue.Comisiones_ConfiguracionDet.Contains(this))
    			{
                    previousValue.Comisiones_ConfiguracionDet.Remove(this);
                }
    			if (Comisiones_Configuracion != null)
                {
                    Comisiones_Configuracion.Comisiones_ConfiguracionDet.Add(this);
                    // Copying the id after the reference is stored means the IdComision setter
                    // finds a matching reference and keeps it. Setting the reference to null
                    // leaves IdComision unchanged.
                    IdComision = Comisiones_Configuracion.IdComision;
                }
            }
        }
        
        private void _Nomina_Items_ReferenceChangeHandler(Nomina_Items previousValue, bool skipKeys = false)
        {
        	if (!IsDeserializing)
        	{
    	    	if (previousValue != null && previousValue.Comisiones_ConfiguracionDet.Contains(this))
    			{
                    previousValue.Comisiones_ConfiguracionDet.Remove(this);
                }
    			if (Nomina_Items != null)
                {
                    Nomina_Items.Comisiones_ConfiguracionDet.Add(this);
                    // The matching id keeps the IdItem setter from clearing the new reference.
                    IdItem = Nomina_Items.IdItem;
                }
    			else if (!skipKeys)
                {
                    // Unlike the configuration reference, removing the item also clears IdItem,
                    // because the Nomina_Items setter passes skipKeys as false.
                    IdItem = default(int?);
                }
        	}
        }
        #endregion
    }
}
