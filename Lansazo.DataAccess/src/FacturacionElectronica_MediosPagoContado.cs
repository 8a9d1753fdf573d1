/*
 * Payment-method entity that records its own edit state and raises change notifications. Each
 * scalar setter and each collection setter funnels through OnPropertyChanged, which marks the
 * ChangeTracker as Modified and notifies listeners. The two header collections are created on
 * first read and wired to fixup handlers. Those handlers keep each header's
 * FacturacionElectronica_MediosPagoContado reference in step with membership. While
 * deserialization runs, the IsDeserializing flag silences those handlers, and OnDeserializedMethod
 * then switches change tracking on.
 */
namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference=true makes the data contract serializer preserve object identity, so the cycle
    /// from this entity to a header and back serializes without looping.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class FacturacionElectronica_MediosPagoContado : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        private int idMedPago;
        private string codMedPago;
        private string nomMedPago;
        private TrackableCollection<Encabezados> encabezados;
        private TrackableCollection<Nomina_NE_Encabezados> nominaNeEncabezados;
        public FacturacionElectronica_MediosPagoContado()
        {
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdMedPago
        {
            get
            {
                return this.idMedPago;
            }
            set
            {
                // Only a real change notifies, so assigning the current value leaves the tracker
                // state as it was.
                if ((this.idMedPago != value))
                {
                    this.idMedPago = value;
                    this.OnPropertyChanged("IdMedPago");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodMedPago
        {
            get
            {
                return this.codMedPago;
            }
            set
            {
                // The string != operator compares content, so assigning an equal string from
                // another instance does not mark the entity Modified.
                if ((this.codMedPago != value))
                {
                    this.codMedPago = value;
                    this.OnPropertyChanged("CodMedPago");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomMedPago
        {
            get
            {
                return this.nomMedPago;
            }
            set
            {
                if ((this.nomMedPago != value))
                {
                    this.nomMedPago = value;
                    this.OnPropertyChanged("NomMedPago");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                // The handler is attached when the collection is created, so the first Add on a
                // fresh collection already sets the header's back-reference.
                if ((this.encabezados == null))
                {
                    this.encabezados = new TrackableCollection<Encabezados>();
                    this.encabezados.CollectionChanged += this.FixupEncabezados;
                }
                return this.encabezados;
            }
            set
            {
                // The handler is detached from the old collection before the swap, so later edits
                // to that collection no longer rewrite headers' references to this entity. Items
                // already inside the assigned collection are not touched here; only later
                // additions and removals reach the handler.
                if ((this.encabezados != value))
                {
                    if ((this.encabezados != null))
                    {
                        this.encabezados.CollectionChanged -= this.FixupEncabezados;
                    }
                    this.encabezados = value;
                    if ((this.encabezados != null))
                    {
                        this.encabezados.CollectionChanged += this.FixupEncabezados;
                    }
                    this.OnPropertyChanged("Encabezados");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Nomina_NE_Encabezados> Nomina_NE_Encabezados
        {
            get
            {
                if ((this.nominaNeEncabezados == null))
                {
                    this.nominaNeEncabezados = new TrackableCollection<Nomina_NE_Encabezados>();
                    this.nominaNeEncabezados.CollectionChanged += this.FixupNomina_NE_Encabezados;
                }
                return this.nominaNeEncabezados;
            }
            set
            {
                // This follows the same detach, swap and attach sequence as Encabezados, for the
                // payroll header collection.
                if ((this.nominaNeEncabezados != value))
                {
                    if ((this.nominaNeEncabezados != null))
                    {
                        this.nominaNeEncabezados.CollectionChanged -= this.FixupNomina_NE_Encabezados;
                    }
                    this.nominaNeEncabezados = value;
                    if ((this.nominaNeEncabezados != null))
                    {
                        this.nominaNeEncabezados.CollectionChanged += this.FixupNomina_NE_Encabezados;
                    }
                    this.OnPropertyChanged("Nomina_NE_Encabezados");
                }
            }
        }
        /// <summary>
        /// Added and Deleted are kept as they are, and any other state becomes Modified. For
        /// example, a new entity in state Added whose CodMedPago changes stays Added, so it remains
        /// an insert. Reading ChangeTracker here creates a tracker if none exists.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null)
        {
            if ((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #region Change Tracking
        /// <summary>
        /// The tracker is a data member, so its state travels with the entity when serialized. The
        /// getter recreates a tracker if null was assigned, so reads never return null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// <summary>
        /// The serializer calls this before populating members. The flag makes both fixup handlers
        /// return early, so filling the collections does not run the back-reference assignments.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        /// <summary>
        /// The flag is cleared before tracking is enabled, so from here on, collection edits run
        /// the fixups and property changes are recorded.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// The explicit interface implementation forwards to the private event, so outside code can
        /// subscribe only through an INotifyPropertyChanged reference.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChanged += value;
            }
            remove
            {
                PropertyChanged -= value;
            }
        }
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private ObjectChangeTracker changeTracker;
        private bool isDeserializing;
        /// <summary>
        /// Added headers are pointed at this entity. A removed header is cleared only if it still
        /// points here. For example, if a header was already reassigned to payment method B before
        /// its removal from A's collection is reported, it keeps B.
        /// </summary>
        private void FixupEncabezados(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.FacturacionElectronica_MediosPagoContado = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Encabezados item in e.OldItems)
                {
                    if ((item.FacturacionElectronica_MediosPagoContado == this))
                    {
                        item.FacturacionElectronica_MediosPagoContado = null;
                    }
                }
            }
        }
        /// <summary>
        /// This mirrors FixupEncabezados for payroll headers, with the same rules: set on add, and
        /// clear on removal only when the header still references this entity.
        /// </summary>
        private void FixupNomina_NE_Encabezados(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Nomina_NE_Encabezados item in e.NewItems)
                {
                    item.FacturacionElectronica_MediosPagoContado = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Nomina_NE_Encabezados item in e.OldItems)
                {
                    if ((item.FacturacionElectronica_MediosPagoContado == this))
                    {
                        item.FacturacionElectronica_MediosPagoContado = null;
                    }
                }
            }
        }
        #endregion
    }
}
