/*
 * Self-tracking data-contract entity for a version record: it holds scalar columns, a single
 * reference to a MediosMag_Formatos and five child collections, and keeps both ends of every
 * relationship in step. Each data setter except ChangeTracker acts only when the value differs,
 * then calls OnPropertyChanged, which marks the ChangeTracker Modified (unless Added or Deleted)
 * and raises PropertyChanged. Collections are created on first read with a CollectionChanged
 * handler that points added children back at this version and detaches removed ones. Setting
 * MediosMag_Formatos1 moves this entity from the old format's MediosMag_Versiones1 to the new one
 * and copies its IdFormato. While DataContract deserialization runs, IsDeserializing suppresses
 * all fixups, and tracking is switched on once it ends.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the DataContractSerializer write shared objects once and refer back
    /// to them, so the cycle of version to format and back to version serializes without endless
    /// recursion.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public class MediosMag_Versiones : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _IdVersion;
        private string _NomVersion;
        private int _IdFormato;
        private int _CodVersion;
        private bool _EsActivo;
        /// <summary>
        /// The one format this version points at; the MediosMag_Formatos1 and IdFormato setters
        /// keep it consistent with _IdFormato.
        /// </summary>
        private MediosMag_Formatos _MediosMag_Formatos1;
        private TrackableCollection<MediosMag_ConceptosAgrupacion> _MediosMag_ConceptosAgrupacion;
        private TrackableCollection<MediosMag_Cuentas_Especiales> _MediosMag_Cuentas_Especiales;
        /// <summary>
        /// A collection of formats that is a separate relationship from _MediosMag_Formatos1. Its
        /// handler sets each item's MediosMag_Versiones, while the single reference works through
        /// the format's MediosMag_Versiones1.
        /// </summary>
        private TrackableCollection<MediosMag_Formatos> _MediosMag_Formatos;
        private TrackableCollection<MediosMag_IncluirMovContables> _MediosMag_IncluirMovContables;
        private TrackableCollection<MediosMag_CuentasFormato> _MediosMag_CuentasFormato;

        /// <summary>
        /// Nothing is built here: the collections and the change tracker are created lazily by
        /// their getters.
        /// </summary>
        public MediosMag_Versiones()
        {
        }

        [DataMemberAttribute()]
        public int IdVersion
        {
            get
            {
                return this._IdVersion;
            }
            set
            {
                // The equality guard keeps an assignment of the same value from marking the entity
                // Modified or raising PropertyChanged.
                if ((this._IdVersion != value))
                {
                    this._IdVersion = value;
                    this.OnPropertyChanged("IdVersion");
                }
            }
        }

        [DataMemberAttribute()]
        public string NomVersion
        {
            get
            {
                return this._NomVersion;
            }
            set
            {
                // For strings, != compares content, so assigning an equal but separate string
                // instance is treated as no change.
                if ((this._NomVersion != value))
                {
                    this._NomVersion = value;
                    this.OnPropertyChanged("NomVersion");
                }
            }
        }

        [DataMemberAttribute()]
        public int IdFormato
        {
            get
            {
                return this._IdFormato;
            }
            set
            {
                if ((this._IdFormato != value))
                {
                    // The reference and the key can arrive in either order during deserialization,
                    // so the consistency check runs only outside it.
                    if (!this.IsDeserializing)
                    {
                        if ((this.MediosMag_Formatos1 != null))
                        {
                            // If the new key disagrees with the loaded reference, the reference is
                            // dropped. Example: MediosMag_Formatos1.IdFormato is 5 and IdFormato
                            // is set to 7. The reference is set to null, and its fixup removes
                            // this entity from format 5's MediosMag_Versiones1. Then _IdFormato
                            // becomes 7.
                            if ((this.MediosMag_Formatos1.IdFormato != value))
                            {
                                this.MediosMag_Formatos1 = null;
                            }
                        }
                    }
                    this._IdFormato = value;
                    this.OnPropertyChanged("IdFormato");
                }
            }
        }

        [DataMemberAttribute()]
        public int CodVersion
        {
            get
            {
                return this._CodVersion;
            }
            set
            {
                if ((this._CodVersion != value))
                {
                    this._CodVersion = value;
                    this.OnPropertyChanged("CodVersion");
                }
            }
        }

        [DataMemberAttribute()]
        public bool EsActivo
        {
            get
            {
                return this._EsActivo;
            }
            set
            {
                if ((this._EsActivo != value))
                {
                    this._EsActivo = value;
                    this.OnPropertyChanged("EsActivo");
                }
            }
        }

        /// <summary>
        /// There are no comments for MediosMag_Formatos1 in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public MediosMag_Formatos MediosMag_Formatos1
        {
            get
            {
                return this._MediosMag_Formatos1;
            }
            set
            {
                if ((this._MediosMag_Formatos1 != value))
                {
                    // The previous format is captured before it is overwritten so the fixup can
                    // detach this entity from it.
                    MediosMag_Formatos oldValue = this._MediosMag_Formatos1;
                    this._MediosMag_Formatos1 = value;
                    // The fixup runs before the notification, so listeners see IdFormato already
                    // matching the new reference.
                    this.FixupMediosMag_Formatos(oldValue);
                    this.OnPropertyChanged("MediosMag_Formatos1");
                }
            }
        }

        /// <summary>
        /// There are no comments for MediosMag_ConceptosAgrupacion in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<MediosMag_ConceptosAgrupacion> MediosMag_ConceptosAgrupacion
        {
            get
            {
                // Lazy creation attaches the handler at once, so items added right after the first
                // read still get their back-reference set.
                if ((this._MediosMag_ConceptosAgrupacion == null))
                {
                    this._MediosMag_ConceptosAgrupacion = new TrackableCollection<MediosMag_ConceptosAgrupacion>();
                    this._MediosMag_ConceptosAgrupacion.CollectionChanged += FixupMediosMag_ConceptosAgrupacion;
                }
                return this._MediosMag_ConceptosAgrupacion;
            }
            set
            {
                // Replacing the collection moves the handler from the old instance to the new one,
                // so later edits to the discarded collection no longer change back-references.
                // Items already in the assigned collection are not touched here; only later adds
                // and removes reach the handler.
                if ((this._MediosMag_ConceptosAgrupacion != value))
                {
                    if ((this._MediosMag_ConceptosAgrupacion != null))
                    {
                        this._MediosMag_ConceptosAgrupacion.CollectionChanged -= FixupMediosMag_ConceptosAgrupacion;
                    }
                    this._MediosMag_ConceptosAgrupacion = value;
                    // A null assignment is allowed; the getter then creates a fresh empty
                    // collection on the next read.
                    if ((this._MediosMag_ConceptosAgrupacion != null))
                    {
                        this._MediosMag_ConceptosAgrupacion.CollectionChanged += FixupMediosMag_ConceptosAgrupacion;
                    }
                    this.OnPropertyChanged("MediosMag_ConceptosAgrupacion");
                }
            }
        }

        /// <summary>
        /// There are no comments for MediosMag_Cuentas_Especiales in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<MediosMag_Cuentas_Especiales> MediosMag_Cuentas_Especiales
        {
            get
            {
                if ((this._MediosMag_Cuentas_Especiales == null))
                {
                    this._MediosMag_Cuentas_Especiales = new TrackableCollection<MediosMag_Cuentas_Especiales>();
                    this._MediosMag_Cuentas_Especiales.CollectionChanged += FixupMediosMag_Cuentas_Especiales;
                }
                return this._MediosMag_Cuentas_Especiales;
            }
            set
            {
                // Same swap pattern as the other collection setters: unsubscribe the old instance,
                // store the new one, subscribe it, then notify.
                if ((this._MediosMag_Cuentas_Especiales != value))
                {
                    if ((this._MediosMag_Cuentas_Especiales != null))
                    {
                        this._MediosMag_Cuentas_Especiales.CollectionChanged -= FixupMediosMag_Cuentas_Especiales;
                    }
                    this._MediosMag_Cuentas_Especiales = value;
                    if ((this._MediosMag_Cuentas_Especiales != null))
                    {
                        this._MediosMag_Cuentas_Especiales.CollectionChanged += FixupMediosMag_Cuentas_Especiales;
                    }
                    this.OnPropertyChanged("MediosMag_Cuentas_Especiales");
                }
            }
        }

        /// <summary>
        /// There are no comments for MediosMag_Formatos in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<MediosMag_Formatos> MediosMag_Formatos
        {
            get
            {
                if ((this._MediosMag_Formatos == null))
                {
                    this._MediosMag_Formatos = new TrackableCollection<MediosMag_Formatos>();
                    this._MediosMag_Formatos.CollectionChanged += FixupMediosMag_Formatos;
                }
                return this._MediosMag_Formatos;
            }
            set
            {
                // Only the handler attached to this collection is moved. The MediosMag_Formatos1
                // reference and IdFormato are left unchanged.
                if ((this._MediosMag_Formatos != value))
                {
                    if ((this._MediosMag_Formatos != null))
                    {
                        this._MediosMag_Formatos.CollectionChanged -= FixupMediosMag_Formatos;
                    }
                    this._MediosMag_Formatos = value;
                    if ((this._MediosMag_Formatos != null))
                    {
                        this._MediosMag_Formatos.CollectionChanged += FixupMediosMag_Formatos;
                    }
                    this.OnPropertyChanged("MediosMag_Formatos");
                }
            }
        }

        /// <summary>
        /// There are no comments for MediosMag_IncluirMovContables in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<MediosMag_IncluirMovContables> MediosMag_IncluirMovContables
        {
            get
            {
                if ((this._MediosMag_IncluirMovContables == null))
                {
                    this._MediosMag_IncluirMovContables = new TrackableCollection<MediosMag_IncluirMovContables>();
                    this._MediosMag_IncluirMovContables.CollectionChanged += FixupMediosMag_IncluirMovContables;
                }
                return this._MediosMag_IncluirMovContables;
            }
            set
            {
                // Unsubscribing first keeps both the old and new collections from driving this
                // entity's fixups at the same time.
                if ((this._MediosMag_IncluirMovContables != value))
                {
                    if ((this._MediosMag_IncluirMovContables != null))
                    {
                        this._MediosMag_IncluirMovContables.CollectionChanged -= FixupMediosMag_IncluirMovContables;
                    }
                    this._MediosMag_IncluirMovContables = value;
                    if ((this._MediosMag_IncluirMovContables != null))
                    {
                        this._MediosMag_IncluirMovContables.CollectionChanged += FixupMediosMag_IncluirMovContables;
                    }
                    this.OnPropertyChanged("MediosMag_IncluirMovContables");
                }
            }
        }

        /// <summary>
        /// There are no comments for MediosMag_CuentasFormato in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<MediosMag_CuentasFormato> MediosMag_CuentasFormato
        {
            get
            {
                if ((this._MediosMag_CuentasFormato == null))
                {
                    this._MediosMag_CuentasFormato = new TrackableCollection<MediosMag_CuentasFormato>();
                    this._MediosMag_CuentasFormato.CollectionChanged += FixupMediosMag_CuentasFormato;
                }
                return this._MediosMag_CuentasFormato;
            }
            set
            {
                // Compares instances rather than contents, so assigning a different collection
                // with the same items still swaps handlers and notifies.
                if ((this._MediosMag_CuentasFormato != value))
                {
                    if ((this._MediosMag_CuentasFormato != null))
                    {
                        this._MediosMag_CuentasFormato.CollectionChanged -= FixupMediosMag_CuentasFormato;
                    }
                    this._MediosMag_CuentasFormato = value;
                    if ((this._MediosMag_CuentasFormato != null))
                    {
                        this._MediosMag_CuentasFormato.CollectionChanged += FixupMediosMag_CuentasFormato;
                    }
                    this.OnPropertyChanged("MediosMag_CuentasFormato");
                }
            }
        }

        /// <summary>
        /// All setters here pass the property name explicitly. CallerMemberName only supplies it
        /// when a caller omits the argument.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName()] string propertyName = null)
        {
            // Added and Deleted entities keep their state so a pending insert or delete is not
            // turned into an update. Unchanged or Modified entities become Modified.
            if (((ChangeTracker.State != EntityStateLocal.Added) && (ChangeTracker.State != EntityStateLocal.Deleted)))
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local keeps the null check and the call on the same
            // handler list, even if a subscriber detaches in between.
            PropertyChangedEventHandler propertyChanged = this._propertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference to attach handlers.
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

        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The tracker is serialized with the entity, so its state travels with the entity. It is
        /// created on first read when absent.
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set
            {
                // Assigning a tracker neither raises PropertyChanged nor changes any state.
                this._changeTracker = value;
            }
        }
        private bool _isDeserializing;

        /// <summary>
        /// Only the two serialization callbacks below can change this flag, because the setter is
        /// private.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return this._isDeserializing;
            }
            private set
            {
                this._isDeserializing = value;
            }
        }

        /// <summary>
        /// Called before any member is read from the stream, so setters and collection handlers run
        /// as plain stores during deserialization.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// Called after all members are populated; from here on, setters and collection changes
        /// perform their fixups again.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Going through the ChangeTracker getter creates a tracker if the stream supplied
            // none, then enables change tracking.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        // Methods
        private void FixupMediosMag_Formatos(MediosMag_Formatos previousValue)
        {
            // Reference fixup for MediosMag_Formatos1, called from its setter with the value it
            // replaced. During deserialization the graph is taken as read and nothing is adjusted.
            if (this.IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                // Detaches this entity from the previous format's MediosMag_Versiones1 so it is
                // not listed under two formats.
                if (previousValue.MediosMag_Versiones1.Contains(this))
                {
                    previousValue.MediosMag_Versiones1.Remove(this);
                }
            }
            if ((this.MediosMag_Formatos1 != null))
            {
                // Registers this entity in the new format's version collection.
                this.MediosMag_Formatos1.MediosMag_Versiones1.Add(this);
                // Copies the key from the new format. Example: the new format has IdFormato 9 and
                // _IdFormato is 4. The IdFormato setter sees that the reference already carries 9,
                // so it keeps the reference and stores 9.
                this.IdFormato = this.MediosMag_Formatos1.IdFormato;
            }
        }
        // Methods
        private void FixupMediosMag_ConceptosAgrupacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Collection handler for MediosMag_ConceptosAgrupacion: keeps each child's
            // MediosMag_Versiones in step with membership, and skips all work while deserializing.
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (MediosMag_ConceptosAgrupacion item in e.NewItems)
                {
                    // Each added child is pointed at this version, whatever parent it had before.
                    item.MediosMag_Versiones = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (MediosMag_ConceptosAgrupacion item in e.OldItems)
                {
                    // A removed child is cleared only if it still points here, so a child already
                    // moved to another version keeps its new parent. Example: a child added to
                    // version B (now pointing at B) and then removed from version A stays pointing
                    // at B.
                    if ((item.MediosMag_Versiones == this))
                    {
                        item.MediosMag_Versiones = null;
                    }
                }
            }
        }
        // Methods
        private void FixupMediosMag_Cuentas_Especiales(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Same membership rules as the other collection handlers, applied to
            // MediosMag_Cuentas_Especiales children.
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (MediosMag_Cuentas_Especiales item in e.NewItems)
                {
                    item.MediosMag_Versiones = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (MediosMag_Cuentas_Especiales item in e.OldItems)
                {
                    // Leaves children that already point at another version untouched.
                    if ((item.MediosMag_Versiones == this))
                    {
                        item.MediosMag_Versiones = null;
                    }
                }
            }
        }
        // Methods
        private void FixupMediosMag_Formatos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Overload of the reference fixup name, chosen by its event-handler signature. It
            // handles the MediosMag_Formatos collection, not the MediosMag_Formatos1 reference.
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (MediosMag_Formatos item in e.NewItems)
                {
                    // Sets the added format's MediosMag_Versiones, a member separate from the
                    // MediosMag_Versiones1 collection that the reference fixup updates.
                    item.MediosMag_Versiones = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (MediosMag_Formatos item in e.OldItems)
                {
                    if ((item.MediosMag_Versiones == this))
                    {
                        item.MediosMag_Versiones = null;
                    }
                }
            }
        }
        // Methods
        private void FixupMediosMag_IncluirMovContables(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Handler for MediosMag_IncluirMovContables; a Replace event carries both NewItems and
            // OldItems, so both loops run.
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (MediosMag_IncluirMovContables item in e.NewItems)
                {
                    item.MediosMag_Versiones = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (MediosMag_IncluirMovContables item in e.OldItems)
                {
                    // Guards against clearing a parent that was reassigned before this removal was
                    // processed.
                    if ((item.MediosMag_Versiones == this))
                    {
                        item.MediosMag_Versiones = null;
                    }
                }
            }
        }
        // Methods
        private void FixupMediosMag_CuentasFormato(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Handler for MediosMag_CuentasFormato, following the same add-then-remove order as
            // the other collection handlers.
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (MediosMag_CuentasFormato item in e.NewItems)
                {
                    item.MediosMag_Versiones = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (MediosMag_CuentasFormato item in e.OldItems)
                {
                    // Only clears the back-reference when it still names this version.
                    if ((item.MediosMag_Versiones == this))
                    {
                        item.MediosMag_Versiones = null;
                    }
                }
            }
        }
    }
}
