/*
 * Holds one bank reconciliation header as a serializable entity with scalar fields, a link to one
 * Cuentas record and four child collections, and keeps both sides of each link in step. Every
 * property setter compares the new value with the stored one, writes it, and then calls
 * OnPropertyChanged, which marks the change tracker Modified unless it is Added or Deleted and
 * raises PropertyChanged. Setting Cuentas runs _FixupCuentas, which moves this header between the
 * accounts' collections and copies the account key into IdCuenta. Adding to or removing from a
 * child collection runs a handler that sets or clears the child's back-link. While the serializer
 * is reading members, IsDeserializing is true, so every fixup and the IdCuenta reference check are
 * skipped; OnDeserializedMethod clears it and turns change tracking on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    public class ConciliacionBanc_Encabezados : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the properties below; the setters write them so that each real change
        /// also passes through OnPropertyChanged.
        /// </summary>
        private System.Int32 _idConcil;
        private System.Int32 _codConcil;
        private string _nomConcil;
        private System.DateTime _fecha;
        private Nullable<System.DateTime> _fechaIni;
        private Nullable<System.DateTime> _fechaFin;
        private Nullable<System.Int32> _idCliBanco;
        private Nullable<decimal> _saldoExtracto;
        private Nullable<System.Int32> _idCuenta;
        private string _idEmpresas;
        /// <summary>
        /// Reference side of the link whose key is _idCuenta; the IdCuenta setter and _FixupCuentas
        /// keep the two in agreement.
        /// </summary>
        private Cuentas _Cuentas;
        /// <summary>
        /// The four collections are created lazily by their getters, each with its fixup handler
        /// attached to CollectionChanged.
        /// </summary>
        private TrackableCollection<ConciliacionBanc_Configuracion> _ConciliacionBanc_Configuracion;
        private TrackableCollection<ConciliacionBanc_MovContable> _ConciliacionBanc_MovContable;
        private TrackableCollection<ConciliacionBanc_MovExtracto> _ConciliacionBanc_MovExtracto;
        private TrackableCollection<ConciliacionBanc_Config_Cuentas> _ConciliacionBanc_Config_Cuentas;
        /// <summary>
        /// Created on first read of ChangeTracker; because OnPropertyChanged reads it, the first
        /// real property change also creates it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public System.Int32 IdConcil
        {
            get
            {
                return this._idConcil;
            }
            set
            {
                // Assigning the value already stored does nothing: no notification and no state
                // change, so setting IdConcil to 5 when it is 5 leaves an Unchanged entity
                // Unchanged.
                if ((this._idConcil != value))
                {
                    this._idConcil = value;
                    this.OnPropertyChanged("IdConcil");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public System.Int32 CodConcil
        {
            get
            {
                return this._codConcil;
            }
            set
            {
                if ((this._codConcil != value))
                {
                    this._codConcil = value;
                    this.OnPropertyChanged("CodConcil");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public string NomConcil
        {
            get
            {
                return this._nomConcil;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises nothing, while
                // null and an empty string count as different and do raise a change.
                if ((this._nomConcil != value))
                {
                    this._nomConcil = value;
                    this.OnPropertyChanged("NomConcil");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public System.DateTime Fecha
        {
            get
            {
                return this._fecha;
            }
            set
            {
                if ((this._fecha != value))
                {
                    this._fecha = value;
                    this.OnPropertyChanged("Fecha");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> FechaIni
        {
            get
            {
                return this._fechaIni;
            }
            set
            {
                // Nullable comparison: two nulls are equal and cause no change, while null against
                // any date, or two different dates, counts as a change.
                if ((this._fechaIni != value))
                {
                    this._fechaIni = value;
                    this.OnPropertyChanged("FechaIni");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> FechaFin
        {
            get
            {
                return this._fechaFin;
            }
            set
            {
                if ((this._fechaFin != value))
                {
                    this._fechaFin = value;
                    this.OnPropertyChanged("FechaFin");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<System.Int32> IdCliBanco
        {
            get
            {
                return this._idCliBanco;
            }
            set
            {
                if ((this._idCliBanco != value))
                {
                    this._idCliBanco = value;
                    this.OnPropertyChanged("IdCliBanco");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SaldoExtracto
        {
            get
            {
                return this._saldoExtracto;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 1.0 with 1.00 raises no
                // notification and the stored value keeps its old scale.
                if ((this._saldoExtracto != value))
                {
                    this._saldoExtracto = value;
                    this.OnPropertyChanged("SaldoExtracto");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<System.Int32> IdCuenta
        {
            get
            {
                return this._idCuenta;
            }
            set
            {
                if ((this._idCuenta != value))
                {
                    // If the new key no longer matches the loaded account, the reference is
                    // dropped so key and reference can't disagree. Clearing Cuentas runs
                    // _FixupCuentas, which writes IdCuenta = null through this same setter; with
                    // old key 7 and new key 9, the key briefly becomes null with its own
                    // notification, then the line below stores 9. The check is skipped while
                    // deserializing so the order in which members are read can't clear a
                    // reference.
                    if ((!IsDeserializing && this.Cuentas != null && this.Cuentas.IdCuenta != value))
                    {
                        this.Cuentas = null;
                    }
                    // Stored after the reference is cleared, so the nested null written by the
                    // fixup is overwritten with the requested value.
                    this._idCuenta = value;
                    this.OnPropertyChanged("IdCuenta");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public string IdEmpresas
        {
            get
            {
                return this._idEmpresas;
            }
            set
            {
                if ((this._idEmpresas != value))
                {
                    this._idEmpresas = value;
                    this.OnPropertyChanged("IdEmpresas");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Cuentas Cuentas
        {
            get
            {
                return this._Cuentas;
            }
            set
            {
                if ((this._Cuentas != value))
                {
                    // The previous account is kept so the fixup can take this header out of that
                    // account's collection.
                    Cuentas oldValue = this._Cuentas;
                    this._Cuentas = value;
                    // Fixup runs before the notification, so listeners on "Cuentas" already see
                    // the account's collection and IdCuenta updated.
                    _FixupCuentas(oldValue);
                    this.OnPropertyChanged("Cuentas");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public TrackableCollection<ConciliacionBanc_Configuracion> ConciliacionBanc_Configuracion
        {
            get
            {
                // Handler is attached at creation, so items added through this getter get their
                // back-link set from the first add.
                if ((this._ConciliacionBanc_Configuracion == null))
                {
                    this._ConciliacionBanc_Configuracion = new TrackableCollection<ConciliacionBanc_Configuracion>();
                    this._ConciliacionBanc_Configuracion.CollectionChanged += FixupConciliacionBanc_Configuracion;
                }
                return this._ConciliacionBanc_Configuracion;
            }
            set
            {
                if ((this._ConciliacionBanc_Configuracion != value))
                {
                    // The old collection is unhooked so its later changes no longer rewrite
                    // children of this header. Items already inside the assigned collection are
                    // not touched; only later adds and removes reach the handler.
                    if ((this._ConciliacionBanc_Configuracion != null))
                    {
                        this._ConciliacionBanc_Configuracion.CollectionChanged -= FixupConciliacionBanc_Configuracion;
                    }
                    this._ConciliacionBanc_Configuracion = value;
                    if ((this._ConciliacionBanc_Configuracion != null))
                    {
                        this._ConciliacionBanc_Configuracion.CollectionChanged += FixupConciliacionBanc_Configuracion;
                    }
                    this.OnPropertyChanged("ConciliacionBanc_Configuracion");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public TrackableCollection<ConciliacionBanc_MovContable> ConciliacionBanc_MovContable
        {
            get
            {
                if ((this._ConciliacionBanc_MovContable == null))
                {
                    // Same lazy creation as above, here for the accounting-side movements.
                    this._ConciliacionBanc_MovContable = new TrackableCollection<ConciliacionBanc_MovContable>();
                    this._ConciliacionBanc_MovContable.CollectionChanged += FixupConciliacionBanc_MovContable;
                }
                return this._ConciliacionBanc_MovContable;
            }
            set
            {
                if ((this._ConciliacionBanc_MovContable != value))
                {
                    if ((this._ConciliacionBanc_MovContable != null))
                    {
                        this._ConciliacionBanc_MovContable.CollectionChanged -= FixupConciliacionBanc_MovContable;
                    }
                    this._ConciliacionBanc_MovContable = value;
                    if ((this._ConciliacionBanc_MovContable != null))
                    {
                        this._ConciliacionBanc_MovContable.CollectionChanged += FixupConciliacionBanc_MovContable;
                    }
                    this.OnPropertyChanged("ConciliacionBanc_MovContable");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public TrackableCollection<ConciliacionBanc_MovExtracto> ConciliacionBanc_MovExtracto
        {
            get
            {
                if ((this._ConciliacionBanc_MovExtracto == null))
                {
                    // Same lazy creation as above, here for the statement-side movements.
                    this._ConciliacionBanc_MovExtracto = new TrackableCollection<ConciliacionBanc_MovExtracto>();
                    this._ConciliacionBanc_MovExtracto.CollectionChanged += FixupConciliacionBanc_MovExtracto;
                }
                return this._ConciliacionBanc_MovExtracto;
            }
            set
            {
                if ((this._ConciliacionBanc_MovExtracto != value))
                {
                    if ((this._ConciliacionBanc_MovExtracto != null))
                    {
                        this._ConciliacionBanc_MovExtracto.CollectionChanged -= FixupConciliacionBanc_MovExtracto;
                    }
                    this._ConciliacionBanc_MovExtracto = value;
                    if ((this._ConciliacionBanc_MovExtracto != null))
                    {
                        this._ConciliacionBanc_MovExtracto.CollectionChanged += FixupConciliacionBanc_MovExtracto;
                    }
                    this.OnPropertyChanged("ConciliacionBanc_MovExtracto");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public TrackableCollection<ConciliacionBanc_Config_Cuentas> ConciliacionBanc_Config_Cuentas
        {
            get
            {
                if ((this._ConciliacionBanc_Config_Cuentas == null))
                {
                    // Same lazy creation; the handler for this collection updates a collection on
                    // each item rather than a single reference.
                    this._ConciliacionBanc_Config_Cuentas = new TrackableCollection<ConciliacionBanc_Config_Cuentas>();
                    this._ConciliacionBanc_Config_Cuentas.CollectionChanged += FixupConciliacionBanc_Config_Cuentas;
                }
                return this._ConciliacionBanc_Config_Cuentas;
            }
            set
            {
                if ((this._ConciliacionBanc_Config_Cuentas != value))
                {
                    if ((this._ConciliacionBanc_Config_Cuentas != null))
                    {
                        this._ConciliacionBanc_Config_Cuentas.CollectionChanged -= FixupConciliacionBanc_Config_Cuentas;
                    }
                    this._ConciliacionBanc_Config_Cuentas = value;
                    if ((this._ConciliacionBanc_Config_Cuentas != null))
                    {
                        this._ConciliacionBanc_Config_Cuentas.CollectionChanged += FixupConciliacionBanc_Config_Cuentas;
                    }
                    this.OnPropertyChanged("ConciliacionBanc_Config_Cuentas");
                }
            }
        }
        
        [SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        protected void OnPropertyChanged(
                    [System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null)
        {
            // A new entity stays Added and a removed one stays Deleted; Unchanged or Modified
            // becomes Modified. Reading ChangeTracker here creates the tracker if none exists yet.
            if ((this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// The interface event only forwards to the private event, so outside code can subscribe
        /// only through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
        
        private event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Serialized with the entity so its state travels with it. The setter stores whatever it
        /// is given, and after a null the getter creates a fresh tracker.
        /// </summary>
        [DataMember()]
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
                this._changeTracker = value;
            }
        }
        
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the IdCuenta setter
        /// and every fixup check it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// Called by the serializer before any member is read, so the fixups stay off while
        /// properties are being filled in.
        /// </summary>
        [OnDeserializing()]
        [SuppressMessage("Microsoft.Usage", "CA1801:AvoidUnusedParameters", MessageId="context")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        /// <summary>
        /// Called after all members are read; fixups resume and the tracker is told to start
        /// tracking changes.
        /// </summary>
        [OnDeserialized()]
        [SuppressMessage("Microsoft.Usage", "CA1801:AvoidUnusedParameters", MessageId="context")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        private void _FixupCuentas(Cuentas previousValue, bool skipKeys = false)
        {
            // During deserialization both sides of the link are read as stored, so no collection
            // is rewritten here.
            if (this.IsDeserializing)
            {
                return;
            }
            // Checked before removing, so a previous account that no longer lists this header is
            // left alone.
            if ((previousValue != null && previousValue.ConciliacionBanc_Encabezados.Contains(this)))
            {
                previousValue.ConciliacionBanc_Encabezados.Remove(this);
            }
            if ((this.Cuentas != null))
            {
                // Adds this header to the new account's collection, then copies its key. The
                // IdCuenta setter then finds Cuentas.IdCuenta equal to the value and keeps the
                // reference.
                this.Cuentas.ConciliacionBanc_Encabezados.Add(this);
                this.IdCuenta = this.Cuentas.IdCuenta;
            }
            else
            {
                // skipKeys lets a caller clear the reference but keep the key; with the default
                // false, setting Cuentas to null also sets IdCuenta to null.
                if ((skipKeys == false))
                {
                    this.IdCuenta = null;
                }
            }
        }
        
        private void FixupConciliacionBanc_Configuracion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // NewItems holds what was added or put in by a replace, OldItems what was removed or
            // replaced; an event carrying neither list changes nothing here.
            if ((e.NewItems != null))
            {
                foreach (ConciliacionBanc_Configuracion item in e.NewItems)
                {
                    // Each added item gets this header as its parent, so adding to the collection
                    // and setting the item's reference give the same result.
                    item.ConciliacionBanc_Encabezados = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (ConciliacionBanc_Configuracion item in e.OldItems)
                {
                    // An item is only detached if it still points to this header, so one already
                    // moved to another header keeps its new parent.
                    if ((item.ConciliacionBanc_Encabezados == this))
                    {
                        item.ConciliacionBanc_Encabezados = null;
                    }
                }
            }
        }
        
        private void FixupConciliacionBanc_MovContable(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (ConciliacionBanc_MovContable item in e.NewItems)
                {
                    // Added accounting movements are pointed at this header, as for the
                    // configuration items above.
                    item.ConciliacionBanc_Encabezados = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (ConciliacionBanc_MovContable item in e.OldItems)
                {
                    // Only movements still pointing to this header are cleared on removal.
                    if ((item.ConciliacionBanc_Encabezados == this))
                    {
                        item.ConciliacionBanc_Encabezados = null;
                    }
                }
            }
        }
        
        private void FixupConciliacionBanc_MovExtracto(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (ConciliacionBanc_MovExtracto item in e.NewItems)
                {
                    // Added statement movements are pointed at this header the same way.
                    item.ConciliacionBanc_Encabezados = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (ConciliacionBanc_MovExtracto item in e.OldItems)
                {
                    // Only statement movements still pointing to this header are detached on
                    // removal.
                    if ((item.ConciliacionBanc_Encabezados == this))
                    {
                        item.ConciliacionBanc_Encabezados = null;
                    }
                }
            }
        }
        
        private void FixupConciliacionBanc_Config_Cuentas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (ConciliacionBanc_Config_Cuentas item in e.NewItems)
                {
                    // Each item holds a collection of headers rather than one reference, so this
                    // header is added to that collection instead of being assigned.
                    item.ConciliacionBanc_Encabezados.Add(this);
                }
            }
            if ((e.OldItems != null))
            {
                foreach (ConciliacionBanc_Config_Cuentas item in e.OldItems)
                {
                    // Checked first, so an item that no longer lists this header is left as it is.
                    if ((item.ConciliacionBanc_Encabezados.Contains(this)))
                    {
                        item.ConciliacionBanc_Encabezados.Remove(this);
                    }
                }
            }
        }
    }
}
