/*
 * Holds one flat record as a set of serializable properties, each backed by a private field, and
 * reports changes to them in two ways. Every setter stores the value and calls OnPropertyChanged
 * only when the new value differs from the stored one. OnPropertyChanged then sets the attached
 * change tracker's state to Modified, unless the tracker already reads Added or Deleted, and
 * raises PropertyChanged. The tracker is created lazily on first read of ChangeTracker, so the
 * first real change through a setter creates one. Two serialization hooks bracket deserialization
 * with the IsDeserializing flag, and the second one switches change tracking on once all values
 * are in place.
 */
namespace Lansazo.DataAccess {
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VCruces_TodosDocs : IObjectWithEstate, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each backing field is read and written only by its matching property. Writing a field
        /// directly skips both the tracker state update and the PropertyChanged event. The
        /// constructor assigns nothing, so the fields start at C# defaults: zero for the int,
        /// decimal and short fields, false for the bool fields, and null for the string and
        /// Nullable fields.
        /// </summary>
        private int _idEncab;
        
        private int _idEncabMov2;
        
        private int _idEncabMov;
        
        private int _idCliente1;
        
        private int _idEmpresa;
        
        private string _vendedor;
        
        private string _docCompleto;
        
        private string _idPrefijo;
        
        private int _numDocumento;
        
        private string _nomInvCompleto;
        
        private int _idUnidad;
        
        /// <summary>
        /// This is a Nullable&lt;decimal&gt;, so null and 0 are different stored values. Moving
        /// from one to the other counts as a change in the setter's comparison.
        /// </summary>
        private System.Nullable<decimal> _sumCantidad;
        
        private decimal _valorIva;
        
        /// <summary>
        /// A nullable DateTime that starts as null. The setter's comparison treats null as
        /// different from any actual date.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha;
        
        private decimal _dcto;
        
        private System.Nullable<System.DateTime> _vence;
        
        private int _idInventario;
        
        private System.Nullable<decimal> _totalItem;
        
        private System.Nullable<int> _idTipoUnidad;
        
        private string _nomUnidad;
        
        private decimal _factorEscala;
        
        private int _idDocumento;
        
        /// <summary>
        /// A plain bool that starts false. Its setter fires only on a real toggle.
        /// </summary>
        private bool _esExcluirCruce;
        
        private System.Nullable<int> _idLote;
        
        private string _numSerial;
        
        private int _idBodega;
        
        private string _nomBodega;
        
        private bool _esAnulado;
        
        private System.Nullable<int> _idEstado;
        
        private string _codDocumento;
        
        private decimal _valorUnitario;
        
        private System.Nullable<int> _idClienteVend;
        
        private string _nomAutomotor;
        
        private string _idAutomotor;
        
        private System.Nullable<decimal> _cantidadIni;
        
        private System.Nullable<decimal> _cantidadFin;
        
        private System.Nullable<int> _idMovPadre;
        
        private System.Nullable<int> _dias;
        
        private string _idTipoReg;
        
        private System.Nullable<decimal> _valorUnitarioReal;
        
        private System.Nullable<int> _idCentroCosto;
        
        private string _nomCentroCosto;
        
        private int _idTipoInv;
        
        private string _nomTipoInven;
        
        /// <summary>
        /// The only short-typed field. It is compared and stored as a 16-bit value, so a caller
        /// holding an int must cast it before assigning.
        /// </summary>
        private short _factorMovim;

        /// <summary>
        /// Stays null until the ChangeTracker getter first runs or a tracker is assigned. Code
        /// inside the class reaches it through that getter so it is never read as null.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Starts false. It is set to true only between the OnDeserializing and OnDeserialized
        /// callbacks.
        /// </summary>
        private bool _isDeserializing;

        /// <summary>
        /// Creates no tracker and raises no events. Every field keeps its default until a setter or
        /// the serializer assigns it.
        /// </summary>
        public VCruces_TodosDocs() {
        }
        
