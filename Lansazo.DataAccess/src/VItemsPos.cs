/*
 * Holds one data-contract row that records its own edits. The row has integer keys, two nullable
 * keys, an order value and three strings. Each property setter stores a new value only when it
 * differs from the current one, then calls OnPropertyChanged. That method moves the shared
 * ObjectChangeTracker to Changed unless the tracker is Added or Deleted, and then raises
 * PropertyChanged. The tracker is created on first read. The two serialization callbacks set
 * IsDeserializing while members are being filled and switch change tracking on once
 * deserialization ends.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true keeps object identity in the serialized graph: an instance reached twice is
    /// written once and referenced afterwards, so shared or cyclic references survive a round trip.
    /// </summary>
    [DataContract(IsReference=true)]
    public class VItemsPos : IObjectWithEstate, INotifyPropertyChanged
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

        [DataMemberAttribute()]
        public int IdItem
        {
            get
            {
                return this._idItem;
            }

            set
            {
                // The equality guard means that assigning the current value does nothing. For
                // example, setting IdItem to 7 when it already holds 7 neither marks the row
                // Changed nor raises an event.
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
                // The lifted != on Nullable<int> treats two nulls as equal and null against 5 as
                // different, so clearing a set key counts as a change.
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
                // String != compares contents, so an equal string from another instance is no
                // change, while null against "" is one.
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

        /// <summary>
        /// The setters pass literal names that must match their property names for listeners to
        /// react. Calls made from inside a property without an argument get the caller's name from
        /// CallerMemberName.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted rows keep their state, and every other state becomes Changed. This
            // happens before the event fires, so handlers already see the new state.
            if ((this.ChangeTracker.State != EntityStateLocal.Added))
            {
                if ((this.ChangeTracker.State != EntityStateLocal.Deleted))
                {
                    this.ChangeTracker.State = EntityStateLocal.Changed;
                }
            }

            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler == null))
            {
                return;
            }

            handler(this, new PropertyChangedEventArgs(propertyName));
        }

        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is private, so outside code can subscribe only through an
        /// INotifyPropertyChanged reference. These accessors forward to the private field.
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
                // The tracker is built lazily because a data-contract serializer does not run
                // constructors. If ChangeTracker is assigned null, the next read creates a fresh
                // tracker.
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
        /// This runs before any member is filled.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // This runs after all members are set: it clears the flag and enables tracking on
            // whichever tracker the row now holds.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
