/*
 * Holds one scale's settings for one machine: a machine name and MAC value, a serial-port style
 * group of settings, and a link to a parent Inventarios_Balanzas matched by IdBalanza. The first
 * class is a change-tracked entity. Each setter acts only when the value really changes: it stores
 * the value, then OnPropertyChanged marks the shared ChangeTracker as Modified and raises
 * PropertyChanged. The parent link and IdBalanza keep each other consistent through
 * FixupInventarios_Balanzas, and a deserialization flag turns that syncing off while the
 * serializer fills the object. The NoRef class holds the same data as plain fields with no
 * tracking, notification or syncing.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the parent and
    /// its child collection can point at each other without duplicating or looping.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Inventarios_Balanzas_PorEquipo : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _idAuto;
        private string _nomEquipo;
        private string _macEquipo;
        private int _idBalanza;
        private string _portName;
        private int? _baudRate;
        private int? _dataBits;
        private int? _stopBits;
        private int? _parity;
        private int? _readBufferSize;
        private string _newLine;
        private int? _handshake;
        private int? _receivedBytesThreshold;
        private short? _tipoTransmision;
        /// <summary>
        /// The parent link; the IdBalanza setter and FixupInventarios_Balanzas keep it in step with
        /// _idBalanza.
        /// </summary>
        private Inventarios_Balanzas _inventarios_Balanzas;
        /// <summary>
        /// Created on first read by the ChangeTracker getter, so it can be null until then.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Backing delegate for the explicitly implemented INotifyPropertyChanged event;
        /// OnPropertyChanged reads it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        public Inventarios_Balanzas_PorEquipo()
        {
        }

        [DataMember]
        public int IdAuto
        {
            get => 
                this._idAuto;
            set
            {
                // object.Equals compares boxed values, so assigning the same number again (5 over
                // 5) skips the store and the notification, and the row is not marked Modified.
                if (!Equals(value, this._idAuto))
                {
                    this._idAuto = value;
                    this.OnPropertyChanged("IdAuto");
                }
            }
        }

        [DataMember]
        public string NomEquipo
        {
            get => 
                this._nomEquipo;
            set
            {
                if (!Equals(value, this._nomEquipo))
                {
                    this._nomEquipo = value;
                    this.OnPropertyChanged("NomEquipo");
                }
            }
        }

        [DataMember]
        public string MACEquipo
        {
            get => 
                this._macEquipo;
            set
            {
                if (!Equals(value, this._macEquipo))
                {
                    this._macEquipo = value;
                    this.OnPropertyChanged("MACEquipo");
                }
            }
        }

        [DataMember]
        public int IdBalanza
        {
            get => 
                this._idBalanza;
            set
            {
                if (!Equals(value, this._idBalanza))
                {
                    // During deserialization the parent and the key can arrive in any order, so
                    // the mismatch check is skipped to avoid dropping a link that is still being
                    // rebuilt.
                    if (!this.IsDeserializing)
                    {
                        // A parent whose key differs would contradict the new key, so it is
                        // unlinked. For example, with a parent of IdBalanza 3, setting 5 sets
                        // Inventarios_Balanzas to null; that setter's fixup removes this object
                        // from the old parent's collection and raises "Inventarios_Balanzas"
                        // before "IdBalanza" is raised.
                        if ((this.Inventarios_Balanzas != null) && (this.Inventarios_Balanzas.IdBalanza != value))
                        {
                            this.Inventarios_Balanzas = null;
                        }
                    }
                    this._idBalanza = value;
                    this.OnPropertyChanged("IdBalanza");
                }
            }
        }

        [DataMember]
        public string PortName
        {
            get => 
                this._portName;
            set
            {
                if (!Equals(value, this._portName))
                {
                    this._portName = value;
                    this.OnPropertyChanged("PortName");
                }
            }
        }

        [DataMember]
        public int? BaudRate
        {
            get => 
                this._baudRate;
            set
            {
                if (!Equals(value, this._baudRate))
                {
                    this._baudRate = value;
                    this.OnPropertyChanged("BaudRate");
                }
            }
        }

        [DataMember]
        public int? DataBits
        {
            get => 
                this._dataBits;
            set
            {
                if (!Equals(value, this._dataBits))
                {
                    this._dataBits = value;
                    this.OnPropertyChanged("DataBits");
                }
            }
        }

        [DataMember]
        public int? StopBits
        {
            get => 
                this._stopBits;
            set
            {
                if (!Equals(value, this._stopBits))
                {
                    this._stopBits = value;
                    this.OnPropertyChanged("StopBits");
                }
            }
        }

        [DataMember]
        public int? Parity
        {
            get => 
                this._parity;
            set
            {
                if (!Equals(value, this._parity))
                {
                    this._parity = value;
                    this.OnPropertyChanged("Parity");
                }
            }
        }

        [DataMember]
        public int? ReadBufferSize
        {
            get => 
                this._readBufferSize;
            set
            {
                if (!Equals(value, this._readBufferSize))
                {
                    this._readBufferSize = value;
                    this.OnPropertyChanged("ReadBufferSize");
                }
            }
        }

        [DataMember]
        public string NewLine
        {
            get => 
                this._newLine;
            set
            {
                if (!Equals(value, this._newLine))
                {
                    this._newLine = value;
                    this.OnPropertyChanged("NewLine");
                }
            }
        }

        [DataMember]
        public int? Handshake
        {
            get => 
                this._handshake;
            set
            {
                if (!Equals(value, this._handshake))
                {
                    this._handshake = value;
                    this.OnPropertyChanged("Handshake");
                }
            }
        }

        [DataMember]
        public int? ReceivedBytesThreshold
        {
            get => 
                this._receivedBytesThreshold;
            set
            {
                if (!Equals(value, this._receivedBytesThreshold))
                {
                    this._receivedBytesThreshold = value;
                    this.OnPropertyChanged("ReceivedBytesThreshold");
                }
            }
        }

        [DataMember]
        public short? TipoTransmision
        {
            get => 
                this._tipoTransmision;
            set
            {
                if (!Equals(value, this._tipoTransmision))
                {
                    this._tipoTransmision = value;
                    this.OnPropertyChanged("TipoTransmision");
                }
            }
        }

        [DataMember]
        public Inventarios_Balanzas Inventarios_Balanzas
        {
            get => 
                this._inventarios_Balanzas;
            set
            {
                if (!Equals(value, this._inventarios_Balanzas))
                {
                    // The old parent is kept so the fixup can detach this object from that
                    // parent's collection.
                    Inventarios_Balanzas inventariosBalanzas = this._inventarios_Balanzas;
                    this._inventarios_Balanzas = value;
                    // The fixup runs before the notification, so handlers already see the
                    // collections and IdBalanza updated.
                    this.FixupInventarios_Balanzas(inventariosBalanzas);
                    this.OnPropertyChanged("Inventarios_Balanzas");
                }
            }
        }

        /// <summary>
        /// Every setter in this class passes its name explicitly, so CallerMemberName only fills
        /// the name when a caller leaves it out. Reading ChangeTracker here creates a tracker if
        /// none exists yet.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are left as they are, so an edit does not turn a pending insert or
            // delete into an update; any other state becomes Modified.
            if ((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local first means an unsubscribe between the null check
            // and the call cannot leave a null handler to invoke.
            PropertyChangedEventHandler handler = this._propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so subscribers must reach the event through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }

        /// <summary>
        /// Marked as a data member so the tracking state is serialized with the entity. If null is
        /// assigned, the next read creates a fresh tracker.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this._changeTracker == null)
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

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the IdBalanza setter
        /// and the fixup check it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer calls this before it fills the members, so every setter that runs
            // during loading sees the flag set.
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Once loading has finished, syncing resumes and tracking is switched on for the
            // loaded object.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Keeps both sides of the relationship consistent after the parent link changes: it
        /// detaches this object from the previous parent and attaches it to the new one.
        /// </summary>
        private void FixupInventarios_Balanzas(Inventarios_Balanzas previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // This object is removed only if the old parent's collection actually holds it.
            if ((previousValue != null) && previousValue.Inventarios_Balanzas_PorEquipo.Contains(this))
            {
                previousValue.Inventarios_Balanzas_PorEquipo.Remove(this);
            }
            if (this.Inventarios_Balanzas != null)
            {
                // The new parent gains this object in its collection.
                this.Inventarios_Balanzas.Inventarios_Balanzas_PorEquipo.Add(this);
                // This goes through the IdBalanza setter. For a parent with IdBalanza 7, the
                // setter sees that the parent's key already equals 7, so the link just set is kept
                // and only the key changes and raises its notification.
                this.IdBalanza = this.Inventarios_Balanzas.IdBalanza;
            }
        }
    }

    public partial class Inventarios_Balanzas_PorEquipo_NoRef
    {
        /// <summary>
        /// The NoRef class has the same fields as the entity but no data contract attributes,
        /// change tracker, notifications or deserialization hooks, so assigning a property only
        /// stores the value.
        /// </summary>
        private int _idAuto;
        private string _nomEquipo;
        private string _macEquipo;
        private int _idBalanza;
        private string _portName;
        private int? _baudRate;
        private int? _dataBits;
        private int? _stopBits;
        private int? _parity;
        private int? _readBufferSize;
        private string _newLine;
        private int? _handshake;
        private int? _receivedBytesThreshold;
        private short? _tipoTransmision;
        /// <summary>
        /// The link points to the NoRef parent type. Setting it neither updates _idBalanza nor
        /// touches any collection on the parent.
        /// </summary>
        private Inventarios_Balanzas_NoRef _inventarios_Balanzas;

        public int IdAuto
        {
            get => 
                this._idAuto;
            set => 
                this._idAuto = value;
        }

        public string NomEquipo
        {
            get => 
                this._nomEquipo;
            set => 
                this._nomEquipo = value;
        }

        public string MACEquipo
        {
            get => 
                this._macEquipo;
            set => 
                this._macEquipo = value;
        }

        public int IdBalanza
        {
            get => 
                this._idBalanza;
            set => 
                this._idBalanza = value;
        }

        public string PortName
        {
            get => 
                this._portName;
            set => 
                this._portName = value;
        }

        public int? BaudRate
        {
            get => 
                this._baudRate;
            set => 
                this._baudRate = value;
        }

        public int? DataBits
        {
            get => 
                this._dataBits;
            set => 
                this._dataBits = value;
        }

        public int? StopBits
        {
            get => 
                this._stopBits;
            set => 
                this._stopBits = value;
        }

        public int? Parity
        {
            get => 
                this._parity;
            set => 
                this._parity = value;
        }

        public int? ReadBufferSize
        {
            get => 
                this._readBufferSize;
            set => 
                this._readBufferSize = value;
        }

        public string NewLine
        {
            get => 
                this._newLine;
            set => 
                this._newLine = value;
        }

        public int? Handshake
        {
            get => 
                this._handshake;
            set => 
                this._handshake = value;
        }

        public int? ReceivedBytesThreshold
        {
            get => 
                this._receivedBytesThreshold;
            set => 
                this._receivedBytesThreshold = value;
        }

        public short? TipoTransmision
        {
            get => 
                this._tipoTransmision;
            set => 
                this._tipoTransmision = value;
        }

        /// <summary>
        /// Virtual so a derived class can override the link. Unlike the entity, assigning it here
        /// does not change IdBalanza.
        /// </summary>
        public virtual Inventarios_Balanzas_NoRef Inventarios_Balanzas
        {
            get => 
                this._inventarios_Balanzas;
            set => 
                this._inventarios_Balanzas = value;
        }
    }
}
