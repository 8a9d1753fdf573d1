/*
 * Stores forty optional string values for one client record and keeps a two-way link to a Clientes
 * object, for data-contract serialization and change tracking. Each setter ignores an unchanged
 * value, stores the new one and calls OnPropertyChanged. That call moves the ChangeTracker state
 * to Modified unless the entity is Added or Deleted, then raises PropertyChanged. The IdCliente
 * and Clientes setters keep key and reference in step: assigning Clientes runs FixupClientes,
 * which unlinks the previous client, points the new one back here and copies its key, while an
 * IdCliente that disagrees with the linked client drops the link. The serializer callbacks set a
 * flag that suspends this fixup while members are being filled in, and turn change tracking on
 * afterwards.
 */
namespace Lansazo.DataAccess
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Clientes_Especial : IObjectWithEstate, INotifyPropertyChanged
    {

        /// <summary>
        /// Key that must match Clientes.IdCliente whenever a client is linked. It is 0 until set,
        /// and the IdCliente setter and FixupClientes keep it consistent with the link.
        /// </summary>
        private int _IdCliente;
        /// <summary>
        /// The forty Special fields carry no rules beyond their setters. Any string is accepted,
        /// including null and empty. Because null and "" compare as different, switching between
        /// them counts as a change and raises an event.
        /// </summary>
        private string _Special01;
        private string _Special02;
        private string _Special03;
        private string _Special04;
        private string _Special05;
        private string _Special06;
        private string _Special07;
        private string _Special08;
        private string _Special09;
        private string _Special10;
        private string _Special11;
        private string _Special12;
        private string _Special13;
        private string _Special14;
        private string _Special15;
        private string _Special16;
        private string _Special17;
        private string _Special18;
        private string _Special19;
        private string _Special20;
        private string _Special21;
        private string _Special22;
        private string _Special23;
        private string _Special24;
        private string _Special25;
        private string _Special26;
        private string _Special27;
        private string _Special28;
        private string _Special29;
        private string _Special30;
        private string _Special31;
        private string _Special32;
        private string _Special33;
        private string _Special34;
        private string _Special35;
        private string _Special36;
        private string _Special37;
        private string _Special38;
        private string _Special39;
        private string _Special40;
        /// <summary>
        /// Link to the owning client, whose Clientes_Especial property points back here once
        /// FixupClientes has run. Change both ends through the setters rather than the fields, or
        /// the two objects stop agreeing.
        /// </summary>
        private Clientes _Clientes;

        /// <summary>
        /// Leaves every field at its default: IdCliente 0, and all strings and Clientes null. No
        /// tracker is made here; the ChangeTracker getter creates one on first read.
        /// </summary>
        public Clientes_Especial()
        {
        }

        /// <summary>
        /// Setting the key can break the link to the client, so the order of steps inside this
        /// setter matters to subscribers.
        /// </summary>
        [DataMember()]
        public int IdCliente
        {
            get
            {
                return this._IdCliente;
            }
            set
            {
                // Assigning the current value is a no-op: no unlinking, no event and no tracker
                // state change.
                if ((this._IdCliente != value))
                {
                    // While the serializer is filling members, Clientes may or may not be set yet.
                    // The key is therefore stored without comparing it to the client.
                    if (!this.IsDeserializing)
                    {
                        // Example: with Clientes.IdCliente 5, assigning 7 sets Clientes to null.
                        // That runs FixupClientes, which clears the old client's back-reference,
                        // and raises a "Clientes" change before the key is stored and "IdCliente"
                        // is raised. Assigning 5 while linked to that client keeps the link.
                        if (((this.Clientes != null) && (this.Clientes.IdCliente != value)))
                        {
                            this.Clientes = null;
                        }
                    }
                    // Stored only after any unlinking. The Clientes setter reached through the
                    // null assignment never reads this field, so the order does not change which
                    // client gets detached.
                    this._IdCliente = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }

        [DataMember()]
        public string Special01
        {
            get
            {
                return this._Special01;
            }
            set
            {
                if ((this._Special01 != value))
                {
                    this._Special01 = value;
                    // The name raised here is the property name, passed explicitly, and it is
                    // what PropertyChanged subscribers receive for Special01. The other
                    // Special setters follow the same pattern with their own numbers.
                    this.OnPropertyChanged("Special01");
                }
            }
        }

        /// <summary>
        /// Special02 through Special40 repeat Special01 exactly: plain storage, a change test using
        /// string value equality, then OnPropertyChanged. Any real change can therefore flip the
        /// tracker state to Modified.
        /// </summary>
        [DataMember()]
        public string Special02
        {
            get
            {
                return this._Special02;
            }
            set
            {
                if ((this._Special02 != value))
                {
                    this._Special02 = value;
                    this.OnPropertyChanged("Special02");
                }
            }
        }

        [DataMember()]
        public string Special03
        {
            get
            {
                return this._Special03;
            }
            set
            {
                if ((this._Special03 != value))
                {
                    this._Special03 = value;
                    this.OnPropertyChanged("Special03");
                }
            }
        }

        [DataMember()]
        public string Special04
        {
            get
            {
                return this._Special04;
            }
            set
            {
                if ((this._Special04 != value))
                {
                    this._Special04 = value;
                    this.OnPropertyChanged("Special04");
                }
            }
        }

        [DataMember()]
        public string Special05
        {
            get
            {
                return this._Special05;
            }
            set
            {
                if ((this._Special05 != value))
                {
                    this._Special05 = value;
                    this.OnPropertyChanged("Special05");
                }
            }
        }

        [DataMember()]
        public string Special06
        {
            get
            {
                return this._Special06;
            }
            set
            {
                if ((this._Special06 != value))
                {
                    this._Special06 = value;
                    this.OnPropertyChanged("Special06");
                }
            }
        }

        [DataMember()]
        public string Special07
        {
            get
            {
                return this._Special07;
            }
            set
            {
                if ((this._Special07 != value))
                {
                    this._Special07 = value;
                    this.OnPropertyChanged("Special07");
                }
            }
        }

        [DataMember()]
        public string Special08
        {
            get
            {
                return this._Special08;
            }
            set
            {
                if ((this._Special08 != value))
                {
                    this._Special08 = value;
                    this.OnPropertyChanged("Special08");
                }
            }
        }

        [DataMember()]
        public string Special09
        {
            get
            {
                return this._Special09;
            }
            set
            {
                if ((this._Special09 != value))
                {
                    this._Special09 = value;
                    this.OnPropertyChanged("Special09");
                }
            }
        }

        [DataMember()]
        public string Special10
        {
            get
            {
                return this._Special10;
            }
            set
            {
                if ((this._Special10 != value))
                {
                    this._Special10 = value;
                    this.OnPropertyChanged("Special10");
                }
            }
        }

        [DataMember()]
        public string Special11
        {
            get
            {
                return this._Special11;
            }
            set
            {
                if ((this._Special11 != value))
                {
                    this._Special11 = value;
                    this.OnPropertyChanged("Special11");
                }
            }
        }

        [DataMember()]
        public string Special12
        {
            get
            {
                return this._Special12;
            }
            set
            {
                if ((this._Special12 != value))
                {
                    this._Special12 = value;
                    this.OnPropertyChanged("Special12");
                }
            }
        }

        [DataMember()]
        public string Special13
        {
            get
            {
                return this._Special13;
            }
            set
            {
                if ((this._Special13 != value))
                {
                    this._Special13 = value;
                    this.OnPropertyChanged("Special13");
                }
            }
        }

        [DataMember()]
        public string Special14
        {
            get
            {
                return this._Special14;
            }
            set
            {
                if ((this._Special14 != value))
                {
                    this._Special14 = value;
                    this.OnPropertyChanged("Special14");
                }
            }
        }

        [DataMember()]
        public string Special15
        {
            get
            {
                return this._Special15;
            }
            set
            {
                if ((this._Special15 != value))
                {
                    this._Special15 = value;
                    this.OnPropertyChanged("Special15");
                }
            }
        }

        [DataMember()]
        public string Special16
        {
            get
            {
                return this._Special16;
            }
            set
            {
                if ((this._Special16 != value))
                {
                    this._Special16 = value;
                    this.OnPropertyChanged("Special16");
                }
            }
        }

        [DataMember()]
        public string Special17
        {
            get
            {
                return this._Special17;
            }
            set
            {
                if ((this._Special17 != value))
                {
                    this._Special17 = value;
                    this.OnPropertyChanged("Special17");
                }
            }
        }

        [DataMember()]
        public string Special18
        {
            get
            {
                return this._Special18;
            }
            set
            {
                if ((this._Special18 != value))
                {
                    this._Special18 = value;
                    this.OnPropertyChanged("Special18");
                }
            }
        }

        [DataMember()]
        public string Special19
        {
            get
            {
                return this._Special19;
            }
            set
            {
                if ((this._Special19 != value))
                {
                    this._Special19 = value;
                    this.OnPropertyChanged("Special19");
                }
            }
        }

        [DataMember()]
        public string Special20
        {
            get
            {
                return this._Special20;
            }
            set
            {
                if ((this._Special20 != value))
                {
                    this._Special20 = value;
                    this.OnPropertyChanged("Special20");
                }
            }
        }

        [DataMember()]
        public string Special21
        {
            get
            {
                return this._Special21;
            }
            set
            {
                if ((this._Special21 != value))
                {
                    this._Special21 = value;
                    this.OnPropertyChanged("Special21");
                }
            }
        }

        [DataMember()]
        public string Special22
        {
            get
            {
                return this._Special22;
            }
            set
            {
                if ((this._Special22 != value))
                {
                    this._Special22 = value;
                    this.OnPropertyChanged("Special22");
                }
            }
        }

        [DataMember()]
        public string Special23
        {
            get
            {
                return this._Special23;
            }
            set
            {
                if ((this._Special23 != value))
                {
                    this._Special23 = value;
                    this.OnPropertyChanged("Special23");
                }
            }
        }

        [DataMember()]
        public string Special24
        {
            get
            {
                return this._Special24;
            }
            set
            {
                if ((this._Special24 != value))
                {
                    this._Special24 = value;
                    this.OnPropertyChanged("Special24");
                }
            }
        }

        [DataMember()]
        public string Special25
        {
            get
            {
                return this._Special25;
            }
            set
            {
                if ((this._Special25 != value))
                {
                    this._Special25 = value;
                    this.OnPropertyChanged("Special25");
                }
            }
        }

        [DataMember()]
        public string Special26
        {
            get
            {
                return this._Special26;
            }
            set
            {
                if ((this._Special26 != value))
                {
                    this._Special26 = value;
                    this.OnPropertyChanged("Special26");
                }
            }
        }

        [DataMember()]
        public string Special27
        {
            get
            {
                return this._Special27;
            }
            set
            {
                if ((this._Special27 != value))
                {
                    this._Special27 = value;
                    this.OnPropertyChanged("Special27");
                }
            }
        }

        [DataMember()]
        public string Special28
        {
            get
            {
                return this._Special28;
            }
            set
            {
                if ((this._Special28 != value))
                {
                    this._Special28 = value;
                    this.OnPropertyChanged("Special28");
                }
            }
        }

        [DataMember()]
        public string Special29
        {
            get
            {
                return this._Special29;
            }
            set
            {
                if ((this._Special29 != value))
                {
                    this._Special29 = value;
                    this.OnPropertyChanged("Special29");
                }
            }
        }

        [DataMember()]
        public string Special30
        {
            get
            {
                return this._Special30;
            }
            set
            {
                if ((this._Special30 != value))
                {
                    this._Special30 = value;
                    this.OnPropertyChanged("Special30");
                }
            }
        }

        [DataMember()]
        public string Special31
        {
            get
            {
                return this._Special31;
            }
            set
            {
                if ((this._Special31 != value))
                {
                    this._Special31 = value;
                    this.OnPropertyChanged("Special31");
                }
            }
        }

        [DataMember()]
        public string Special32
        {
            get
            {
                return this._Special32;
            }
            set
            {
                if ((this._Special32 != value))
                {
                    this._Special32 = value;
                    this.OnPropertyChanged("Special32");
                }
            }
        }

        [DataMember()]
        public string Special33
        {
            get
            {
                return this._Special33;
            }
            set
            {
                if ((this._Special33 != value))
                {
                    this._Special33 = value;
                    this.OnPropertyChanged("Special33");
                }
            }
        }

        [DataMember()]
        public string Special34
        {
            get
            {
                return this._Special34;
            }
            set
            {
                if ((this._Special34 != value))
                {
                    this._Special34 = value;
                    this.OnPropertyChanged("Special34");
                }
            }
        }

        [DataMember()]
        public string Special35
        {
            get
            {
                return this._Special35;
            }
            set
            {
                if ((this._Special35 != value))
                {
                    this._Special35 = value;
                    this.OnPropertyChanged("Special35");
                }
            }
        }

        [DataMember()]
        public string Special36
        {
            get
            {
                return this._Special36;
            }
            set
            {
                if ((this._Special36 != value))
                {
                    this._Special36 = value;
                    this.OnPropertyChanged("Special36");
                }
            }
        }

        [DataMember()]
        public string Special37
        {
            get
            {
                return this._Special37;
            }
            set
            {
                if ((this._Special37 != value))
                {
                    this._Special37 = value;
                    this.OnPropertyChanged("Special37");
                }
            }
        }

        [DataMember()]
        public string Special38
        {
            get
            {
                return this._Special38;
            }
            set
            {
                if ((this._Special38 != value))
                {
                    this._Special38 = value;
                    this.OnPropertyChanged("Special38");
                }
            }
        }

        [DataMember()]
        public string Special39
        {
            get
            {
                return this._Special39;
            }
            set
            {
                if ((this._Special39 != value))
                {
                    this._Special39 = value;
                    this.OnPropertyChanged("Special39");
                }
            }
        }

        [DataMember()]
        public string Special40
        {
            get
            {
                return this._Special40;
            }
            set
            {
                if ((this._Special40 != value))
                {
                    this._Special40 = value;
                    this.OnPropertyChanged("Special40");
                }
            }
        }

        /// <summary>
        /// Assigning a client makes this object that client's Clientes_Especial and takes over its
        /// IdCliente. Assigning null only detaches the old client.
        /// </summary>
        [DataMember()]
        public Clientes Clientes
        {
            get
            {
                return this._Clientes;
            }
            set
            {
                if ((this._Clientes != value))
                {
                    // Kept because the field is overwritten before FixupClientes runs, and
                    // FixupClientes needs the old client to clear its back-reference.
                    Clientes previousValue = this._Clientes;
                    this._Clientes = value;
                    // Fixup runs before the "Clientes" event, so subscribers see the copied key
                    // and its own "IdCliente" event first. Example: linking a client whose
                    // IdCliente is 12 to an entity whose key is 0 raises "IdCliente" and then
                    // "Clientes".
                    this.FixupClientes(previousValue);
                    this.OnPropertyChanged("Clientes");
                }
            }
        }

        /// <summary>
        /// Both the tracker update and the event go through here. Every caller in this class passes
        /// the name explicitly. When the argument is omitted, CallerMemberName fills in the calling
        /// member's name.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName()] string propertyName = null)
        {
            // Unchanged becomes Modified after any setter change, while Added and Deleted are left
            // as they are. Reading ChangeTracker here creates a tracker if none exists, so this
            // never fails on a fresh object.
            if (((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted)))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // With no subscribers, only the state change happens. The check avoids invoking a null
            // delegate.
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so handlers can only be attached through an
        /// INotifyPropertyChanged reference. They are stored in the private event that
        /// OnPropertyChanged invokes.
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
        /// Not marked DataMember, so subscribers are not serialized and a deserialized instance
        /// starts with none attached.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Used to keep track of and manipulate the state of the current <see cref="T:Lansazo.DataAccess.Clientes_Especial"/>.
        /// </summary>
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation means this getter never returns null, even after the setter assigned
            // null or deserialization left the member unset.
            get
            {
                if ((this._ChangeTracker == null))
                {
                    this._ChangeTracker = new ObjectChangeTracker();
                }
                return this._ChangeTracker;
            }
            // Accepts null. The next read then replaces it with a fresh tracker, and the previous
            // state is not kept.
            set
            {
                this._ChangeTracker = value;
            }
        }

        private ObjectChangeTracker _ChangeTracker;

        /// <summary>
        /// Indicates whether the entity is being deserialized.
        /// </summary>
        /// <returns>
        /// true while the entity is being deserialized; otherwise, false.
        /// </returns>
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

        /// <summary>
        /// Not a DataMember. It is true only between the two serialization callbacks below and
        /// false otherwise, including on newly constructed objects.
        /// </summary>
        private bool _IsDeserializing;

        /// <summary>
        /// The data-contract serializer calls this before it sets any member. From then on, the
        /// IdCliente and Clientes setters skip relationship fixup while the object graph is still
        /// being built.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// The serializer calls this after all members are set. Clearing the flag returns the
        /// setters to normal linking behaviour for later assignments.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // ChangeTracker here is the deserialized tracker if one was part of the data, or
            // otherwise a new one created by the lazy getter. Either way, tracking is enabled.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Keeps the two-way link consistent after the Clientes field has changed. The previous
        /// client is passed in because the field already holds the new one.
        /// </summary>
        private void FixupClientes(Clientes previousValue)
        {
            // While the serializer is filling members, both ends of the link arrive as serialized
            // data, so no back-reference or key is rewritten during that time.
            if (this.IsDeserializing)
            {
                return;
            }
            // Cleared only when the old client still points at this object. A client already
            // reassigned to a different Clientes_Especial keeps that one.
            if (((previousValue != null) && ReferenceEquals(previousValue.Clientes_Especial, this)))
            {
                previousValue.Clientes_Especial = null;
            }
            // When the new value is null, nothing is attached and IdCliente keeps its last value.
            if ((this.Clientes != null))
            {
                this.Clientes.Clientes_Especial = this;
                // Goes through the IdCliente setter. Because Clientes.IdCliente now equals the
                // incoming value, the setter's unlink check leaves the link alone, and only the
                // key and its "IdCliente" event change. If the keys were already equal, the setter
                // does nothing at all.
                this.IdCliente = this.Clientes.IdCliente;
            }
        }
    }
}
