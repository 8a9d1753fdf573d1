/*
 * Holds a record without an IdAuto: an int IdCliente, nullable TipoCuenta (short) and IdBanco
 * (int), and the strings Cuenta, Detalle, NomTipo and NomBanco. VEmpleadosBancos_PorCliente is a
 * data-contract entity whose setters store a value and call OnPropertyChanged only when it differs
 * from the current one. That call sets the shared ObjectChangeTracker to Modified unless it is
 * Added or Deleted, then raises PropertyChanged. The deserialization callbacks enable tracking
 * once loading ends. VEmpleadosBancos_PorCliente_NoRef holds the same seven values without any of
 * this behaviour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess {
    /// <summary>
    /// IsReference=true lets the serializer write each instance once and refer back to it on
    /// repeats, keeping identity and allowing cycles.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class VEmpleadosBancos_PorCliente: IObjectWithEstate, INotifyPropertyChanged
    {
        private int idCliente;
        /// <summary>
        /// A nullable field; the lifted comparison in its setter treats null against null as equal,
        /// so no change is recorded.
        /// </summary>
        private Nullable<short> tipoCuenta;
        private string cuenta;
        private Nullable<int> idBanco;
        private string detalle;
        private string nomTipo;
        private string nomBanco;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCliente
        {
            get
            {
                return this.idCliente;
            }
            set
            {
                // Skipping equal values keeps a tracker from becoming Modified when nothing
                // changed: writing IdCliente = 12 over 12 does nothing.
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
                // Strings compare by content here, so assigning "A" over an equal "A" is not a
                // change; null and "" are different.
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
        /// Null until the first subscription; only the atomic accessors below replace it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// Lazily filled by ChangeTracker so state checks never see null.
        /// </summary>
        private ObjectChangeTracker changeTracker;
        
        /// <summary>
        /// Set to true by OnDeserializingMethod and back to false by OnDeserializedMethod.
        /// </summary>
        private bool isDeserializing;
        
        /// <summary>
        /// Reached from every setter with the literal property name. Added and Deleted states are
        /// left alone; any other state becomes Modified. For example, a tracker in Added stays
        /// Added after Cuenta changes. Subscribers are notified afterwards.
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
        /// Only reachable through an INotifyPropertyChanged reference; it delegates to the private
        /// event so additions and removals share one atomic path.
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
                // Retry loop: if CompareExchange finds a value other than the snapshot, another
                // thread has changed the list, so the combine is redone on the value it returned.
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
                    // Removing a handler that is not subscribed returns the same list, and the
                    // first swap then succeeds unchanged.
                    PropertyChangedEventHandler remaining = ((PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, remaining, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Serialized along with the entity, so its state survives a round trip.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Also covers a null assigned through the setter: the next read builds a fresh
                // tracker.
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
        
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Invoked by the serializer before any member is read; members are then set through
            // their property setters.
            this.IsDeserializing = true;
        }
        
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking is enabled only after the whole object, including any serialized tracker,
            // is in place.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    }

    /// <summary>
    /// Plain holder of the same seven values: no serialization attributes, no tracker and no
    /// notifications, so setting a property only stores it.
    /// </summary>
    public class VEmpleadosBancos_PorCliente_NoRef {
        private int idCliente;
        private Nullable<short> tipoCuenta;
        private string cuenta;
        private Nullable<int> idBanco;
        private string detalle;
        private string nomTipo;
        private string nomBanco;

        public int IdCliente { get => idCliente; set => idCliente = value; }
        public Nullable<short> TipoCuenta { get => tipoCuenta; set => tipoCuenta = value; }
        public string Cuenta { get => cuenta; set => cuenta = value; }
        public Nullable<int> IdBanco { get => idBanco; set => idBanco = value; }
        public string Detalle { get => detalle; set => detalle = value; }
        public string NomTipo { get => nomTipo; set => nomTipo = value; }
        public string NomBanco { get => nomBanco; set => nomBanco = value; }
    }
}