        /// <summary>
        /// The DataContract serializer reads and writes each member marked like this through the
        /// property accessors, not the field. Because IsReference is true on the class, an instance
        /// reached twice in one object graph is written once and later linked by reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncab {
            get {
                return this._idEncab;
            }
            set {
                // This compare-then-store pattern is repeated in every setter. Example: if IdEncab
                // is 5 and 5 is assigned again, nothing is stored, the tracker state is untouched
                // and no event fires. Assigning 6 stores it and calls OnPropertyChanged once.
                if ((this._idEncab != value)) {
                    this._idEncab = value;
                    // Each setter passes its property name as a literal string instead of relying
                    // on the CallerMemberName default. A renamed property must have this string
                    // updated too, or listeners will receive the old name.
                    this.OnPropertyChanged("IdEncab");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncabMov2 {
            get {
                return this._idEncabMov2;
            }
            set {
                if ((this._idEncabMov2 != value)) {
                    this._idEncabMov2 = value;
                    this.OnPropertyChanged("IdEncabMov2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncabMov {
            get {
                return this._idEncabMov;
            }
            set {
                if ((this._idEncabMov != value)) {
                    this._idEncabMov = value;
                    this.OnPropertyChanged("IdEncabMov");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCliente1 {
            get {
                return this._idCliente1;
            }
            set {
                if ((this._idCliente1 != value)) {
                    this._idCliente1 = value;
                    this.OnPropertyChanged("IdCliente1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEmpresa {
            get {
                return this._idEmpresa;
            }
            set {
                if ((this._idEmpresa != value)) {
                    this._idEmpresa = value;
                    this.OnPropertyChanged("IdEmpresa");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vendedor {
            get {
                return this._vendedor;
            }
            set {
                // String != compares by value, ordinally and case-sensitively. Assigning a
                // different string instance holding the same text does not fire. "abc" replacing
                // "ABC" does fire, and so does "" replacing null.
                if ((this._vendedor != value)) {
                    this._vendedor = value;
                    this.OnPropertyChanged("Vendedor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocCompleto {
            get {
                return this._docCompleto;
            }
            set {
                if ((this._docCompleto != value)) {
                    this._docCompleto = value;
                    this.OnPropertyChanged("DocCompleto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPrefijo {
            get {
                return this._idPrefijo;
            }
            set {
                if ((this._idPrefijo != value)) {
                    this._idPrefijo = value;
                    this.OnPropertyChanged("IdPrefijo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NumDocumento {
            get {
                return this._numDocumento;
            }
            set {
                if ((this._numDocumento != value)) {
                    this._numDocumento = value;
                    this.OnPropertyChanged("NumDocumento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomInvCompleto {
            get {
                return this._nomInvCompleto;
            }
            set {
                if ((this._nomInvCompleto != value)) {
                    this._nomInvCompleto = value;
                    this.OnPropertyChanged("NomInvCompleto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdUnidad {
            get {
                return this._idUnidad;
            }
            set {
                if ((this._idUnidad != value)) {
                    this._idUnidad = value;
                    this.OnPropertyChanged("IdUnidad");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SumCantidad {
            get {
                return this._sumCantidad;
            }
            set {
                // The comparison on Nullable<decimal> is lifted. Null against null counts as
                // equal, so nothing happens. Assigning 0 when the field holds null counts as a
                // change, stores 0 and fires SumCantidad.
                if ((this._sumCantidad != value)) {
                    this._sumCantidad = value;
                    this.OnPropertyChanged("SumCantidad");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorIva {
            get {
                return this._valorIva;
            }
            set {
                // Decimal equality ignores scale: 1.0m and 1.00m compare equal. Assigning 1.00m
                // over a stored 1.0m is therefore skipped, and the field keeps the old scale with
                // no event raised.
                if ((this._valorIva != value)) {
                    this._valorIva = value;
                    this.OnPropertyChanged("ValorIva");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha {
            get {
                return this._fecha;
            }
            set {
                // DateTime equality compares only ticks and ignores Kind. Assigning the same
                // instant with a different Kind is skipped, and the old Kind remains stored.
                if ((this._fecha != value)) {
                    this._fecha = value;
                    this.OnPropertyChanged("Fecha");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Dcto {
            get {
                return this._dcto;
            }
            set {
                // Same rule as the other decimal setters: only a difference in numeric value
                // passes the check, not a difference in trailing zeros.
                if ((this._dcto != value)) {
                    this._dcto = value;
                    this.OnPropertyChanged("Dcto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Vence {
            get {
                return this._vence;
            }
            set {
                if ((this._vence != value)) {
                    this._vence = value;
                    this.OnPropertyChanged("Vence");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdInventario {
            get {
                return this._idInventario;
            }
            set {
                if ((this._idInventario != value)) {
                    this._idInventario = value;
                    this.OnPropertyChanged("IdInventario");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalItem {
            get {
                return this._totalItem;
            }
            set {
                if ((this._totalItem != value)) {
                    this._totalItem = value;
                    this.OnPropertyChanged("TotalItem");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdTipoUnidad {
            get {
                return this._idTipoUnidad;
            }
            set {
                // Lifted int? comparison: null to 0, or 0 to null, counts as a change. Null to
                // null does not.
                if ((this._idTipoUnidad != value)) {
                    this._idTipoUnidad = value;
                    this.OnPropertyChanged("IdTipoUnidad");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomUnidad {
            get {
                return this._nomUnidad;
            }
            set {
                if ((this._nomUnidad != value)) {
                    this._nomUnidad = value;
                    this.OnPropertyChanged("NomUnidad");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FactorEscala {
            get {
                return this._factorEscala;
            }
            set {
                if ((this._factorEscala != value)) {
                    this._factorEscala = value;
                    this.OnPropertyChanged("FactorEscala");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdDocumento {
            get {
                return this._idDocumento;
            }
            set {
                if ((this._idDocumento != value)) {
                    this._idDocumento = value;
                    this.OnPropertyChanged("IdDocumento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsExcluirCruce {
            get {
                return this._esExcluirCruce;
            }
            set {
                // For bools the check fires only when the value flips. Assigning true when the
                // field is already true does nothing.
                if ((this._esExcluirCruce != value)) {
                    this._esExcluirCruce = value;
                    this.OnPropertyChanged("EsExcluirCruce");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdLote {
            get {
                return this._idLote;
            }
            set {
                if ((this._idLote != value)) {
                    this._idLote = value;
                    this.OnPropertyChanged("IdLote");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumSerial {
            get {
                return this._numSerial;
            }
            set {
                if ((this._numSerial != value)) {
                    this._numSerial = value;
                    this.OnPropertyChanged("NumSerial");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdBodega {
            get {
                return this._idBodega;
            }
            set {
                if ((this._idBodega != value)) {
                    this._idBodega = value;
                    this.OnPropertyChanged("IdBodega");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomBodega {
            get {
                return this._nomBodega;
            }
            set {
                if ((this._nomBodega != value)) {
                    this._nomBodega = value;
                    this.OnPropertyChanged("NomBodega");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsAnulado {
            get {
                return this._esAnulado;
            }
            set {
                if ((this._esAnulado != value)) {
                    this._esAnulado = value;
                    this.OnPropertyChanged("EsAnulado");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdEstado {
            get {
                return this._idEstado;
            }
            set {
                if ((this._idEstado != value)) {
                    this._idEstado = value;
                    this.OnPropertyChanged("IdEstado");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodDocumento {
            get {
                return this._codDocumento;
            }
            set {
                if ((this._codDocumento != value)) {
                    this._codDocumento = value;
                    this.OnPropertyChanged("CodDocumento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorUnitario {
            get {
                return this._valorUnitario;
            }
            set {
                if ((this._valorUnitario != value)) {
                    this._valorUnitario = value;
                    this.OnPropertyChanged("ValorUnitario");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdClienteVend {
            get {
                return this._idClienteVend;
            }
            set {
                if ((this._idClienteVend != value)) {
                    this._idClienteVend = value;
                    this.OnPropertyChanged("IdClienteVend");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAutomotor {
            get {
                return this._nomAutomotor;
            }
            set {
                if ((this._nomAutomotor != value)) {
                    this._nomAutomotor = value;
                    this.OnPropertyChanged("NomAutomotor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdAutomotor {
            get {
                return this._idAutomotor;
            }
            set {
                if ((this._idAutomotor != value)) {
                    this._idAutomotor = value;
                    this.OnPropertyChanged("IdAutomotor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CantidadIni {
            get {
                return this._cantidadIni;
            }
            set {
                // Both quantity bounds are nullable and compared independently. Setting one does
                // not touch the other or check how the two relate.
                if ((this._cantidadIni != value)) {
                    this._cantidadIni = value;
                    this.OnPropertyChanged("CantidadIni");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CantidadFin {
            get {
                return this._cantidadFin;
            }
            set {
                if ((this._cantidadFin != value)) {
                    this._cantidadFin = value;
                    this.OnPropertyChanged("CantidadFin");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdMovPadre {
            get {
                return this._idMovPadre;
            }
            set {
                if ((this._idMovPadre != value)) {
                    this._idMovPadre = value;
                    this.OnPropertyChanged("IdMovPadre");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Dias {
            get {
                return this._dias;
            }
            set {
                // A nullable int like the other identifiers here. Assigning null when a number is
                // stored fires the Dias event.
                if ((this._dias != value)) {
                    this._dias = value;
                    this.OnPropertyChanged("Dias");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdTipoReg {
            get {
                return this._idTipoReg;
            }
            set {
                if ((this._idTipoReg != value)) {
                    this._idTipoReg = value;
                    this.OnPropertyChanged("IdTipoReg");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorUnitarioReal {
            get {
                return this._valorUnitarioReal;
            }
            set {
                if ((this._valorUnitarioReal != value)) {
                    this._valorUnitarioReal = value;
                    this.OnPropertyChanged("ValorUnitarioReal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCentroCosto {
            get {
                return this._idCentroCosto;
            }
            set {
                if ((this._idCentroCosto != value)) {
                    this._idCentroCosto = value;
                    this.OnPropertyChanged("IdCentroCosto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCentroCosto {
            get {
                return this._nomCentroCosto;
            }
            set {
                if ((this._nomCentroCosto != value)) {
                    this._nomCentroCosto = value;
                    this.OnPropertyChanged("NomCentroCosto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdTipoInv {
            get {
                return this._idTipoInv;
            }
            set {
                if ((this._idTipoInv != value)) {
                    this._idTipoInv = value;
                    this.OnPropertyChanged("IdTipoInv");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomTipoInven {
            get {
                return this._nomTipoInven;
            }
            set {
                if ((this._nomTipoInven != value)) {
                    this._nomTipoInven = value;
                    this.OnPropertyChanged("NomTipoInven");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short FactorMovim {
            get {
                return this._factorMovim;
            }
            set {
                // Comparison and storage are both done in short. A value outside -32768 to 32767
                // cannot reach this setter without an explicit cast by the caller.
                if ((this._factorMovim != value)) {
                    this._factorMovim = value;
                    this.OnPropertyChanged("FactorMovim");
                }
            }
        }
        
        /// <summary>
        /// Each setter calls this method after storing a new value. It first updates the tracker
        /// state, then notifies subscribers. Reading ChangeTracker here creates a tracker if none
        /// exists yet. When called with no argument, the compiler supplies the calling member's
        /// name. From a property accessor, that name is the property's name.
        /// </summary>
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            // Added and Deleted keep their state, and any other state becomes Modified. Example: a
            // tracker in Added stays Added after IdEmpresa changes. A tracker in a state other
            // than Added, Deleted or Modified moves to Modified. One already in Modified is simply
            // set to Modified again.
            if (((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))) {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The delegate is copied to a local first. A subscriber that unsubscribes on another
            // thread between the null check and the call then cannot cause a null invocation.
            global::System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
            if ((handler != null)) {
                // The sender is this instance and the event args carry the property name. With no
                // subscribers, only the tracker state changes.
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribing requires an INotifyPropertyChanged reference to
        /// the object. The add and remove accessors just forward to the private event below.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add {
                this._propertyChanged += value;
            }
            remove {
                this._propertyChanged -= value;
            }
        }

        /// <summary>
        /// A private field-like event that holds the subscriber list. For a field-like event, the
        /// compiler generates thread-safe add and remove, so concurrent subscriptions are not lost.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Marked as a data member so the tracker, including its state, is serialized and
        /// deserialized together with the property values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                // Lazy creation: the first read, or the first read after null was assigned,
                // creates a new ObjectChangeTracker. Every later read returns that same instance.
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set {
                // Replaces the tracker without raising PropertyChanged and without touching any
                // state. Assigning null means the next read creates a new tracker.
                this._changeTracker = value;
            }
        }

        /// <summary>
        /// Derived types can read this flag, but only this class can change it, through the two
        /// serialization callbacks below.
        /// </summary>
        protected bool IsDeserializing {
            get {
                return this._isDeserializing;
            }
            private set {
                this._isDeserializing = value;
            }
        }

        /// <summary>
        /// The serializer calls this before it assigns any member. The flag is therefore true while
        /// property setters run during deserialization.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// The serializer calls this after all members have been assigned. It clears the flag and
        /// then turns on ChangeTrackingEnabled on the current tracker. That is the deserialized
        /// tracker if the data held one, or a new tracker created by the getter if it did not.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = false;
            // This runs after IsDeserializing is cleared, so tracking is switched on only once the
            // whole object has been populated.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
