/*
 * Holds the same data-contract row as the non-image variant plus a byte array, and records its own
 * edits. Every property setter stores a value only when it differs from the current one, then
 * calls OnPropertyChanged. That method sets the ObjectChangeTracker to Changed unless the tracker
 * is Added or Deleted, and notifies PropertyChanged subscribers. The tracker is created when first
 * read. The serialization callbacks raise IsDeserializing for the duration of deserialization and
 * enable change tracking when it completes.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// With IsReference=true the serializer writes each instance once and refers back to it, so
    /// shared or cyclic references are preserved.
    /// </summary>
    [DataContract(IsReference=true)]
    public class VItemsPosImagen : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _idItem;

        private int _idUsuario;

        private Nullable<int> _idInventario;

        private Nullable<int> _idAgrup;

        private int _idTipo;

        private int _orden;

        private string _codInventario;

        private string _nomInventario;

        private string _nomAgrup1;

        private byte[] _recurso;

        [DataMemberAttribute()]
        public int IdItem
        {
            get
            {
                return this._idItem;
            }

            set
            {
                // Assigning the value already held is ignored. For example, setting IdItem from 3
                // to 3 leaves the tracker state alone and fires no event.
                if ((this._idItem != value))
                {
                    this._idItem = value;
                    this.OnPropertyChanged("IdItem");
                }
            }
        }

        [DataMemberAttribute()]
        public int IdUsuario
        {
            get
            {
                return this._idUsuario;
            }

            set
            {
                if ((this._idUsuario != value))
                {
                    this._idUsuario = value;
                    this.OnPropertyChanged("IdUsuario");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<int> IdInventario
        {
            get
            {
                return this._idInventario;
            }

            set
            {
                // Nullable<int> != is lifted: null equals null, but null against 4 differs, so
                // clearing the key marks a change.
                if ((this._idInventario != value))
                {
                    this._idInventario = value;
                    this.OnPropertyChanged("IdInventario");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<int> IdAgrup
        {
            get
            {
                return this._idAgrup;
            }

            set
            {
                if ((this._idAgrup != value))
                {
                    this._idAgrup = value;
                    this.OnPropertyChanged("IdAgrup");
                }
            }
        }

        [DataMemberAttribute()]
        public int IdTipo
        {
            get
            {
                return this._idTipo;
            }

            set
            {
                if ((this._idTipo != value))
                {
                    this._idTipo = value;
                    this.OnPropertyChanged("IdTipo");
                }
            }
        }

        [DataMemberAttribute()]
        public int Orden
        {
            get
            {
                return this._orden;
            }

            set
            {
                if ((this._orden != value))
                {
                    this._orden = value;
                    this.OnPropertyChanged("Orden");
                }
            }
        }

        [DataMemberAttribute()]
        public string CodInventario
        {
            get
            {
                return this._codInventario;
            }

            set
            {
                // Strings compare by content, so only a different text, or null against a non-null
                // value, counts as a change.
                if ((this._codInventario != value))
                {
                    this._codInventario = value;
                    this.OnPropertyChanged("CodInventario");
                }
            }
        }

        [DataMemberAttribute()]
        public string NomInventario
        {
            get
            {
                return this._nomInventario;
            }

            set
            {
                if ((this._nomInventario != value))
                {
                    this._nomInventario = value;
                    this.OnPropertyChanged("NomInventario");
                }
            }
        }

        [DataMemberAttribute()]
        public string NomAgrup1
        {
            get
            {
                return this._nomAgrup1;
            }

            set
            {
                if ((this._nomAgrup1 != value))
                {
                    this._nomAgrup1 = value;
                    this.OnPropertyChanged("NomAgrup1");
                }
            }
        }

        [DataMemberAttribute()]
        public byte[] Recurso
        {
            get
            {
                return this._recurso;
            }

            set
            {
                // Arrays compare by reference here. Assigning a new array with identical bytes
                // counts as a change, while editing bytes inside the current array raises no event
                // and leaves the state untouched.
                if ((this._recurso != value))
                {
                    this._recurso = value;
                    this.OnPropertyChanged("Recurso");
                }
            }
        }

        /// <summary>
        /// The setters pass literal property names, which must stay in step with the property names
        /// when either is renamed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added stays Added and Deleted stays Deleted; any other state, including Changed,
            // becomes Changed. This is done before notifying, so handlers see the updated state.
            if ((this.ChangeTracker.State != EntityStateLocal.Added))
            {
                if ((this.ChangeTracker.State != EntityStateLocal.Deleted))
                {
                    this.ChangeTracker.State = EntityStateLocal.Changed;
                }
            }

            // The handler is read into a local so that an unsubscribe racing with this call cannot
            // leave a null delegate between the check and the invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler == null))
            {
                return;
            }

            handler(this, new PropertyChangedEventArgs(propertyName));
        }

        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Subscribers reach the private event only through the INotifyPropertyChanged interface,
        /// and these accessors forward to it.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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

        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A data-contract serializer skips constructors, so the tracker is built on
                // demand. A null assignment is replaced by a fresh tracker on the next read.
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
        private ObjectChangeTracker _changeTracker;


        private bool _isDeserializing;
        protected bool IsDeserializing {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }



        /// <summary>
        /// This is called before the serializer fills any member.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // This is called once every member is filled: it resets the flag and turns tracking on
            // for the current tracker.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
