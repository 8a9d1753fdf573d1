/*
 * Represents one serializable item row that holds scalar keys plus three related objects (a group,
 * a user and an inventory), and keeps each key and its related object in agreement. Every setter
 * that changes a value calls OnPropertyChanged, which marks the ChangeTracker as Modified unless
 * the entity is Added or Deleted, then raises PropertyChanged. Setting a related object runs a
 * Fixup overload that moves this item from the old object's InterfazPos_Items collection to the
 * new one's and copies the new object's key. Setting a key drops a related object whose key no
 * longer matches. While IsDeserializing is true, that clearing and all Fixup work are skipped.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract(IsReference=true)]
    public class InterfazPos_Items : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
		#region Simple Properties
		
        [DataMember]
        public int IdItem
        {
            get { return _idItem; }
            set
            {
				// Returning early on an equal value means no notification is raised and the
				// tracker state stays as it is.
				if (Equals(value, _idItem)) return;
                _idItem = value;
                OnPropertyChanged("IdItem");
            }
        }
        private int _idItem;
    
        [DataMember]
        public int IdUsuario
        {
            get { return _idUsuario; }
            set
            {
				if (Equals(value, _idUsuario)) return;
                // Outside deserialization, a new key that differs from the loaded user's IdUsuario
                // nulls Usuarios, which runs Fixup and removes this item from that user's
                // collection. For example, with Usuarios.IdUsuario 5, setting IdUsuario to 7
                // clears Usuarios and then stores 7.
                if (!IsDeserializing)
                {
                    if (this.Usuarios != null && this.Usuarios.IdUsuario != value)
                    {
                        Usuarios = null;
                    }
                }
                _idUsuario = value;
                OnPropertyChanged("IdUsuario");
            }
        }
        private int _idUsuario;
    
        [DataMember]
        public Nullable<int> IdInventario
        {
            get { return _idInventario; }
            set
            {
				if (Equals(value, _idInventario)) return;
                if (!IsDeserializing)
                {
                    // Comparing a nullable value means that setting null while Inventarios is
                    // loaded also clears Inventarios.
                    if (this.Inventarios != null && this.Inventarios.IdInventario != value)
                    {
                        Inventarios = null;
                    }
                }
                _idInventario = value;
                OnPropertyChanged("IdInventario");
            }
        }
        private Nullable<int> _idInventario;
    
        [DataMember]
        public Nullable<int> IdAgrup
        {
            get { return _idAgrup; }
            set
            {
				if (Equals(value, _idAgrup)) return;
                if (!IsDeserializing)
                {
                    // The group's key is read from IdAgrup1, and it is compared against the new
                    // IdAgrup.
                    if (this.Inventarios_Agrup1 != null && this.Inventarios_Agrup1.IdAgrup1 != value)
                    {
                        Inventarios_Agrup1 = null;
                    }
                }
                _idAgrup = value;
                OnPropertyChanged("IdAgrup");
            }
        }
        private Nullable<int> _idAgrup;
    
        [DataMember]
        public int IdTipo
        {
            get { return _idTipo; }
            set
            {
				if (Equals(value, _idTipo)) return;
                _idTipo = value;
                OnPropertyChanged("IdTipo");
            }
        }
        private int _idTipo;
    
        [DataMember]
        public int Orden
        {
            get { return _orden; }
            set
            {
				if (Equals(value, _orden)) return;
                _orden = value;
                OnPropertyChanged("Orden");
            }
        }
        private int _orden;

		#endregion

		#region Navigation Properties
		
        [DataMember]
        public Inventarios_Agrup1 Inventarios_Agrup1
        {
            get { return _inventarios_Agrup1; }
            set 
            {
                if (!Equals(_inventarios_Agrup1, value))
                {
                    // The old reference is kept so Fixup can detach this item from it. The field
                    // is assigned first because Fixup reads the new value through the property.
                    var previousValue = _inventarios_Agrup1;
                    _inventarios_Agrup1 = value;
                    Fixup(previousValue);
                    OnPropertyChanged("Inventarios_Agrup1");
                }
            }
        }
        private Inventarios_Agrup1 _inventarios_Agrup1;
    
        [DataMember]
        public Usuarios Usuarios
        {
            get { return _usuarios; }
            set 
            {
                if (!Equals(_usuarios, value))
                {
                    var previousValue = _usuarios;
                    _usuarios = value;
                    Fixup(previousValue);
                    OnPropertyChanged("Usuarios");
                }
            }
        }
        private Usuarios _usuarios;
    
        [DataMember]
        public Inventarios Inventarios
        {
            get { return _inventarios; }
            set 
            {
                if (!Equals(_inventarios, value))
                {
                    var previousValue = _inventarios;
                    _inventarios = value;
                    Fixup(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _inventarios;

		#endregion

		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Added and Deleted entities keep their state, so an edit to a newly added item does
            // not turn it into an update.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            	{ ChangeTracker.State = EntityStateLocal.Modified; }

            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot cause a null invocation.
            var handler = _propertyChanged;
            if (handler != null)
            	handler(
                    this,
                    new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// The event is exposed only through the INotifyPropertyChanged interface, so subscribers
        /// must cast to it.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged { add { this._propertyChanged += value; } remove { this._propertyChanged -= value; } }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // The tracker is created on first read, so ChangeTracker is not null when
                // OnPropertyChanged and OnDeserializedMethod use it.
                if (_changeTracker == null)
                    _changeTracker = new ObjectChangeTracker();
                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;

        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set
            {
                _isDeserializing = value;
            }
        }
        private bool _isDeserializing;

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Change tracking is switched on only after every member has been read back.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void Fixup(Inventarios_Agrup1 previousValue, bool skipKeys = false)
        {
            // During deserialization the collections and keys arrive as serialized, so nothing is
            // rewired.
            if (IsDeserializing) return;

            if (previousValue != null)
            {
                // Contains is checked before Remove, so a previous group that no longer lists this
                // item is left unchanged.
                if (previousValue.InterfazPos_Items.Contains(this))
                	{ previousValue.InterfazPos_Items.Remove(this); }
            }

            if (this.Inventarios_Agrup1 != null)
            {
                this.Inventarios_Agrup1.InterfazPos_Items.Add(this);
                // The copied key equals the new group's key, so the IdAgrup setter's mismatch
                // check does not clear the reference just set.
                IdAgrup = this.Inventarios_Agrup1.IdAgrup1;
            }
            else if (!skipKeys)
            {
                // Clearing the group also clears its key unless skipKeys is true. The callers
                // shown pass no skipKeys argument.
                IdAgrup = null;
            }
        }

        private void Fixup(Usuarios previousValue)
        {
            if (IsDeserializing) return;

            if (previousValue != null)
            {
                if (previousValue.InterfazPos_Items.Contains(this))
                	{ previousValue.InterfazPos_Items.Remove(this); }
            }

            if (this.Usuarios != null)
            {
                // IdUsuario is a non-nullable int, so clearing Usuarios leaves the old IdUsuario
                // in place.
                this.Usuarios.InterfazPos_Items.Add(this);
                IdUsuario = this.Usuarios.IdUsuario;
            }
        }

        private void Fixup(Inventarios previousValue, bool skipKeys = false)
        {
            if (IsDeserializing) return;

            if (previousValue != null)
            {
                if (previousValue.InterfazPos_Items.Contains(this))
                	{ previousValue.InterfazPos_Items.Remove(this); }
            }

            if (this.Inventarios != null)
            {
                this.Inventarios.InterfazPos_Items.Add(this);
                IdInventario = this.Inventarios.IdInventario;
            }
            else if (!skipKeys)
            {
                // With skipKeys left at false, removing the inventory resets IdInventario to null.
                IdInventario = null;
            }
        }

	}
}
