/*
 * Holds one row of six values: a mesa id, its name, an estado id, a documento, an encab id and a
 * disp flag. VMesasEnc is the tracked form. Its setters act only when a value differs, and on a
 * change they update the entity state held in an ObjectChangeTracker, then raise PropertyChanged.
 * Serialization callbacks run around deserialization and pass the tracker to
 * DeserializedStateSetter afterwards. VMesasEnc_NoRef carries the same six values with no
 * notification, tracking or data contract.
 */
namespace Lansazo.DataAccess {
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each shared instance once and refer to
    /// it by id, so object identity and cycles survive a round trip.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class VMesasEnc : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged {
        private int idMesa;
        private string nomMesa;
        private System.Nullable<int> idEstadoMesa;
        private string documento;
        private System.Nullable<int> idEncab;
        private System.Nullable<bool> esDisp;
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// This is null until the ChangeTracker getter first runs. It can be replaced through the
        /// setter or by deserialization, because ChangeTracker is a data member.
        /// </summary>
        private ObjectChangeTracker changeTracker;
        private bool isDeserializing;
        public VMesasEnc() {
        }
        /// <summary>
        /// The serializer fills DataMember properties through their setters, so each deserialized
        /// value also passes through OnPropertyChanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdMesa {
            get {
                return this.idMesa;
            }
            set {
                // Assigning an equal value does nothing: no tracker state is written and no event
                // fires.
                if ((ValueComparer.AreEqual(value, this.idMesa) == false)) {
                    this.idMesa = value;
                    this.OnPropertyChanged(StringLookup.ardj(9892));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomMesa {
            get {
                return this.nomMesa;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.nomMesa) == false)) {
                    this.nomMesa = value;
                    this.OnPropertyChanged(StringLookup.ardj(26000));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdEstadoMesa {
            get {
                return this.idEstadoMesa;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.idEstadoMesa) == false)) {
                    this.idEstadoMesa = value;
                    this.OnPropertyChanged(StringLookup.ardj(9561));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Documento {
            get {
                return this.documento;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.documento) == false)) {
                    this.documento = value;
                    this.OnPropertyChanged(StringLookup.ardj(45777));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdEncab {
            get {
                return this.idEncab;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.idEncab) == false)) {
                    this.idEncab = value;
                    this.OnPropertyChanged(StringLookup.ardj(10013));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EsDisp {
            get {
                return this.esDisp;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.esDisp) == false)) {
                    this.esDisp = value;
                    this.OnPropertyChanged(StringLookup.ardj(45530));
                }
            }
        }

        /// <summary>
        /// Callers always pass an explicit name, so CallerMemberName only supplies one when this is
        /// called without an argument.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()]string propertyName= ((string)(null))) {
            // Going through ChangeTracker, not the field, means a tracker is created here if none
            // exists yet.
            EntityStateLocal state = EntityStateReader.arop(this.ChangeTracker);
            int excluded = ConstantProvider.ardn(5);
            // The state is overwritten only when it matches neither excluded value. The second
            // check reads the tracker again rather than reusing the local.
            if (((int)state != excluded)) {
                if (((int)EntityStateReader.arop(this.ChangeTracker) != ConstantProvider.ardn(9))) {
                    EntityStateWriter.aror(this.ChangeTracker, ((EntityStateLocal)(ConstantProvider.ardn(10))));
                }
            }
            // Copying the delegate to a local keeps a concurrent unsubscribe from nulling it
            // between the check and the invoke.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                EventRaiser.arov(handler, this, EventArgsFactory.arot(propertyName));
            }
        }

        /// <summary>
        /// Subscribers must hold an INotifyPropertyChanged reference, because the public surface
        /// exposes no event. Both accessors forward to the private event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add {
                this.PropertyChanged += value;
            }
            remove {
                this.PropertyChanged -= value;
            }
        }

        /// <summary>
        /// Lock-free add. If another thread changes the field between the read and CompareExchange,
        /// the returned value differs from expected and the loop retries on the newer delegate. For
        /// example, A reads null, B stores h1, A's exchange returns h1, and A recombines with h1.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler expected;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                do  {
                    expected = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(DelegateCombiner.arpb(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, expected);
                }
                while ((current != expected));
            }
            // The same retry loop as add, but it stores the delegate with value removed.
            remove {
                System.ComponentModel.PropertyChangedEventHandler expected;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                do  {
                    expected = current;
                    System.ComponentModel.PropertyChangedEventHandler reduced = ((System.ComponentModel.PropertyChangedEventHandler)(DelegateRemover.arpd(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, reduced, expected);
                }
                while ((current != expected));
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                if ((this.changeTracker == null)) {
                    this.changeTracker = ChangeTrackerFactory.arpf();
                }
                return this.changeTracker;
            }
            set {
                // Null is accepted here; the next read creates a fresh tracker.
                this.changeTracker = value;
            }
        }

        /// <summary>
        /// Only the two serialization callbacks below assign this.
        /// </summary>
        protected bool IsDeserializing {
            get {
                return this.isDeserializing;
            }
            private set {
                this.isDeserializing = value;
            }
        }

        /// <summary>
        /// The serializer calls this before it sets any data member.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = ConstantProvider.ardn(0)!=0;
        }

        /// <summary>
        /// The serializer calls this after all members are set. By then ChangeTracker holds the
        /// deserialized tracker, or a new one if none was read.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = ConstantProvider.ardn(2)!=0;
            DeserializedStateSetter.arpj(this.ChangeTracker, ConstantProvider.ardn(0)!=0);
        }
    }

    /// <summary>
    /// A plain carrier of the same six values. Setting a property only stores it, so it affects no
    /// tracker or subscriber.
    /// </summary>
    public class VMesasEnc_NoRef {
        private int idMesa;
        private string nomMesa;
        private System.Nullable<int> idEstadoMesa;
        private string documento;
        private System.Nullable<int> idEncab;
        private System.Nullable<bool> esDisp;
        public int IdMesa {
            get {
                return this.idMesa;
            }
            set {
                this.idMesa = value;
            }
        }

        public string NomMesa {
            get {
                return this.nomMesa;
            }
            set {
                this.nomMesa = value;
            }
        }

        public System.Nullable<int> IdEstadoMesa {
            get {
                return this.idEstadoMesa;
            }
            set {
                this.idEstadoMesa = value;
            }
        }

        public string Documento {
            get {
                return this.documento;
            }
            set {
                this.documento = value;
            }
        }

        public System.Nullable<int> IdEncab {
            get {
                return this.idEncab;
            }
            set {
                this.idEncab = value;
            }
        }

        public System.Nullable<bool> EsDisp {
            get {
                return this.esDisp;
            }
            set {
                this.esDisp = value;
            }
        }
    }
}
