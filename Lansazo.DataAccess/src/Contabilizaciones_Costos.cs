/*
 * A serializable entity that holds an id, a name, debit and credit account ids, two flags, two
 * Cuentas references and a collection of Inventarios, and keeps both ends of each link in step.
 * Setting Cuentas or Cuentas1 moves this object between the matching collections of the old and
 * new account and copies that account's IdCuenta into IdCuentaDeb or IdCuentaCred. Changing either
 * id to a value the current reference does not have drops that reference. Adding or removing
 * Inventarios items sets or clears each item's back reference. Each data property setter that
 * changes a value calls OnPropertyChanged, which updates the shared ObjectChangeTracker and raises
 * PropertyChanged. While deserialization runs, IsDeserializing turns the fixups off.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference makes the data contract serializer keep object identity, so shared Cuentas
    /// instances and the circular links to Cuentas and Inventarios serialize as references instead
    /// of recursing.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Contabilizaciones_Costos: IObjectWithEstate, INotifyPropertyChanged
    {
        private System.Int32 _IdContCosto;
        private System.String _NomContCosto;
        private System.Int32 _IdCuentaDeb;
        private System.Int32 _IdCuentaCred;
        private System.Boolean _EsSistema;
        private System.Boolean _EsActivo;
        /// <summary>
        /// Paired with _IdCuentaDeb; FixupCuentas keeps the two consistent.
        /// </summary>
        private Cuentas _Cuentas;
        /// <summary>
        /// Paired with _IdCuentaCred through FixupCuentas1.
        /// </summary>
        private Cuentas _Cuentas1;
        /// <summary>
        /// Created on first read of Inventarios; whichever collection is stored gets
        /// FixupInventarios attached.
        /// </summary>
        private TrackableCollection<Inventarios> _Inventarios;
        /// <summary>
        /// Created on first read of ChangeTracker if nothing was assigned.
        /// </summary>
        private ObjectChangeTracker _ChangeTracker;

        #region Properties       
        
        [DataMember]
        public System.Int32 IdContCosto
        {
            get { return _IdContCosto; }
            set
            {
                if (_IdContCosto != value)
                {
                        _IdContCosto = value;
                    OnPropertyChanged("IdContCosto");
                }
            }
        }
        
         
        [DataMember]
        public System.String NomContCosto
        {
            get { return _NomContCosto; }
            set
            {
                // String inequality compares by value, so assigning an equal string raises no
                // notification and leaves the tracker state alone.
                if (NomContCosto != value)
                {
                        _NomContCosto = value;
                    OnPropertyChanged("NomContCosto");
                }
            }
        }
        
         
        [DataMember]
        public System.Int32 IdCuentaDeb
        {
            get { return _IdCuentaDeb; }
            set
            {
                if (_IdCuentaDeb != value)
                {
                    // The reference is not cleared while deserializing, so reading the id before
                    // or after Cuentas does not discard the account being restored.
                    if (!IsDeserializing)
                    {
                        // Example: Cuentas has IdCuenta 5 and IdCuentaDeb is set to 7, so Cuentas
                        // becomes null, FixupCuentas removes this entity from that account's
                        // collection, and 7 is then stored.
                        if ((Cuentas != null) && (Cuentas.IdCuenta != value))
                        {
                            Cuentas = null;
                        }
                    }
                        _IdCuentaDeb = value;
                    OnPropertyChanged("IdCuentaDeb");
                }
            }
        }
        
         
        [DataMember]
        public System.Int32 IdCuentaCred
        {
            get { return _IdCuentaCred; }
            set
            {
                if (_IdCuentaCred != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as the debit id, against Cuentas1 and its
                        // Contabilizaciones_Costos1 collection.
                        if ((Cuentas1 != null) && (Cuentas1.IdCuenta != value))
                        {
                            Cuentas1 = null;
                        }
                    }
                        _IdCuentaCred = value;
                    OnPropertyChanged("IdCuentaCred");
                }
            }
        }
        
         
        [DataMember]
        public System.Boolean EsSistema
        {
            get { return _EsSistema; }
            set
            {
                if (_EsSistema != value)
                {
                        _EsSistema = value;
                    OnPropertyChanged("EsSistema");
                }
            }
        }
        
         
        [DataMember]
        public System.Boolean EsActivo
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
        
         
        [System.Runtime.Serialization.DataMemberAttribute()]  
        public Cuentas Cuentas
        {
            get 
            { 
                return _Cuentas;
            }
            set
            {
                if (!ReferenceEquals(_Cuentas, value))
                {
                    var previousValue = _Cuentas;
                    _Cuentas = value;
                    // The fixup runs after the field is assigned so it sees the new account; it
                    // then sets IdCuentaDeb, whose setter finds the reference already matching and
                    // leaves it in place.
                    FixupCuentas(previousValue);
                OnPropertyChanged("Cuentas");
                }
            }
        }
        
         
        [System.Runtime.Serialization.DataMemberAttribute()]  
        public Cuentas Cuentas1
        {
            get 
            { 
                return _Cuentas1;
            }
            set
            {
                if (!ReferenceEquals(_Cuentas1, value))
                {
                    var previousValue = _Cuentas1;
                    _Cuentas1 = value;
                    // Works like the Cuentas setter, but FixupCuentas1 writes IdCuentaCred.
                    FixupCuentas1(previousValue);
                OnPropertyChanged("Cuentas1");
                }
            }
        }
        
         
        [System.Runtime.Serialization.DataMemberAttribute()]  
        public TrackableCollection<Inventarios> Inventarios
        {
            get
            {
                // A null collection, whether never set or set to null, is replaced here with an
                // empty one, so this getter does not return null.
                if (_Inventarios == null)
                {
		            _Inventarios = new TrackableCollection<Inventarios>();
                    _Inventarios.CollectionChanged += FixupInventarios;
                }
                return _Inventarios;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios, value))
                {
                    // The handler is moved to the new collection so changes to the old one stop
                    // rewriting back references; items already in the new collection are not fixed
                    // up, only later adds and removes.
                    if (_Inventarios != null)
                    {
                            _Inventarios.CollectionChanged -= FixupInventarios;
                    }
                    _Inventarios = value;
                    if (_Inventarios != null)
                    {
                        _Inventarios.CollectionChanged += FixupInventarios;
                    }
                    OnPropertyChanged("Inventarios");
                }
            }
        }
      
        /// <summary>
        /// PropertyChanged is exposed only through the explicit interface implementation, so
        /// subscribers must go through INotifyPropertyChanged.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Any property change marks an unchanged entity as Modified, but an Added entity stays
            // Added so it is still inserted rather than updated, and a Deleted one stays Deleted.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Modified && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot cause a null invocation.
            var handler = _propertyChanged;
		    
	        if (handler != null)
	        {
		        handler(this, new PropertyChangedEventArgs(propertyName));
	        }
        }
        #endregion
        #region ChangeTracking
       
        /// <summary>     
        /// The ChangeTracker is a property that will be on all top level entities supporting the IObjectWithEstate interface.
        /// </summary>
        /// <remarks>
        /// By default an instance will be created.  
        /// </remarks>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Setting ChangeTracker to null makes the next read create a fresh tracker,
                // dropping the previous state.
                if (_ChangeTracker == null)
                {
                    _ChangeTracker = new ObjectChangeTracker();
                }
                return _ChangeTracker;
            }
            set
            {
                _ChangeTracker = value;
            }
        }
        /// <summary>
        /// Property is set to true if the class is deserializing. The implementations of setters/getters should check this value.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Called when deserialization of the object starts.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set first so setters and fixups skip link maintenance while members are being
            // populated.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called when deserialization of the object ends; change tracking is enabled again.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Runs after all members are read; the tracker's ChangeTrackingEnabled flag is
            // switched on here.
            ChangeTracker.ChangeTrackingEnabled = true;
         }
     	
    
        #region Association Fixup
        
        private void FixupCuentas(Cuentas previousValue)
        {
            // During deserialization the serializer restores both ends of the link itself.
            if (IsDeserializing)
            {
                return;
            }
    
            // The entity leaves the previous account's collection before joining the new one; if
            // the new value is null only the removal happens and IdCuentaDeb keeps its last value.
            if (previousValue != null && previousValue.Contabilizaciones_Costos.Contains(this))
            {
                previousValue.Contabilizaciones_Costos.Remove(this);
            }
    
            if (Cuentas != null)
            {
                Cuentas.Contabilizaciones_Costos.Add(this);
                IdCuentaDeb = Cuentas.IdCuenta;
            }
        }
        
        private void FixupCuentas1(Cuentas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Mirrors FixupCuentas on the credit side, using Contabilizaciones_Costos1 and
            // IdCuentaCred.
            if (previousValue != null && previousValue.Contabilizaciones_Costos1.Contains(this))
            {
                previousValue.Contabilizaciones_Costos1.Remove(this);
            }
    
            if (Cuentas1 != null)
            {
                Cuentas1.Contabilizaciones_Costos1.Add(this);
                IdCuentaCred = Cuentas1.IdCuenta;
            }
        }
        
        private void FixupInventarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
           
            // Adds and replacements list the incoming items here; each gets this entity as its
            // owner.
            if (e.NewItems != null)
            {
                foreach (Inventarios item in e.NewItems)
                {
                    item.Contabilizaciones_Costos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios item in e.OldItems)
                {
                    // Only items still pointing to this entity are cleared, so an item already
                    // assigned to another entity keeps that link.
                    if (ReferenceEquals(item.Contabilizaciones_Costos, this))
                    {
                        item.Contabilizaciones_Costos = null;
                    }
                }
            }
        } 
        #endregion
        #endregion
    }
}
