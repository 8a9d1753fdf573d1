/*
 * Holds one record made of an int IdAuto and IdCliente, a nullable short TipoCuenta, a nullable
 * int IdBanco and the strings Cuenta, Detalle, NomTipo and NomBanco, in two shapes. In
 * VEmpleadosBancos, each setter compares the new value with the stored one. Only when they differ
 * does it store the value and call OnPropertyChanged, which moves the lazily created
 * ObjectChangeTracker to Modified (unless it is Added or Deleted) and then notifies
 * PropertyChanged subscribers. Serialization callbacks bracket loading and enable tracking once
 * the object is filled. VEmpleadosBancos_NoRef carries the same eight values with no tracking or
 * notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess {
    /// <summary>
    /// IsReference=true makes the data contract serializer preserve object identity: an instance is
    /// written once and later occurrences refer back to it, so shared or cyclic graphs come back as
    /// the same objects.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class VEmpleadosBancos: IObjectWithEstate, INotifyPropertyChanged
    {
        private int idAuto;
        private int idCliente;
        /// <summary>
        /// TipoCuenta and IdBanco accept null; the lifted != treats null against null as equal, so
        /// assigning null over null raises nothing.
        /// </summary>
        private Nullable<short> tipoCuenta;
        private string cuenta;
        private Nullable<int> idBanco;
        private string detalle;
        private string nomTipo;
        private string nomBanco;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdAuto
        {
            get
            {
                return this.idAuto;
            }
            set
            {
                // The guard keeps re-assignment from counting as an edit: setting IdAuto to 5 when
                // it already holds 5 leaves both the tracker state and subscribers untouched.
                if ((this.idAuto != value))
                {
                    this.idAuto = value;
                    this.OnPropertyChanged("IdAuto");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCliente
        {
            get
            {
                return this.idCliente;
            }
            set
            {
                if ((this.idCliente != value))
                {
                    this.idCliente = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> TipoCuenta
        {
            get
            {
                return this.tipoCuenta;
            }
            set
            {
                if ((this.tipoCuenta != value))
                {
                    this.tipoCuenta = value;
                    this.OnPropertyChanged("TipoCuenta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuenta
        {
            get
            {
                return this.cuenta;
            }
            set
            {
                // String != compares contents rather than references, so an equal string built
                // elsewhere is not a change, while null versus an empty string is.
                if ((this.cuenta != value))
                {
                    this.cuenta = value;
                    this.OnPropertyChanged("Cuenta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdBanco
        {
            get
            {
                return this.idBanco;
            }
            set
            {
                if ((this.idBanco != value))
                {
                    this.idBanco = value;
                    this.OnPropertyChanged("IdBanco");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Detalle
        {
            get
            {
                return this.detalle;
            }
            set
            {
                if ((this.detalle != value))
                {
                    this.detalle = value;
                    this.OnPropertyChanged("Detalle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomTipo
        {
            get
            {
                return this.nomTipo;
            }
            set
            {
                if ((this.nomTipo != value))
                {
                    this.nomTipo = value;
                    this.OnPropertyChanged("NomTipo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomBanco
        {
            get
            {
                return this.nomBanco;
            }
            set
            {
                if ((this.nomBanco != value))
                {
                    this.nomBanco = value;
                    this.OnPropertyChanged("NomBanco");
                }
            }
        }



        #region Cambio de Propiedad
        
        /// <summary>
        /// Backing delegate for the event; it is null while nobody is subscribed and is replaced
        /// only by the compare-and-swap loops below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// Created on first read of ChangeTracker, so OnPropertyChanged can query State even on a
        /// brand-new instance.
        /// </summary>
        private ObjectChangeTracker changeTracker;
        
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks at the end of the
        /// class.
        /// </summary>
        private bool isDeserializing;
        
        /// <summary>
        /// Each setter above passes its property name. A tracker already in Added or Deleted keeps
        /// that state, so a new or removed entity is not turned into Modified; any other state
        /// becomes Modified. Subscribers are invoked after the state update.
        /// </summary>
        protected void OnPropertyChanged(
                    [global::System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null)
        {
            if ((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            if ((this.propertyChangedHandler != null))
            {
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit implementation: subscribing requires an INotifyPropertyChanged reference, and
        /// it forwards to the private event so all changes to the handler go through the same
        /// atomic accessors.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChangedInternal += value;
            }
            remove
            {
                this.PropertyChangedInternal -= value;
            }
        }
        
        private event PropertyChangedEventHandler PropertyChangedInternal
        {
            add
            {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler current= this.propertyChangedHandler;
                // Lock-free add: combine against a snapshot and publish only if the field still
                // holds that snapshot. CompareExchange returns what it found, so if another thread
                // changed the field meanwhile, current differs from original and the loop retries
                // with the newer list. When the field was null, Combine yields value itself.
                do
                {
                    original = current;
                    PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, combined, original);
                }
                while ((current != original));
            }
            remove
            {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler current = this.propertyChangedHandler;
                do
                {
                    original = current;
                    // Delegate.Remove drops the last occurrence of value from the invocation list;
                    // if value was never added, the same list comes back and the swap succeeds on
                    // the first pass.
                    PropertyChangedEventHandler remaining = ((PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, remaining, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Marked as a data member, so the tracker and its state are serialized together with the
        /// entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A null assigned through the setter is replaced here on the next read, so the
                // getter never returns null.
                if ((this.changeTracker == null))
                {
                    this.changeTracker = new ObjectChangeTracker();
                }
                return this.changeTracker;
            }
            set
            {
                this.changeTracker = value;
            }
        }
        
        protected bool IsDeserializing
        {
            get
            {
                return this.isDeserializing;
            }
            private set
            {
                this.isDeserializing = value;
            }
        }
        
        /// <summary>
        /// The serializer calls this before reading members; the DataMember properties are then
        /// filled through their setters.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = false;
            // Runs after every member, including ChangeTracker, has been read; if none was read,
            // the getter creates a tracker before tracking is enabled.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    }

    /// <summary>
    /// Same eight values as plain properties with no serialization attributes, no change tracker
    /// and no PropertyChanged, so assignments have no side effects.
    /// </summary>
    public class VEmpleadosBancos_NoRef
    {
        private int idAuto;
        private int idCliente;
        private Nullable<short> tipoCuenta;
        private string cuenta;
        private Nullable<int> idBanco;
        private string detalle;
        private string nomTipo;
        private string nomBanco;

        public int IdAuto { get => idAuto; set => idAuto = value; }
        public int IdCliente { get => idCliente; set => idCliente = value; }
        public Nullable<short> TipoCuenta { get => tipoCuenta; set => tipoCuenta = value; }
        public string Cuenta { get => cuenta; set => cuenta = value; }
        public Nullable<int> IdBanco { get => idBanco; set => idBanco = value; }
        public string Detalle { get => detalle; set => detalle = value; }
        public string NomTipo { get => nomTipo; set => nomTipo = value; }
        public string NomBanco { get => nomBanco; set => nomBanco = value; }
    }


}
