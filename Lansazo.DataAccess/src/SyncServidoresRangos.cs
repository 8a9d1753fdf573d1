/*
 * Defines a serializable range row that links a server and a table, where each setter that changes
 * a value raises PropertyChanged and marks the change tracker Modified. Scalar setters compare
 * first, so writing an equal value neither notifies nor marks the row. Setting a navigation
 * property moves this row from the old parent's SyncServidoresRangos collection into the new
 * parent's and copies the parent's key. Setting a key that disagrees with the attached parent
 * detaches that parent. While deserializing, IsDeserializing suppresses both fixups, so members
 * can be restored in any order.
 */
using System.Runtime.Serialization;
namespace Lansazo.DataAccess
{
    // SyncServidoresRangos
    [DataContract(IsReference=true)]
    public partial class SyncServidoresRangos: IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
private int _IdServidoresRangos;
private int _IdServidor;
private int _IdTabla;
private System.Nullable<int> _IdentRangoInferior;
private System.Nullable<int> _IdentRangoSuperior;
private bool _EsRangoAplicado;
private SyncServidor _SyncServidor;
private SyncTablas _SyncTablas;
        [DataMember]
    	public int IdServidoresRangos
    	{
    	get
    	{
    		return _IdServidoresRangos;
    	}
    	set
    	{
    		if(_IdServidoresRangos != value)
    		{
    			_IdServidoresRangos = value;
                OnPropertyChanged("IdServidoresRangos");
    		}
    	}
    	}
        [DataMember]
    	public int IdServidor
    	{
    	get
    	{
    		return _IdServidor;
    	}
    	set
    	{
    		if(_IdServidor != value)
    		{
    			// Skipped during deserialization, so restoring IdServidor before or after
    			// SyncServidor does not drop the reference being restored.
    			if (!IsDeserializing)
    			{
    				// A mismatched key detaches the server, which runs HandleSyncServidorChanged
    				// and removes this row from the old server's collection. Example: with the
    				// server's IdServidor at 5 and the key set to 7, SyncServidor becomes null and
    				// IdServidor becomes 7.
    				if(this.SyncServidor != null && this.SyncServidor.IdServidor != value)
    				{
    					SyncServidor = null;
    				}
    			}
    			_IdServidor = value;
                OnPropertyChanged("IdServidor");
    		}
    	}
    	}
        [DataMember]
    	public int IdTabla
    	{
    	get
    	{
    		return _IdTabla;
    	}
    	set
    	{
    		if(_IdTabla != value)
    		{
    			if (!IsDeserializing)
    			{
    				if(this.SyncTablas != null && this.SyncTablas.IdTabla != value)
    				{
    					SyncTablas = null;
    				}
    			}
    			_IdTabla = value;
                OnPropertyChanged("IdTabla");
    		}
    	}
    	}
        [DataMember]
    	public System.Nullable<int> IdentRangoInferior
    	{
    	get
    	{
    		return _IdentRangoInferior;
    	}
    	set
    	{
    		// Nullable comparison: null equals null but not a number, so clearing a bound that was
    		// set still notifies.
    		if(_IdentRangoInferior != value)
    		{
    			_IdentRangoInferior = value;
                OnPropertyChanged("IdentRangoInferior");
    		}
    	}
    	}
        [DataMember]
    	public System.Nullable<int> IdentRangoSuperior
    	{
    	get
    	{
    		return _IdentRangoSuperior;
    	}
    	set
    	{
    		if(_IdentRangoSuperior != value)
    		{
    			_IdentRangoSuperior = value;
                OnPropertyChanged("IdentRangoSuperior");
    		}
    	}
    	}
        [DataMember]
    	public bool EsRangoAplicado
    	{
    	get
    	{
    		return _EsRangoAplicado;
    	}
    	set
    	{
    		if(_EsRangoAplicado != value)
    		{
    			_EsRangoAplicado = value;
                OnPropertyChanged("EsRangoAplicado");
    		}
    	}
    	}
        [DataMember]
    	public SyncServidor SyncServidor
    	{
    		get
    		{
    			return _SyncServidor;
    		}
    		set
    		{
    			// Compares references, so a different object carrying the same IdServidor still
    			// counts as a change and runs the fixup.
    			if (!ReferenceEquals(_SyncServidor, value))
    			{
    				// The old value is kept so the handler can take this row out of that server's
    				// collection after the field already points at the new one.
    				var previousValue = _SyncServidor;
    				_SyncServidor = value;
    HandleSyncServidorChanged(previousValue);
                    OnPropertyChanged("SyncServidor");
    			}
    		}
    	}
        [DataMember]
    	public SyncTablas SyncTablas
    	{
    		get
    		{
    			return _SyncTablas;
    		}
    		set
    		{
    			if (!ReferenceEquals(_SyncTablas, value))
    			{
    				var previousValue = _SyncTablas;
    				_SyncTablas = value;
    HandleSyncTablasChanged(previousValue);
                    OnPropertyChanged("SyncTablas");
    			}
    		}
    	}

        #region ChangeTracking
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            // Added and Deleted rows keep their state, so editing a new row leaves it Added; every
            // other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }

    		// Copying the delegate to a local before the null check keeps a handler removed
    		// between the check and the call from causing a null invocation.
    		var handler = _propertyChanged;
    		if (handler != null)
    		{
    			handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    		}
        }

        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;

        [DataMember]
        public  ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily, so a tracker is always returned; assigning null through the
                // setter just makes the next get create a fresh one.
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

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Clears the flag so later assignments run the fixups again, then turns tracking on,
            // creating a tracker if none was restored.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
        	add
        	{
        		_propertyChanged += value;
        	}

        	remove
        	{
        		_propertyChanged -= value;
        	}
        }

        private void HandleSyncServidorChanged(SyncServidor previousValue)
        {
            // Returns early so collections and keys come from the serialized data rather than from
            // fixup.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.SyncServidoresRangos.Contains(this))
            {
                previousValue.SyncServidoresRangos.Remove(this);
            }

            if (this.SyncServidor != null)
            {
                this.SyncServidor.SyncServidoresRangos.Add(this);
                // Goes through the IdServidor setter; the key now equals the server's own, so its
                // mismatch check does not detach the server again.
                this.IdServidor = this.SyncServidor.IdServidor;
            }
        }

        /// <summary>
        /// Mirrors HandleSyncServidorChanged on the table side, keeping IdTabla and the table's
        /// collection in step.
        /// </summary>
        private void HandleSyncTablasChanged(SyncTablas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.SyncServidoresRangos.Contains(this))
            {
                previousValue.SyncServidoresRangos.Remove(this);
            }

            if (this.SyncTablas != null)
            {
                this.SyncTablas.SyncServidoresRangos.Add(this);
                this.IdTabla = this.SyncTablas.IdTabla;
            }
        }
    #endregion

    }
}
