/*
 * Holds one row of six values (two nullable integers, three integers and a flag) as a serializable
 * object that reports its own edits. Each setter stores a value only when it differs from the
 * current one, then calls OnPropertyChanged. That method marks the shared ChangeTracker as
 * Modified unless it is Added or Deleted, and then raises PropertyChanged. The tracker is created
 * lazily on first read. The serializer callbacks set IsDeserializing for the span of
 * deserialization and switch on ChangeTrackingEnabled at the end.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using obs = System.Collections.ObjectModel;
using snr = System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so an instance
    /// reached twice in one graph is written once and referred to by id afterwards.
    /// </summary>
    [DataContract(IsReference=true)]
    public class VMediosMag_Cuent : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor assigns nothing, so IdFormato and IdVersion start as null, the other
        /// integers as 0 and EsActivo as false.
        /// </summary>
        private Nullable<int> _IdFormato;
        private Nullable<int> _IdVersion;
        private int _IdCuenta;
        private int _IdConcepto;
        private bool _EsActivo;
        private int _IdPrincipal;
        
        #region Propiedades primitivas
        
        public VMediosMag_Cuent()
        {
        }
        
        [DataMember()]
public Nullable<int> IdFormato
        {
            get
            {
                return this._IdFormato;
            }
            set
            {
                // The lifted comparison on Nullable<int> treats null to null, or 4 to 4, as no
                // change and skips the notification, while null to 4 or 4 to null counts as a
                // change.
                if ((this._IdFormato != value))
                {
                    this._IdFormato = value;
                    OnPropertyChanged("IdFormato");
                }
            }
        }
        
        [DataMember()]
public Nullable<int> IdVersion
        {
            get
            {
                return this._IdVersion;
            }
            set
            {
                if ((this._IdVersion != value))
                {
                    this._IdVersion = value;
                    OnPropertyChanged("IdVersion");
                }
            }
        }
        
        [DataMember()]
public int IdCuenta
        {
            get
            {
                return this._IdCuenta;
            }
            set
            {
                if ((this._IdCuenta != value))
                {
                    this._IdCuenta = value;
                    OnPropertyChanged("IdCuenta");
                }
            }
        }
        
        [DataMember()]
public int IdConcepto
        {
            get
            {
                return this._IdConcepto;
            }
            set
            {
                if ((this._IdConcepto != value))
                {
                    this._IdConcepto = value;
                    OnPropertyChanged("IdConcepto");
                }
            }
        }
        
        [DataMember()]
public bool EsActivo
        {
            get
            {
                return this._EsActivo;
            }
            set
            {
                if ((this._EsActivo != value))
                {
                    this._EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        
        [DataMember()]
public int IdPrincipal
        {
            get
            {
                return this._IdPrincipal;
            }
            set
            {
                if ((this._IdPrincipal != value))
                {
                    this._IdPrincipal = value;
                    OnPropertyChanged("IdPrincipal");
                }
            }
        }
    #endregion
        
        /// <summary>
        /// An edit leaves Added and Deleted as they are and turns any other state into Modified.
        /// The state changes before any subscriber is called, so a handler that reads
        /// ChangeTracker.State already sees Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if ((this.ChangeTracker.State != EntityStateLocal.Added & this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local means an unsubscribe on another thread, between the
            // null check and the call, cannot leave a null to invoke.
            PropertyChangedEventHandler handler = this._propertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this._propertyChanged += value;
            }
            remove {
                this._propertyChanged -= value;
            }
        }
    
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            // A null tracker, whether never set or set to null through the setter, is replaced by
            // a new ObjectChangeTracker on the next read, so this getter never returns null.
            get
            {
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set
            {
                this._changeTracker = value;
            }
        }

        bool _isDeserializing;
        
        protected bool IsDeserializing {
            get { return _isDeserializing ; }
            private set { _isDeserializing = value ; }
        }
    
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // This runs after all members have been read in. If the stream carried no tracker, the
            // getter creates a fresh one here before tracking is enabled.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
