/*
 * Holds five values for data-contract serialization and reports every real change in two ways.
 * Each setter compares the new value with the stored one and, only when they differ, calls
 * OnPropertyChanged. That method marks ChangeTracker as Modified unless it is already Added or
 * Deleted, then raises PropertyChanged. ChangeTracker is created lazily on first read, and the
 * OnDeserializing/OnDeserialized callbacks set IsDeserializing around deserialization and then
 * turn on ChangeTrackingEnabled. IsReference=true makes the serializer keep object identity, so an
 * instance referenced twice in one graph is written once and read back as one object.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    
    [DataContract(IsReference=true)]
    public class VCostoProm_Historico_Agrup : IObjectWithEstate, INotifyPropertyChanged
    {
        public VCostoProm_Historico_Agrup()
        {
        }
    
        [DataMember]
        public string FechaCorteIni
        {
            get
            {
                return this.fechaCorteIni;
            }
            set
            {
                // Assigning the same text again is a no-op: string != compares content, so neither
                // the tracker state nor the event is touched.
                if (this.fechaCorteIni != value)
                {
                    this.fechaCorteIni = value;
                    OnPropertyChanged("FechaCorteIni");
                }
            }
        }
        
        [DataMember]
        public System.DateTime FechaCorteFin
        {
            get
            {
                return this.fechaCorteFin;
            }
            set
            {
                if (this.fechaCorteFin != value)
                {
                    this.fechaCorteFin = value;
                    OnPropertyChanged("FechaCorteFin");
                }
            }
        }
        
        [DataMember]
        public string NomInventario
        {
            get
            {
                return this.nomInventario;
            }
            set
            {
                if (this.nomInventario != value)
                {
                    this.nomInventario = value;
                    OnPropertyChanged("NomInventario");
                }
            }
        }
        
        [DataMember]
        public Nullable<int> IdInventario
        {
            get
            {
                return this.idInventario;
            }
            set
            {
                // Nullable != is lifted: null versus null counts as equal and is skipped, while
                // going from 5 to null counts as a change and is reported.
                if (this.idInventario != value)
                {
                    this.idInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        
        [DataMember]
        public bool EsTodo
        {
            get
            {
                return this.esTodo;
            }
            set
            {
                if (this.esTodo != value)
                {
                    this.esTodo = value;
                    OnPropertyChanged("EsTodo");
                }
            }
        }
        
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
        	// Added and Deleted are left as they are so that an edit doesn't turn them into
        	// Modified; for example, an object in state Added stays Added after FechaCorteIni
        	// changes. Every other state becomes Modified.
        	if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
        	{
        		ChangeTracker.State = EntityStateLocal.Modified;
        	}
            // The handler is copied to a local first, so that a subscriber removed between the
            // null check and the call can't make the invocation throw NullReferenceException.
            PropertyChangedEventHandler handler = propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through an
        /// INotifyPropertyChanged reference. It forwards to the private propertyChanged field that
        /// OnPropertyChanged invokes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
        	add { propertyChanged += value; }
        	remove { propertyChanged -= value; }
        }
        
        private event PropertyChangedEventHandler propertyChanged;
        
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation means the getter never returns null: even after the setter assigns
            // null, the next read builds a fresh ObjectChangeTracker.
            get
            {
                if (changeTracker == null)
                {
                    changeTracker = new ObjectChangeTracker();
                }
                return changeTracker;
            }
            set
            {
                changeTracker = value;
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. In this class it is
        /// only set and never read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // This runs after all members are restored, so a tracker read from the stream, or a
            // new one created lazily here, always ends up with tracking enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        private string fechaCorteIni;
        /// <summary>
        /// fechaCorteFin is a DateTime value type that defaults to DateTime.MinValue when never
        /// set, whereas fechaCorteIni is a string and defaults to null.
        /// </summary>
        private System.DateTime fechaCorteFin;
        private string nomInventario;
        private Nullable<int> idInventario;
        private bool esTodo;
        private ObjectChangeTracker changeTracker;
    }
}
