/*
 * Holds one named parameter (code, name, value, description, group, active flag, optional control
 * type, special flag) as a data-contract entity that tracks its own edits. Each property setter
 * stores a new value only when it differs from the current one, then calls OnPropertyChanged. That
 * call moves the ChangeTracker state to Modified unless the object is Added or Deleted, and raises
 * PropertyChanged for any subscribers. The ChangeTracker is itself a data member, so its state
 * travels with the object. When deserialization finishes, OnDeserializedMethod turns change
 * tracking on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    [DataContractAttribute(IsReference = true)]
    public partial class SyncParametros : IObjectWithEstate, INotifyPropertyChanged {
        private int _CodParametro;
        private string _NomParametro;
        private string _ValParametro;
        private string _Descripcion;
        private string _Grupo;
        private bool _EsActivo;
        private Nullable<int> _IdTipoControl;
        private bool _EsEspecial;
        [DataMemberAttribute()]
        public int CodParametro {
            get {
                return this._CodParametro;
            }
            set {
                // Assigning the value it already holds does nothing: the state stays as it is and
                // no event is raised.
                if ((this._CodParametro != value)) {
                    this._CodParametro = value;
                    this.OnPropertyChanged("CodParametro");
                }
            }
        }
        [DataMemberAttribute()]
        public string NomParametro {
            get {
                return this._NomParametro;
            }
            set {
                if ((this._NomParametro != value)) {
                    this._NomParametro = value;
                    this.OnPropertyChanged("NomParametro");
                }
            }
        }
        [DataMemberAttribute()]
        public string ValParametro {
            get {
                return this._ValParametro;
            }
            set {
                if ((this._ValParametro != value)) {
                    this._ValParametro = value;
                    this.OnPropertyChanged("ValParametro");
                }
            }
        }
        [DataMemberAttribute()]
        public string Descripcion {
            get {
                return this._Descripcion;
            }
            set {
                if ((this._Descripcion != value)) {
                    this._Descripcion = value;
                    this.OnPropertyChanged("Descripcion");
                }
            }
        }
        [DataMemberAttribute()]
        public string Grupo {
            get {
                return this._Grupo;
            }
            set {
                if ((this._Grupo != value)) {
                    this._Grupo = value;
                    this.OnPropertyChanged("Grupo");
                }
            }
        }
        [DataMemberAttribute()]
        public bool EsActivo {
            get {
                return this._EsActivo;
            }
            set {
                if ((this._EsActivo != value)) {
                    this._EsActivo = value;
                    this.OnPropertyChanged("EsActivo");
                }
            }
        }
        [DataMemberAttribute()]
        public Nullable<int> IdTipoControl {
            get {
                return this._IdTipoControl;
            }
            set {
                // Nullable comparison: null to null counts as equal, and null to 5 counts as
                // different, so clearing the value still marks the entity Modified.
                if ((this._IdTipoControl != value)) {
                    this._IdTipoControl = value;
                    this.OnPropertyChanged("IdTipoControl");
                }
            }
        }
        [DataMemberAttribute()]
        public bool EsEspecial {
            get {
                return this._EsEspecial;
            }
            set {
                if ((this._EsEspecial != value)) {
                    this._EsEspecial = value;
                    this.OnPropertyChanged("EsEspecial");
                }
            }
        }
        #region INotifyPropertyChanged
        /// <summary>
        /// Reports a property value change.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            // Added and Deleted already describe a pending insert or delete, so they are kept. Any
            // other state, such as Unchanged, becomes Modified.
            if ((this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)) {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Reads the handler into a local first, so a subscriber removed between the null check
            // and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this._propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation: callers reach this event only through an INotifyPropertyChanged
        /// reference, and handlers are stored in the private _propertyChanged delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this._propertyChanged += value;
            }
            remove {
                this._propertyChanged -= value;
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        #region ChangeTracking
        /// <summary>
        /// ChangeTracker for POCO support
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                // Created on first read, so callers never get null. Setting null only means a
                // fresh tracker is built on the next read.
                if ((_ChangeTracker == null)) {
                    _ChangeTracker = new ObjectChangeTracker();
                }
                return _ChangeTracker;
            }
            set {
                _ChangeTracker = value;
            }
        }
        private ObjectChangeTracker _ChangeTracker;
        /// <summary>
        /// Indicates whether the object is being deserialized
        /// </summary>
        protected bool IsDeserializing {
            get {
                return _IsDeserializing;
            }
            private set {
                _IsDeserializing = value;
            }
        }
        private bool _IsDeserializing;
        /// <summary>
        /// The serializer calls this before it fills the members, and IsDeserializing stays true
        /// until OnDeserializedMethod runs.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context) {
            this.IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            // Change tracking is switched on only after all members have been restored.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    }
}
