/*
 * Holds one grouping record (an integer id, a name and a flag) and its child collection of
 * Encabezados_PagoDet_FormasPago for data-contract serialization. A property assignment that
 * really changes a value raises PropertyChanged and marks the change tracker Modified. The child
 * collection is created lazily and watched through CollectionChanged, so each child's
 * back-reference is kept pointing at this object. The deserialization callbacks switch that fixup
 * off while the serializer fills the object, then turn change tracking on.
 */
namespace Lansazo.DataAccess
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the serializer keep object identity, so the cycle between this object
    /// and its children, which point back to it, can be written out.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public class Encabezados_PagoDet_Agrupacion : IObjectWithEstate, INotifyPropertyChanged
    {
        private int idAgrup;
    
        private string nomAgrup;
    
        private bool esEspecial;
    
        private TrackableCollection<Encabezados_PagoDet_FormasPago> encabezadosPagoDetFormasPago;

        public Encabezados_PagoDet_Agrupacion()
        {
        }

        [DataMemberAttribute()]
        public int IdAgrup
        {
            get
            {
                return this.idAgrup;
            }
            set
            {
                // The double negative returns early when the value is equal, so assigning the same
                // id neither raises PropertyChanged nor marks the object Modified.
                if (((this.idAgrup != value) 
                            == false))
                {
                    return;
                }
                this.idAgrup = value;
                this.OnPropertyChanged("IdAgrup");
            }
        }

        [DataMemberAttribute()]
        public string NomAgrup
        {
            get
            {
                return this.nomAgrup;
            }
            set
            {
                // String != compares by value, so assigning an equal string with a different
                // reference is a no-op.
                if ((this.nomAgrup != value))
                {
                    this.nomAgrup = value;
                    this.OnPropertyChanged("NomAgrup");
                }
            }
        }

        [DataMemberAttribute()]
        public bool EsEspecial
        {
            get
            {
                return this.esEspecial;
            }
            set
            {
                if ((this.esEspecial != value))
                {
                    this.esEspecial = value;
                    this.OnPropertyChanged("EsEspecial");
                }
            }
        }

        [DataMemberAttribute()]
        public TrackableCollection<Encabezados_PagoDet_FormasPago> Encabezados_PagoDet_FormasPago
        {
            get
            {
                // Created and hooked on first read, so callers never get null from this getter.
                if ((this.encabezadosPagoDetFormasPago == null))
                {
                    this.encabezadosPagoDetFormasPago = new TrackableCollection<Encabezados_PagoDet_FormasPago>();
                    this.encabezadosPagoDetFormasPago.CollectionChanged += FixupEncabezados_PagoDet_FormasPago;
                }
                return this.encabezadosPagoDetFormasPago;
            }
            set
            {
                // The handler moves from the old collection to the new one, so the old one stops
                // fixing up back-references. Items already in the new collection are not fixed up,
                // since only later CollectionChanged events reach the handler.
                if ((this.encabezadosPagoDetFormasPago != value))
                {
                    if ((this.encabezadosPagoDetFormasPago != null))
                    {
                        this.encabezadosPagoDetFormasPago.CollectionChanged -= FixupEncabezados_PagoDet_FormasPago;
                    }
                    this.encabezadosPagoDetFormasPago = value;
                    if ((this.encabezadosPagoDetFormasPago != null))
                    {
                        this.encabezadosPagoDetFormasPago.CollectionChanged += FixupEncabezados_PagoDet_FormasPago;
                    }
                    this.OnPropertyChanged("Encabezados_PagoDet_FormasPago");
                }
            }
        }

        /// <summary>
        /// The tracker state is updated before subscribers are notified. Added and Deleted are kept
        /// as they are, so only Unchanged or Modified becomes Modified; for example, an Added
        /// object that is renamed stays Added.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName()] string propertyName = null)
        {
            if ((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }

            if (((this.propertyChanged != null) 
                        == false))
            {
                return;
            }
            this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The interface event forwards to the private event, so handlers can only be attached
        /// through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.propertyChanged += value;
            }
            remove
            {
                this.propertyChanged -= value;
            }
        }
        
        private event PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Serialized as a data member, so the tracked state travels with the object. If null is
        /// assigned, the next read builds a fresh tracker.
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if ((this.changeTracker == null))
                {
                    this.changeTracker = new ObjectChangeTracker();
                }
                return this.changeTracker;
            }
            set
            {
                this.changeTracker = value;
            }
        }
        private ObjectChangeTracker changeTracker;
        
        protected bool IsDeserializing
        {
            get
            {
                return this.isDeserializing;
            }
            private set
            {
                this.isDeserializing = value;
            }
        }
        private bool isDeserializing;
        
        /// <summary>
        /// Runs before the serializer populates members.
        /// </summary>
        [OnDeserializing()]
        
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [OnDeserialized()]
        
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Runs after all members are populated, so tracking starts only once the object is
            // complete.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        private void FixupEncabezados_PagoDet_FormasPago(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While the serializer fills the collection, children's parent references are left
            // untouched.
            if (IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Encabezados_PagoDet_FormasPago item in e.NewItems)
                {
                    item.Encabezados_PagoDet_Agrupacion = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Encabezados_PagoDet_FormasPago item in e.OldItems)
                {
                    // A removed child is detached only if it still points here, so a child that
                    // was already moved to another group keeps its new parent.
                    if ((item.Encabezados_PagoDet_Agrupacion == this))
                    {
                        item.Encabezados_PagoDet_Agrupacion = null;
                    }
                }
            }
        }
    }
}
