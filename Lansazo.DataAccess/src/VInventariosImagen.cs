/*
 * Holds one record of seven values, including a byte array, as a serializable data contract that
 * reports each real change to its properties. Each setter stores a value only when it differs from
 * the current one, then calls OnPropertyChanged, which marks the lazily created ChangeTracker as
 * Modified and raises PropertyChanged. The class is partial, so other declarations may add members
 * to it. The deserialization callbacks bracket the reading of an instance and turn change tracking
 * on afterwards.
 */
namespace Lansazo.DataAccess {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;

    
    [DataContract(IsReference = true)]
    public partial class VInventariosImagen : IObjectWithEstate, INotifyPropertyChanged {
    
        #region Primitive Properties
    
        /// <summary>
        /// Assigning the current value again leaves the tracker state unchanged and raises no
        /// event.
        /// </summary>
        [DataMember()]
        public int IdInventario
        {
            get { return _idInventario; }
            set
            {
                if (_idInventario != value)
                {
                    _idInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        private int _idInventario;
    
        [DataMember()]
        public byte[] Recurso
        {
            get { return _recurso; }
            set
            {
                // Arrays are compared by reference: a new array with identical bytes still counts
                // as a change, while editing bytes inside the stored array raises nothing and
                // leaves the state as it was.
                if (_recurso != value)
                {
                    _recurso = value;
                    OnPropertyChanged("Recurso");
                }
            }
        }
        private byte[] _recurso;
    
        [DataMember()]
        public string CodInventario
        {
            get { return _codInventario; }
            set
            {
                // String inequality compares content, so assigning an equal string held in a
                // different instance counts as unchanged.
                if (_codInventario != value)
                {
                    _codInventario = value;
                    OnPropertyChanged("CodInventario");
                }
            }
        }
        private string _codInventario;
    
        [DataMember()]
        public string NomInventario
        {
            get { return _nomInventario; }
            set
            {
                if (_nomInventario != value)
                {
                    _nomInventario = value;
                    OnPropertyChanged("NomInventario");
                }
            }
        }
        private string _nomInventario;
    
        [DataMember()]
        public Nullable<int> IdAgrup1
        {
            get { return _idAgrup1; }
            set
            {
                // Null over null does nothing; changing 3 to null or null to 3 marks the record
                // Modified.
                if (_idAgrup1 != value)
                {
                    _idAgrup1 = value;
                    OnPropertyChanged("IdAgrup1");
                }
            }
        }
        private Nullable<int> _idAgrup1;
    
        [DataMember()]
        public Nullable<int> IdAgrup2
        {
            get { return _idAgrup2; }
            set
            {
                if (_idAgrup2 != value)
                {
                    _idAgrup2 = value;
                    OnPropertyChanged("IdAgrup2");
                }
            }
        }
        private Nullable<int> _idAgrup2;
    
        [DataMember()]
        public int IdTipoInv
        {
            get { return _idTipoInv; }
            set
            {
                if (_idTipoInv != value)
                {
                    _idTipoInv = value;
                    OnPropertyChanged("IdTipoInv");
                }
            }
        }
        private int _idTipoInv;

        #endregion

        #region Data Contract Members
    
    
    	#region ChangeTracking
    	
        /// <summary>
        /// The explicit names passed by the setters override the CallerMemberName default. Added
        /// and Deleted records keep their state; any other state becomes Modified. Reading
        /// ChangeTracker here creates the tracker if none exists.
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
        /// Implemented explicitly, so handlers can be attached only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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

        private event PropertyChangedEventHandler _propertyChanged;
        
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The getter never returns null; setting null drops the current tracker, and the next
            // read creates a fresh one.
            get 
            { 
            	if (_changeTracker == null)
                {
            	    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker; 
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
    	
		#endregion
		
		#region DeserializationMethod
		
        /// <summary>
        /// Runs before the serializer assigns any member.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs after all members are assigned, creating a tracker first if the serialized data had
        /// none.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

		#endregion
        
        #endregion

    }
}
