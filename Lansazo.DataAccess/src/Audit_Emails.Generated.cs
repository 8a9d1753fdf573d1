/*
 * Represents an email audit record that travels through a data contract and keeps track of its own
 * edit state. Each public setter compares the new value with the stored one and acts only when
 * they differ: it stores the value and calls OnPropertyChanged. OnPropertyChanged moves the lazily
 * created ObjectChangeTracker to Modified, unless it is already Added, Deleted or Modified, and
 * then raises PropertyChanged. The serializer's OnDeserializing and OnDeserialized callbacks
 * bracket deserialization by setting and then clearing IsDeserializing, and the second callback
 * also turns change tracking on.
 */
namespace Lansazo.DataAccess {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract(IsReference = true)]
    public partial class Audit_Emails : IObjectWithEstate, INotifyPropertyChanged {
        [DataMember]
        public int IdAudit_Email {
            get {
                return _idAudit_Email;
            }
            set {
                // object.Equals boxes both ints and compares their values, so assigning the
                // current value returns early with no state change and no event. For example, if
                // IdAudit_Email is set to 5 twice, only the first call can change the state or
                // raise PropertyChanged.
                if (object.Equals(value, this._idAudit_Email)) {
                    return;
                }
                _idAudit_Email = value;
                OnPropertyChanged("IdAudit_Email");
            }
        }

        [DataMember]
        public int IdCodigo {
            get {
                return _idCodigo;
            }
            set {
                if (object.Equals(value, this._idCodigo)) {
                    return;
                }
                _idCodigo = value;
                OnPropertyChanged("IdCodigo");
            }
        }

        [DataMember]
        public int IdInterface {
            get {
                return _idInterface;
            }
            set {
                if (object.Equals(value, this._idInterface)) {
                    return;
                }
                _idInterface = value;
                OnPropertyChanged("IdInterface");
            }
        }

        [DataMember]
        public int Sist_IdUsuario {
            get {
                return _sist_IdUsuario;
            }
            set {
                if (object.Equals(value, this._sist_IdUsuario)) {
                    return;
                }
                _sist_IdUsuario = value;
                OnPropertyChanged("Sist_IdUsuario");
            }
        }

        [DataMember]
        public string Sist_NomUsuario {
            get {
                return _sist_NomUsuario;
            }
            set {
                if (object.Equals(value, this._sist_NomUsuario)) {
                    return;
                }
                _sist_NomUsuario = value;
                OnPropertyChanged("Sist_NomUsuario");
            }
        }

        [DataMember]
        public System.DateTime Sist_Fecha {
            get {
                return _sist_Fecha;
            }
            set {
                if (object.Equals(value, this._sist_Fecha)) {
                    return;
                }
                _sist_Fecha = value;
                OnPropertyChanged("Sist_Fecha");
            }
        }

        [DataMember]
        public System.Guid RowGuid {
            get {
                return _rowGuid;
            }
            set {
                if (object.Equals(value, this._rowGuid)) {
                    return;
                }
                _rowGuid = value;
                OnPropertyChanged("RowGuid");
            }
        }

        [DataMember]
        public byte[] Recurso {
            get {
                return _recurso;
            }
            set {
                // For a byte array, object.Equals compares references, not contents. Assigning a
                // new array with the same bytes still counts as a change and can mark the entity
                // Modified, while changing bytes inside the stored array raises nothing.
                if (object.Equals(value, this._recurso)) {
                    return;
                }
                _recurso = value;
                OnPropertyChanged("Recurso");
            }
        }

        private int _idAudit_Email;

        private int _idCodigo;

        private int _idInterface;

        private int _sist_IdUsuario;

        private string _sist_NomUsuario;

        private System.DateTime _sist_Fecha;

        private System.Guid _rowGuid;

        private byte[] _recurso;

        private ObjectChangeTracker _changeTracker;

        private bool _isDeserializing;

        /// <summary>
        /// Any real property change marks the entity Modified unless it is Added, Deleted or already
        /// Modified. Added stays Added so that a new row is still inserted rather than updated.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if (((this.ChangeTracker.State != EntityStateLocal.Added) 
                        && (this.ChangeTracker.State != EntityStateLocal.Deleted)
                        && (this.ChangeTracker.State != EntityStateLocal.Modified))) {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This explicit interface implementation forwards handlers to the private PropertyChanged
        /// event, so subscribers must go through INotifyPropertyChanged to listen.
        /// </summary>
        event PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add {
                this.PropertyChanged += value;
            }
            remove {
                this.PropertyChanged -= value;
            }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker {
            get {
                // The tracker is created on first access, so this getter never returns null, even
                // after the setter was given null. OnPropertyChanged relies on this when it reads
                // State.
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set {
                this._changeTracker = value;
            }
        }

        protected bool IsDeserializing {
            get {
                return _isDeserializing;
            }
            private set {
                _isDeserializing = value;
            }
        }

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context) {
            IsDeserializing = true;
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context) {
            IsDeserializing = false;
            // Runs after all members have been read, so change tracking is switched on only once
            // the deserialized values are in place.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private event PropertyChangedEventHandler PropertyChanged;
    }
}
