/*
 * A self-tracking data-contract entity for a payroll header: it holds scalar values, foreign-key
 * numbers, and references to four related objects plus a collection of detail rows. Every property
 * setter does nothing when the new value equals the old one; otherwise it calls OnPropertyChanged,
 * which marks the ChangeTracker Modified and raises PropertyChanged. Setting a reference runs a
 * Fixup method that removes this header from the old object's inverse collection, adds it to the
 * new one, and copies the key. Changing a key that disagrees with the loaded reference drops that
 * reference. While IsDeserializing is true, this cross-syncing is skipped, so serialized values
 * are taken as they arrive.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    
    [DataContract(IsReference = true)]
    public partial class Nomina_NE_Encabezados : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Setters compare each backing field with the incoming value first, so reassigning an
        /// identical value neither raises PropertyChanged nor moves the tracker to Modified.
        /// </summary>
        private int _idNomina;
        private int _codNomina;
        private string _nomNomina;
        private System.DateTime _fecha;
        private System.DateTime _fechaIni;
        private System.DateTime _fechaFin;
        private int _idEmpresa;
        private string _idPrefijo;
        private int _numDocumento;
        private int _idTipo;
        private int _idPeriodo;
        /// <summary>
        /// The nullable keys (_idMoneda, _idMedPago, _idFormaPago, _neIdVersion) can hold null; for
        /// _idMedPago and _idFormaPago, null is what the Fixup methods write when their reference
        /// is cleared.
        /// </summary>
        private Nullable<int> _idMoneda;
        private decimal _valorTRM;
        private System.DateTime _fechaPago;
        private Nullable<int> _idMedPago;
        private Nullable<int> _idFormaPago;
        private Nullable<short> _neIdVersion;
        /// <summary>
        /// These references mirror the keys _idMedPago, _idFormaPago, _idPeriodo and _idTipo; the
        /// setters and Fixup methods keep each pair in agreement outside deserialization.
        /// </summary>
        private FacturacionElectronica_MediosPagoContado _facturacionElectronica_MediosPagoContado;
        private FormasPago _formasPago;
        private Nomina_NE_Periodos _nomina_NE_Periodos;
        private Nomina_NE_Tipos _nomina_NE_Tipos;
        /// <summary>
        /// Created on first read of Nomina_NE_Detalles rather than in the constructor.
        /// </summary>
        private TrackableCollection<Nomina_NE_Detalles> _nomina_NE_Detalles;
    
        /// <summary>
        /// Nothing is set up here; the change tracker and the detail collection are each created
        /// lazily on first access.
        /// </summary>
        public Nomina_NE_Encabezados()
        {

        }
    
        [DataMember]
        public int IdNomina
        {
            get { return this._idNomina; }
            set
            {
                if (this._idNomina != value)
                {
                    this._idNomina = value;
                    this.OnPropertyChanged("IdNomina");
                }
            }
        }
    
        [DataMember]
        public int CodNomina
        {
            get { return this._codNomina; }
            set
            {
                if (this._codNomina != value)
                {
                    this._codNomina = value;
                    this.OnPropertyChanged("CodNomina");
                }
            }
        }
    
        [DataMember]
        public string NomNomina
        {
            get { return this._nomNomina; }
            set
            {
                // string's != compares contents, so assigning a new string with the same text is
                // not treated as a change.
                if (this._nomNomina != value)
                {
                    this._nomNomina = value;
                    this.OnPropertyChanged("NomNomina");
                }
            }
        }
    
        [DataMember]
        public System.DateTime Fecha
        {
            get { return this._fecha; }
            set
            {
                if (this._fecha != value)
                {
                    this._fecha = value;
                    this.OnPropertyChanged("Fecha");
                }
            }
        }
    
        [DataMember]
        public System.DateTime FechaIni
        {
            get { return this._fechaIni; }
            set
            {
                if (this._fechaIni != value)
                {
                    this._fechaIni = value;
                    this.OnPropertyChanged("FechaIni");
                }
            }
        }
    
        [DataMember]
        public System.DateTime FechaFin
        {
            get { return this._fechaFin; }
            set
            {
                if (this._fechaFin != value)
                {
                    this._fechaFin = value;
                    this.OnPropertyChanged("FechaFin");
                }
            }
        }
    
        [DataMember]
        public int IdEmpresa
        {
            get { return this._idEmpresa; }
            set
            {
                if (this._idEmpresa != value)
                {
                    this._idEmpresa = value;
                    this.OnPropertyChanged("IdEmpresa");
                }
            }
        }
    
        [DataMember]
        public string IdPrefijo
        {
            get { return this._idPrefijo; }
            set
            {
                if (this._idPrefijo != value)
                {
                    this._idPrefijo = value;
                    this.OnPropertyChanged("IdPrefijo");
                }
            }
        }
    
        [DataMember]
        public int NumDocumento
        {
            get { return this._numDocumento; }
            set
            {
                if (this._numDocumento != value)
                {
                    this._numDocumento = value;
                    this.OnPropertyChanged("NumDocumento");
                }
            }
        }
    
        [DataMember]
        public int IdTipo
        {
            get { return this._idTipo; }
            set
            {
                if (this._idTipo != value)
                {
                    // While deserializing, the reference is left alone so the key is stored
                    // exactly as serialized.
                    if (!this.IsDeserializing)
                    {
                        // A loaded type whose IdTipo differs from the new key is dropped. Example:
                        // reference has IdTipo 3 and the new value is 5; the reference becomes
                        // null, FixupNomina_NE_Tipos removes this header from the old type's
                        // collection, and then _idTipo becomes 5.
                        if (this.Nomina_NE_Tipos != null && this.Nomina_NE_Tipos.IdTipo != value)
                        {
                            this.Nomina_NE_Tipos = null;
                        }
                    }
                    // The reference is cleared before the field is written; FixupNomina_NE_Tipos
                    // has no branch for a null reference, so it does not touch IdTipo in between.
                    this._idTipo = value;
                    this.OnPropertyChanged("IdTipo");
                }
            }
        }
    
        [DataMember]
        public int IdPeriodo
        {
            get { return this._idPeriodo; }
            set
            {
                if (this._idPeriodo != value)
                {
                    if (!this.IsDeserializing)
                    {
                        if (this.Nomina_NE_Periodos != null && this.Nomina_NE_Periodos.IdPeriodo != value)
                        {
                            this.Nomina_NE_Periodos = null;
                        }
                    }
                    this._idPeriodo = value;
                    this.OnPropertyChanged("IdPeriodo");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdMoneda
        {
            get { return this._idMoneda; }
            set
            {
                // The comparison is lifted over Nullable, so null and 0 count as different values.
                if (this._idMoneda != value)
                {
                    this._idMoneda = value;
                    this.OnPropertyChanged("IdMoneda");
                }
            }
        }
    
        [DataMember]
        public decimal ValorTRM
        {
            get { return this._valorTRM; }
            set
            {
                // decimal equality ignores trailing zeros, so going from 1.0m to 1.00m is not
                // reported as a change.
                if (this._valorTRM != value)
                {
                    this._valorTRM = value;
                    this.OnPropertyChanged("ValorTRM");
                }
            }
        }
    
        [DataMember]
        public System.DateTime FechaPago
        {
            get { return this._fechaPago; }
            set
            {
                if (this._fechaPago != value)
                {
                    this._fechaPago = value;
                    this.OnPropertyChanged("FechaPago");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdMedPago
        {
            get { return this._idMedPago; }
            set
            {
                if (this._idMedPago != value)
                {
                    if (!this.IsDeserializing)
                    {
                        // Unlike IdTipo, clearing this reference re-enters this setter: the fixup
                        // assigns IdMedPago = null. Example: old key 4, new value 7; the reference
                        // is dropped, the nested call stores null and notifies, then this call
                        // stores 7 and notifies again.
                        if (this.FacturacionElectronica_MediosPagoContado != null && this.FacturacionElectronica_MediosPagoContado.IdMedPago != value)
                        {
                            this.FacturacionElectronica_MediosPagoContado = null;
                        }
                    }
                    this._idMedPago = value;
                    this.OnPropertyChanged("IdMedPago");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdFormaPago
        {
            get { return this._idFormaPago; }
            set
            {
                if (this._idFormaPago != value)
                {
                    if (!this.IsDeserializing)
                    {
                        // Same two-step sequence as IdMedPago: FixupFormasPago with default
                        // skipKeys writes null into IdFormaPago before this call stores the new
                        // value.
                        if (this.FormasPago != null && this.FormasPago.IdFormaPago != value)
                        {
                            this.FormasPago = null;
                        }
                    }
                    this._idFormaPago = value;
                    this.OnPropertyChanged("IdFormaPago");
                }
            }
        }
    
        [DataMember]
        public Nullable<short> NeIdVersion
        {
            get { return this._neIdVersion; }
            set
            {
                if (this._neIdVersion != value)
                {
                    this._neIdVersion = value;
                    this.OnPropertyChanged("NeIdVersion");
                }
            }
        }
    
        [DataMember]
        public FacturacionElectronica_MediosPagoContado FacturacionElectronica_MediosPagoContado
        {
            get { return this._facturacionElectronica_MediosPagoContado; }
            set
            {
                // Reference identity is used, so assigning a different instance that represents
                // the same row still counts as a change and runs the fixup.
                if (!object.ReferenceEquals(this._facturacionElectronica_MediosPagoContado, value))
                {
                    // The old reference is kept so the fixup can remove this header from its
                    // inverse collection after the field already points at the new one.
                    var previousValue = this._facturacionElectronica_MediosPagoContado;
                    this._facturacionElectronica_MediosPagoContado = value;
                    // The fixup runs before the notification, so listeners see the key and inverse
                    // collections already updated.
                    FixupFacturacionElectronica_MediosPagoContado(previousValue);
                    this.OnPropertyChanged("FacturacionElectronica_MediosPagoContado");
                }
            }
        }
    
        [DataMember]
        public FormasPago FormasPago
        {
            get { return this._formasPago; }
            set
            {
                if (!object.ReferenceEquals(this._formasPago, value))
                {
                    var previousValue = this._formasPago;
                    this._formasPago = value;
                    FixupFormasPago(previousValue);
                    this.OnPropertyChanged("FormasPago");
                }
            }
        }
    
        [DataMember]
        public Nomina_NE_Periodos Nomina_NE_Periodos
        {
            get { return this._nomina_NE_Periodos; }
            set
            {
                if (!object.ReferenceEquals(this._nomina_NE_Periodos, value))
                {
                    var previousValue = this._nomina_NE_Periodos;
                    this._nomina_NE_Periodos = value;
                    FixupNomina_NE_Periodos(previousValue);
                    this.OnPropertyChanged("Nomina_NE_Periodos");
                }
            }
        }
    
        [DataMember]
        public Nomina_NE_Tipos Nomina_NE_Tipos
        {
            get { return this._nomina_NE_Tipos; }
            set
            {
                if (!object.ReferenceEquals(this._nomina_NE_Tipos, value))
                {
                    var previousValue = this._nomina_NE_Tipos;
                    this._nomina_NE_Tipos = value;
                    FixupNomina_NE_Tipos(previousValue);
                    this.OnPropertyChanged("Nomina_NE_Tipos");
                }
            }
        }
    
        [DataMember]
        public TrackableCollection<Nomina_NE_Detalles> Nomina_NE_Detalles
        {
            get
            {
                // Lazily creating and subscribing here means items added through the getter still
                // get their back-reference set by FixupNomina_NE_Detalles.
                if (this._nomina_NE_Detalles == null)
                {
                    this._nomina_NE_Detalles = new TrackableCollection<Nomina_NE_Detalles>();
                    this._nomina_NE_Detalles.CollectionChanged += FixupNomina_NE_Detalles;
                }
                return this._nomina_NE_Detalles;
            }
            set
            {
                if (!object.ReferenceEquals(this._nomina_NE_Detalles, value))
                {
                    // Unsubscribing from the replaced collection stops its later edits from
                    // touching this header. Assigning null leaves nothing subscribed; the next
                    // read creates a fresh, empty, subscribed collection.
                    if (this._nomina_NE_Detalles != null)
                    {
                        this._nomina_NE_Detalles.CollectionChanged -= FixupNomina_NE_Detalles;
                    }
                    this._nomina_NE_Detalles = value;
                    if (this._nomina_NE_Detalles != null)
                    {
                        this._nomina_NE_Detalles.CollectionChanged += FixupNomina_NE_Detalles;
                    }
                    this.OnPropertyChanged("Nomina_NE_Detalles");
                }
            }
        }
    
        /// <summary>
        /// Added and Deleted states are kept as they are; any other state becomes Modified. Reading
        /// ChangeTracker here creates the tracker if none exists, so this never runs against a null
        /// tracker.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
    
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            var eh = this._propertyChanged;
            if (eh != null)
            {
                eh(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Implemented explicitly, so callers must subscribe through an INotifyPropertyChanged
        /// reference; the public surface exposes no event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this._propertyChanged += value; }
            remove { this._propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ChangeTracking
        /// <summary>
        /// The tracker is a data member, so its state is serialized with the entity. The setter
        /// accepts null; the next read then creates a new tracker.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
    
                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }
        #endregion
    
        private bool _isDeserializing;
        /// <summary>
        /// Checked by the key setters and all Fixup methods; only the two serialization callbacks
        /// change it.
        /// </summary>
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        /// <summary>
        /// The data-contract serializer calls this before filling members, so key setters skip
        /// their reference checks and Fixup methods return early while values are restored.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this._isDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so later edits go through the normal
            // sync and state-marking path.
            this._isDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// With skipKeys true, clearing the reference leaves IdMedPago unchanged; the property
        /// setter uses the default false, so a cleared reference nulls the key.
        /// </summary>
        private void FixupFacturacionElectronica_MediosPagoContado(FacturacionElectronica_MediosPagoContado previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            var relatedEnd = previousValue;
            // Removing from the old side first keeps a header from sitting in two payment
            // collections at once.
            if (relatedEnd != null && relatedEnd.Nomina_NE_Encabezados.Contains(this))
            {
                relatedEnd.Nomina_NE_Encabezados.Remove(this);
            }

            if (this.FacturacionElectronica_MediosPagoContado != null)
            {
                this.FacturacionElectronica_MediosPagoContado.Nomina_NE_Encabezados.Add(this);
                // The key is copied after the reference is set, so the IdMedPago setter finds a
                // matching reference and does not clear it again.
                this.IdMedPago = this.FacturacionElectronica_MediosPagoContado.IdMedPago;
            }
            else if (!skipKeys)
            {
                this.IdMedPago = null;
            }
        }
    
        /// <summary>
        /// Mirrors the payment-method fixup for FormasPago and IdFormaPago, including the skipKeys
        /// rule.
        /// </summary>
        private void FixupFormasPago(FormasPago previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            var relatedEnd = previousValue;
            if (relatedEnd != null && relatedEnd.Nomina_NE_Encabezados.Contains(this))
            {
                relatedEnd.Nomina_NE_Encabezados.Remove(this);
            }

            if (this.FormasPago != null)
            {
                this.FormasPago.Nomina_NE_Encabezados.Add(this);
                // As with IdMedPago, the reference is already set, so this key assignment passes
                // the setter's mismatch check untouched.
                this.IdFormaPago = this.FormasPago.IdFormaPago;
            }
            else if (!skipKeys)
            {
                this.IdFormaPago = null;
            }
        }
    
        /// <summary>
        /// There is no else branch because IdPeriodo is a non-nullable int: clearing the reference
        /// leaves the last period key in place.
        /// </summary>
        private void FixupNomina_NE_Periodos(Nomina_NE_Periodos previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Nomina_NE_Encabezados.Contains(this))
            {
                previousValue.Nomina_NE_Encabezados.Remove(this);
            }
    
            if (Nomina_NE_Periodos != null)
            {
                Nomina_NE_Periodos.Nomina_NE_Encabezados.Add(this);
    
                // Example: assigning a period whose IdPeriodo is 12 adds this header to its
                // collection and sets IdPeriodo to 12; since the reference already matches, the
                // key setter keeps it.
                this.IdPeriodo = Nomina_NE_Periodos.IdPeriodo;
            }
        }
    
        /// <summary>
        /// Same pattern as the period fixup; clearing the reference keeps the last IdTipo.
        /// </summary>
        private void FixupNomina_NE_Tipos(Nomina_NE_Tipos previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Nomina_NE_Encabezados.Contains(this))
            {
                previousValue.Nomina_NE_Encabezados.Remove(this);
            }
    
            if (Nomina_NE_Tipos != null)
            {
                Nomina_NE_Tipos.Nomina_NE_Encabezados.Add(this);
    
                this.IdTipo = Nomina_NE_Tipos.IdTipo;
            }
        }

        /// <summary>
        /// Handles edits to the detail collection by keeping each detail's back-reference in step;
        /// an event carrying neither NewItems nor OldItems changes nothing.
        /// </summary>
        private void FixupNomina_NE_Detalles(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Nomina_NE_Detalles item in e.NewItems)
                {
                    // Every added detail is pointed at this header, even one that was attached to
                    // another header before.
                    item.Nomina_NE_Encabezados = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_NE_Detalles item in e.OldItems)
                {
                    // An old item is cleared only if it still points here, so a detail already
                    // moved to another header keeps its new parent.
                    if (ReferenceEquals(item.Nomina_NE_Encabezados, this))
                    {
                        item.Nomina_NE_Encabezados = null;
                    }
                }
            }
        }
    }
}
