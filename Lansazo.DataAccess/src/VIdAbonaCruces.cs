/*
 * Holds one record in two forms with the same sixteen values. VIdAbonaCruces is a data-contract
 * entity: each property setter compares the new value with the stored one, and only on a real
 * change stores it and calls OnPropertyChanged. That call marks the shared ChangeTracker as
 * Modified and raises PropertyChanged. Two serialization callbacks bracket deserialization with
 * the IsDeserializing flag and switch on change tracking at the end. VIdAbonaCruces_NoRef carries
 * the same values as plain get/set properties, with no tracker, no events and no data-contract
 * attributes.
 */
namespace Lansazo.DataAccess {
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VIdAbonaCruces : IObjectWithEstate, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields are written only through their properties. That keeps the change check,
        /// the tracker update and the event in step with every stored value.
        /// </summary>
        private int idencabField;
        
        private int idencabcontField;
        
        private int iddocumentoField;
        
        private string documentoField;
        
        /// <summary>
        /// Nullable dates let a missing date stay null instead of becoming DateTime.MinValue. A
        /// null compared with another null counts as equal in the setters below.
        /// </summary>
        private System.Nullable<System.DateTime> fechaField;
        
        private int idencababonaField;
        
        private int idencabcontababonaField;
        
        private int iddocumentoabonaField;
        
        private string documentoabonaField;
        
        private System.Nullable<System.DateTime> fechaabonaField;
        
        /// <summary>
        /// Saldo and the other money fields are nullable decimals, so null (no amount) and 0 are
        /// distinct values that each trigger a change when swapped for the other.
        /// </summary>
        private System.Nullable<decimal> saldoField;
        
        private System.Nullable<decimal> valorabonaField;
        
        private bool esanuladoabonaField;

        private System.Nullable<decimal> valorabonaextField;

        private string notaAnticipoFeField;

        private System.Nullable<System.DateTime> fechaVenceAntFeField;

        /// <summary>
        /// Stays null until the ChangeTracker getter first reads it and creates a tracker on
        /// demand.
        /// </summary>
        private ObjectChangeTracker changeTrackerField;

