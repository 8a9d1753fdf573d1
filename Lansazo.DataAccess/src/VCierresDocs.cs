/*
 * Defines VCierresDocs, a data-contract entity with three required integer keys, nullable H_
 * quantities and ids, and three text fields. Each setter stores a value only when it differs from
 * the current one, then calls OnPropertyChanged. That method moves the shared ChangeTracker to
 * Modified unless the entity is New or Deleted, and then raises PropertyChanged. The tracker is
 * created lazily on first read, so every path through OnPropertyChanged finds one. The
 * OnDeserializing and OnDeserialized callbacks bracket member assignment: the first raises
 * IsDeserializing, and the second clears it and switches tracking on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    // The DataContractAttribute for the type tells the DataContractSerializer how to serialize the type.
    // The IsReference = true setting ensures that circular relationships (from both sides of an
    // association for example) can be serialized. For more information see the Serialization topics at
    // http://go.microsoft.com/fwlink/?LinkID=194290. 
    [DataContractAttribute(IsReference = true)]
    public partial class VCierresDocs : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// The three int keys are not nullable, so an unset key reads as 0 and every serialized
        /// record carries a value for each.
        /// </summary>
        private int _IdEncabCierre;
        private int _IdEncab;
        private int _IdEncabMov;
        /// <summary>
        /// The nullable decimals keep null distinct from 0. The setters compare them with lifted
        /// inequality, so null against 0 is a change but null against null is not.
        /// </summary>
        private System.Nullable<decimal> _H_Cantidad;
        private System.Nullable<decimal> _H_FactorCantidad;
        private System.Nullable<decimal> _H_ValorUnitario;
        private System.Nullable<decimal> _H_ValorIva;
        private System.Nullable<decimal> _H_Dcto;
        /// <summary>
        /// Nullable ids. Moving from null to 5, or from 5 back to null, each counts as one change.
        /// </summary>
        private System.Nullable<int> _H_IdInventario;
        private System.Nullable<int> _H_IdBodega;
        /// <summary>
        /// In the setter, null and the empty string are different values. Replacing "" with null
        /// raises a notification and marks the entity Modified.
        /// </summary>
        private string _DescripDoc;
        private string _Inventario;
        private string _NomBodega;
        /// <summary>
        /// Holds the entity's state and tracking flag. It is created by the ChangeTracker getter,
        /// not by the constructor.
        /// </summary>
        private ObjectChangeTracker _ChangeTracker;
        private bool _IsDeserializing;

        /// <summary>
        /// The constructor sets nothing. The tracker appears on first access to ChangeTracker, so a
        /// new instance starts in whatever state a fresh ObjectChangeTracker reports.
        /// </summary>
        public VCierresDocs()
        {
        }
        [DataMemberAttribute()]
        public int IdEncabCierre
        {
            get
            {
                return this._IdEncabCierre;
            }
            set
            {
                // Plain int comparison. Reassigning the current key, for example 42 over 42,
                // raises nothing and leaves the state untouched.
                if ((this._IdEncabCierre != value))
                {
                    this._IdEncabCierre = value;
                    this.OnPropertyChanged("IdEncabCierre");
                }
            }
        }
        [DataMemberAttribute()]
        public int IdEncab
        {
            get
            {
                return this._IdEncab;
            }
            set
            {
                if ((this._IdEncab != value))
                {
                    this._IdEncab = value;
                    this.OnPropertyChanged("IdEncab");
                }
            }
        }
        [DataMemberAttribute()]
        public int IdEncabMov
        {
            get
            {
                return this._IdEncabMov;
            }
            set
            {
                if ((this._IdEncabMov != value))
                {
                    this._IdEncabMov = value;
                    this.OnPropertyChanged("IdEncabMov");
                }
            }
        }
        [DataMemberAttribute()]
        public System.Nullable<decimal> H_Cantidad
        {
            get
            {
                return this._H_Cantidad;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With H_Cantidad at 2.0, setting 2.00
                // compares equal, so the field keeps 2.0 and no event fires.
                if ((this._H_Cantidad != value))
                {
                    this._H_Cantidad = value;
                    this.OnPropertyChanged("H_Cantidad");
                }
            }
        }
        [DataMemberAttribute()]
        public System.Nullable<decimal> H_FactorCantidad
        {
            get
            {
                return this._H_FactorCantidad;
            }
            set
            {
                if ((this._H_FactorCantidad != value))
                {
                    this._H_FactorCantidad = value;
                    this.OnPropertyChanged("H_FactorCantidad");
                }
            }
        }
        [DataMemberAttribute()]
        public System.Nullable<decimal> H_ValorUnitario
        {
            get
            {
                return this._H_ValorUnitario;
            }
            set
            {
                if ((this._H_ValorUnitario != value))
                {
                    this._H_ValorUnitario = value;
                    this.OnPropertyChanged("H_ValorUnitario");
                }
            }
        }
        [DataMemberAttribute()]
        public System.Nullable<decimal> H_ValorIva
        {
            get
            {
                return this._H_ValorIva;
            }
            set
            {
                if ((this._H_ValorIva != value))
                {
                    this._H_ValorIva = value;
                    this.OnPropertyChanged("H_ValorIva");
                }
            }
        }
        [DataMemberAttribute()]
        public System.Nullable<decimal> H_Dcto
        {
            get
            {
                return this._H_Dcto;
            }
            set
            {
                if ((this._H_Dcto != value))
                {
                    this._H_Dcto = value;
                    this.OnPropertyChanged("H_Dcto");
                }
            }
        }
        [DataMemberAttribute()]
        public System.Nullable<int> H_IdInventario
        {
            get
            {
                return this._H_IdInventario;
            }
            set
            {
                if ((this._H_IdInventario != value))
                {
                    this._H_IdInventario = value;
                    this.OnPropertyChanged("H_IdInventario");
                }
            }
        }
        [DataMemberAttribute()]
        public System.Nullable<int> H_IdBodega
        {
            get
            {
                return this._H_IdBodega;
            }
            set
            {
                if ((this._H_IdBodega != value))
                {
                    this._H_IdBodega = value;
                    this.OnPropertyChanged("H_IdBodega");
                }
            }
        }
        [DataMemberAttribute()]
        public string DescripDoc
        {
            get
            {
                return this._DescripDoc;
            }
            set
            {
                if ((this._DescripDoc != value))
                {
                    this._DescripDoc = value;
                    this.OnPropertyChanged("DescripDoc");
                }
            }
        }
        [DataMemberAttribute()]
        public string Inventario
        {
            get
            {
                return this._Inventario;
            }
            set
            {
                if ((this._Inventario != value))
                {
                    this._Inventario = value;
                    this.OnPropertyChanged("Inventario");
                }
            }
        }
        [DataMemberAttribute()]
        public string NomBodega
        {
            get
            {
                return this._NomBodega;
            }
            set
            {
                if ((this._NomBodega != value))
                {
                    this._NomBodega = value;
                    this.OnPropertyChanged("NomBodega");
                }
            }
        }
        /// <summary>
        /// Shared by every setter and called after the field is written. The state is updated
        /// before handlers run, so a handler that reads ChangeTracker.State already sees Modified,
        /// except for New or Deleted entities, whose state is preserved.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
        {
            if ((this.ChangeTracker.State != EntityStateLocal.New) &&
                (this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            System.ComponentModel.PropertyChangedEventHandler propertyChanged;
            // The local copy keeps the null check and the invocation on the same delegate, even if
            // handlers are removed concurrently.
            propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit implementation, so subscribers must go through INotifyPropertyChanged. Add and
        /// remove forward to the private event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChanged += value;
            }
            remove
            {
                this.PropertyChanged -= value;
            }
        }
        
        /// <summary>
        /// The private event is the single handler list that OnPropertyChanged reads.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily creates the tracker. This also covers a tracker that was cleared through
                // the setter, at the cost of any state it held.
                if ((this._ChangeTracker == null))
                {
                    this._ChangeTracker = new ObjectChangeTracker();
                }
                return this._ChangeTracker;
            }
            set
            {
                // The setter accepts any value, including null. The getter replaces null on the
                // next read.
                this._ChangeTracker = value;
            }
        }
        
        /// <summary>
        /// Readable by derived types, but only this class's own code can change it, and here only
        /// the two serialization callbacks do.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return this._IsDeserializing;
            }
            private set
            {
                this._IsDeserializing = value;
            }
        }
        
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the serializer assigns members. It stays true until the matching
            // OnDeserialized callback runs.
            this.IsDeserializing = true;
        }
        
        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clears the flag and then enables tracking on whichever tracker the object now holds:
            // the deserialized one, or a new one created by this read.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
