/*
 * Holds one record of seven values as a serializable data contract that reports each real change
 * to its properties. Each setter stores a value only when it differs from the current one, then
 * calls OnPropertyChanged, which marks the shared ChangeTracker as Modified and raises
 * PropertyChanged. The tracker is created lazily and is itself a data member, so its state is
 * serialized with the record. The deserialization callbacks bracket the reading of an instance and
 * turn change tracking on once all members are set.
 */
namespace Lansazo.DataAccess {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;

    
    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so an instance referenced
    /// twice in a graph is written once and read back as one shared object.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VInventariosHistoricoCosto : IObjectWithEstate, INotifyPropertyChanged {
    
        #region Primitive Properties
    
        [DataMember()]
        public int IdEncabMov
        {
            get { return _idEncabMov; }
            set
            {
                // Assigning the current value again leaves the tracker state untouched and raises
                // no event.
                if (_idEncabMov != value)
                {
                    _idEncabMov = value;
                    OnPropertyChanged("IdEncabMov");
                }
            }
        }
        private int _idEncabMov;
    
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
        public Nullable<decimal> CantAcum
        {
            get { return _cantAcum; }
            set
            {
                // Nullable comparison treats two nulls as equal and null versus a number as
                // different, so null over null does nothing while changing 5 to null marks the
                // record Modified.
                if (_cantAcum != value)
                {
                    _cantAcum = value;
                    OnPropertyChanged("CantAcum");
                }
            }
        }
        private Nullable<decimal> _cantAcum;
    
        [DataMember()]
        public Nullable<decimal> CostoProm
        {
            get { return _costoProm; }
            set
            {
                if (_costoProm != value)
                {
                    _costoProm = value;
                    OnPropertyChanged("CostoProm");
                }
            }
        }
        private Nullable<decimal> _costoProm;
    
        [DataMember()]
        public Nullable<decimal> CostoAcum
        {
            get { return _costoAcum; }
            set
            {
                if (_costoAcum != value)
                {
                    _costoAcum = value;
                    OnPropertyChanged("CostoAcum");
                }
            }
        }
        private Nullable<decimal> _costoAcum;
    
        [DataMember()]
        public System.DateTime FechaCorteFin
        {
            get { return _fechaCorteFin; }
            set
            {
                // DateTime inequality compares ticks only, so a value that differs solely in Kind
                // counts as unchanged.
                if (_fechaCorteFin != value)
                {
                    _fechaCorteFin = value;
                    OnPropertyChanged("FechaCorteFin");
                }
            }
        }
        private System.DateTime _fechaCorteFin;

        #endregion

        #region Data Contract Members
    
    
    	#region ChangeTracking
    	
        /// <summary>
        /// The setters pass explicit names, which override the CallerMemberName default. An edit to
        /// an Added record keeps it Added and a Deleted record stays Deleted; any other state
        /// becomes Modified. Reading ChangeTracker here creates the tracker if none exists yet.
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
        /// Implemented explicitly, so subscribers reach the event only through an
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
            // The getter never returns null; assigning null discards the current tracker, and the
            // next read starts a fresh one.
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
        /// Runs after all members are assigned; if the serialized data carried no tracker, reading
        /// ChangeTracker here creates one.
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