        /// <summary>
        /// Is true only in the window between the OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        private bool isDeserializingField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncab {
            get {
                return this.idencabField;
            }
            set {
                // Assigning the value already held does nothing. For example, setting IdEncab from
                // 5 to 5 leaves the tracker state alone and raises no event, while setting it to 6
                // stores 6, marks the entity Modified and notifies with "IdEncab".
                if ((this.idencabField.Equals(value) != true)) {
                    this.idencabField = value;
                    this.OnPropertyChanged("IdEncab");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncabCont {
            get {
                return this.idencabcontField;
            }
            set {
                if ((this.idencabcontField.Equals(value) != true)) {
                    this.idencabcontField = value;
                    this.OnPropertyChanged("IdEncabCont");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdDocumento {
            get {
                return this.iddocumentoField;
            }
            set {
                if ((this.iddocumentoField.Equals(value) != true)) {
                    this.iddocumentoField = value;
                    this.OnPropertyChanged("IdDocumento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Documento {
            get {
                return this.documentoField;
            }
            set {
                // The static object.Equals handles a null on either side without throwing. Null
                // replaced by null is no change, but null replaced by an empty string is a change
                // and is notified.
                if ((object.Equals(this.documentoField, value) != true)) {
                    this.documentoField = value;
                    this.OnPropertyChanged("Documento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha {
            get {
                return this.fechaField;
            }
            set {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind is treated as no change and nothing is raised.
                if ((this.fechaField.Equals(value) != true)) {
                    this.fechaField = value;
                    this.OnPropertyChanged("Fecha");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncabAbona {
            get {
                return this.idencababonaField;
            }
            set {
                // The Abona group repeats the Id/Documento/Fecha layout of the first group for the
                // second document of the pair, with the same compare-then-notify setter.
                if ((this.idencababonaField.Equals(value) != true)) {
                    this.idencababonaField = value;
                    this.OnPropertyChanged("IdEncabAbona");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncabContAbona {
            get {
                return this.idencabcontababonaField;
            }
            set {
                if ((this.idencabcontababonaField.Equals(value) != true)) {
                    this.idencabcontababonaField = value;
                    this.OnPropertyChanged("IdEncabContAbona");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdDocumentoAbona {
            get {
                return this.iddocumentoabonaField;
            }
            set {
                if ((this.iddocumentoabonaField.Equals(value) != true)) {
                    this.iddocumentoabonaField = value;
                    this.OnPropertyChanged("IdDocumentoAbona");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentoAbona {
            get {
                return this.documentoabonaField;
            }
            set {
                if ((object.Equals(this.documentoabonaField, value) != true)) {
                    this.documentoabonaField = value;
                    this.OnPropertyChanged("DocumentoAbona");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FechaAbona {
            get {
                return this.fechaabonaField;
            }
            set {
                if ((this.fechaabonaField.Equals(value) != true)) {
                    this.fechaabonaField = value;
                    this.OnPropertyChanged("FechaAbona");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Saldo {
            get {
                return this.saldoField;
            }
            set {
                // Decimal equality is by numeric value, not scale. Replacing 10.0 with 10.00 is no
                // change and the stored scale stays 10.0, while 10.0 to 10.5 is stored and
                // notified.
                if ((this.saldoField.Equals(value) != true)) {
                    this.saldoField = value;
                    this.OnPropertyChanged("Saldo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorAbona {
            get {
                return this.valorabonaField;
            }
            set {
                if ((this.valorabonaField.Equals(value) != true)) {
                    this.valorabonaField = value;
                    this.OnPropertyChanged("ValorAbona");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsAnuladoAbona {
            get {
                return this.esanuladoabonaField;
            }
            set {
                // A bool that is not nullable defaults to false on a new instance. Assigning false
                // to a fresh object therefore raises nothing.
                if ((this.esanuladoabonaField.Equals(value) != true)) {
                    this.esanuladoabonaField = value;
                    this.OnPropertyChanged("EsAnuladoAbona");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorAbonaExt
        {
            get
            {
                return this.valorabonaextField;
            }
            set
            {
                // Keeps the same pattern as the other nullable decimals: null to null and equal
                // amounts are ignored.
                if ((this.valorabonaextField.Equals(value) != true))
                {
                    this.valorabonaextField = value;
                    this.OnPropertyChanged("ValorAbonaExt");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NotaAnticipoFe
        {
            get
            {
                return this.notaAnticipoFeField;
            }
            set
            {
                // Also compared with object.Equals, so a null note and an empty note are different
                // values.
                if ((object.Equals(this.notaAnticipoFeField, value) != true))
                {
                    this.notaAnticipoFeField = value;
                    this.OnPropertyChanged("NotaAnticipoFe");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FechaVenceAntFe
        {
            get
            {
                return this.fechaVenceAntFeField;
            }
            set
            {
                // Uses the same nullable DateTime comparison as Fecha and FechaAbona.
                if ((this.fechaVenceAntFeField.Equals(value) != true))
                {
                    this.fechaVenceAntFeField = value;
                    this.OnPropertyChanged("FechaVenceAntFe");
                }
            }
        }

        /// <summary>
        /// Every setter passes its property name explicitly, so the CallerMemberName default only
        /// matters for a call without an argument.
        /// </summary>
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            // Added and Deleted are kept as they are, so editing a new row does not turn it into
            // an update and editing a removed row does not revive it. Any other state becomes
            // Modified. Because ChangeTracker is read here, the first property change also creates
            // the tracker if none exists yet.
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted) {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local means a subscriber removed after the null check
            // cannot leave the invoke calling a null field.
            global::System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null) {
                handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is an explicit interface implementation, so callers must go through
        /// INotifyPropertyChanged to subscribe. Add and remove simply forward to the private
        /// delegate field.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        private event global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// The getter never returns null: it creates a default tracker on first read. Assigning
        /// null is allowed and makes the next read start over with a new tracker, dropping the
        /// previous state.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                if (this.changeTrackerField == null) {
                    this.changeTrackerField = new ObjectChangeTracker();
                }
                return this.changeTrackerField;
            }
            set {
                this.changeTrackerField = value;
            }
        }

        /// <summary>
        /// Only the two serialization callbacks can change this flag, through the private setter.
        /// Derived types can read it but not set it.
        /// </summary>
        protected bool IsDeserializing {
            get {
                return this.isDeserializingField;
            }
            private set {
                this.isDeserializingField = value;
            }
        }

        /// <summary>
        /// Runs before any member is read from the stream, so the flag is already set while the
        /// property setters are applied.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// Runs after every member, including ChangeTracker, has been assigned. The flag is cleared
        /// first, and then change tracking is enabled on whichever tracker the stream supplied or
        /// on a fresh one if none came.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
    
    /// <summary>
    /// Carries the same sixteen values without change tracking, notification or data-contract
    /// attributes. Every setter stores its value unconditionally, with no compare step.
    /// </summary>
    public class VIdAbonaCruces_NoRef {
        
        /// <summary>
        /// The fields match the entity's names and types one to one, so the two classes can be
        /// copied property by property.
        /// </summary>
        private int idencabField;
        
        private int idencabcontField;
        
        private int iddocumentoField;
        
        private string documentoField;
        
        private System.Nullable<System.DateTime> fechaField;
        
        private int idencababonaField;
        
        private int idencabcontababonaField;
        
        private int iddocumentoabonaField;
        
        private string documentoabonaField;
        
        private System.Nullable<System.DateTime> fechaabonaField;
        
        private System.Nullable<decimal> saldoField;
        
        private System.Nullable<decimal> valorabonaField;
        
        private bool esanuladoabonaField;

        private System.Nullable<decimal> valorabonaextField;

        private string notaAnticipoFeField;

        private System.Nullable<System.DateTime> fechaVenceAntFeField;

        /// <summary>
        /// Assigning the current value here has no side effect, because nothing observes changes.
        /// </summary>
        public int IdEncab {
            get {
                return this.idencabField;
            }
            set {
                this.idencabField = value;
            }
        }
        
        public int IdEncabCont {
            get {
                return this.idencabcontField;
            }
            set {
                this.idencabcontField = value;
            }
        }
        
        public int IdDocumento {
            get {
                return this.iddocumentoField;
            }
            set {
                this.iddocumentoField = value;
            }
        }
        
        /// <summary>
        /// Null, empty and any other string are stored as given, with no comparison or check.
        /// </summary>
        public string Documento {
            get {
                return this.documentoField;
            }
            set {
                this.documentoField = value;
            }
        }
        
        public System.Nullable<System.DateTime> Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }
        
        public int IdEncabAbona {
            get {
                return this.idencababonaField;
            }
            set {
                this.idencababonaField = value;
            }
        }
        
        public int IdEncabContAbona {
            get {
                return this.idencabcontababonaField;
            }
            set {
                this.idencabcontababonaField = value;
            }
        }
        
        public int IdDocumentoAbona {
            get {
                return this.iddocumentoabonaField;
            }
            set {
                this.iddocumentoabonaField = value;
            }
        }
        
        public string DocumentoAbona {
            get {
                return this.documentoabonaField;
            }
            set {
                this.documentoabonaField = value;
            }
        }
        
        public System.Nullable<System.DateTime> FechaAbona {
            get {
                return this.fechaabonaField;
            }
            set {
                this.fechaabonaField = value;
            }
        }
        
        /// <summary>
        /// Null and zero remain distinct here as in the entity, so a copy between the two classes
        /// keeps a missing amount missing.
        /// </summary>
        public System.Nullable<decimal> Saldo {
            get {
                return this.saldoField;
            }
            set {
                this.saldoField = value;
            }
        }
        
        public System.Nullable<decimal> ValorAbona {
            get {
                return this.valorabonaField;
            }
            set {
                this.valorabonaField = value;
            }
        }
        
        /// <summary>
        /// Defaults to false on a new instance, like the entity's field.
        /// </summary>
        public bool EsAnuladoAbona {
            get {
                return this.esanuladoabonaField;
            }
            set {
                this.esanuladoabonaField = value;
            }
        }

        public System.Nullable<decimal> ValorAbonaExt
        {
            get
            {
                return this.valorabonaextField;
            }
            set
            {
                // Stored as given, without the equality check the entity's setter applies.
                this.valorabonaextField = value;
            }
        }

        public string NotaAnticipoFe
        {
            get
            {
                return this.notaAnticipoFeField;
            }
            set
            {
                // Null and empty notes are both kept exactly as assigned.
                this.notaAnticipoFeField = value;
            }
        }

        public System.Nullable<System.DateTime> FechaVenceAntFe
        {
            get
            {
                return this.fechaVenceAntFeField;
            }
            set
            {
                // Stored directly. A null date stays null rather than becoming DateTime.MinValue.
                this.fechaVenceAntFeField = value;
            }
        }
    }
}
