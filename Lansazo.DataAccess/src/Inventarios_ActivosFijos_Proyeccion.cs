/*
 * Holds one projection record with its amounts, date, type and a collection of related Cruces
 * items, and can be serialized by the data contract serializer with object references preserved.
 * Each scalar setter stores a value only when it differs and then calls OnPropertyChanged. That
 * call moves the lazily created ChangeTracker to Modified unless it is Added or Deleted, and then
 * raises PropertyChanged. The Cruces collection is watched so that items added to it point back to
 * this projection and removed items lose that link. The deserialization callbacks switch this
 * fixup off while loading and turn change tracking on at the end. The NoRef class carries the same
 * columns with no tracking or notification.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Create a POCO entity.<br />
    /// Primary Key: IdProyeccion<br />
    /// Table: Inventarios_ActivosFijos_Proyeccion
    /// </summary>
    [DataContract(IsReference = true)]
    public class Inventarios_ActivosFijos_Proyeccion : IObjectWithEstate, INotifyPropertyChanged
    {
    
        #region Private
        private int _IdProyeccion;
        private int _IdInventario;
        private int _IdSecuencia;
        private DateTime _Fecha;
        private decimal _ValorCuota;
        private short _IdTipo;
        private decimal _ValorIni;
        /// <summary>
        /// Nullable, so the setter's comparison uses lifted equality: null to null is equal and
        /// raises nothing, while null to 0 counts as a change.
        /// </summary>
        private decimal? _UnidProd;
        private decimal _ValorRescate;
        private decimal? _Valorizacion;
        private TrackableCollection<Inventarios_ActivosFijos_Cruces> _Inventarios_ActivosFijos_Cruces;
        #endregion
    
        #region Public Properties
        [DataMember]
        public int IdProyeccion
        {
            get
            {
                return _IdProyeccion;
            }
            set
            {
                // The equality check keeps repeated writes from touching state; setting
                // IdProyeccion from 5 to 5 leaves the tracker and listeners untouched.
                if ((value != _IdProyeccion))
                {
                    _IdProyeccion = value;
                    OnPropertyChanged("IdProyeccion");
                }
            }
        }
    
        [DataMember]
        public int IdInventario
        {
            get
            {
                return _IdInventario;
            }
            set
            {
                if ((value != _IdInventario))
                {
                    _IdInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
    
        [DataMember]
        public int IdSecuencia
        {
            get
            {
                return _IdSecuencia;
            }
            set
            {
                if ((value != _IdSecuencia))
                {
                    _IdSecuencia = value;
                    OnPropertyChanged("IdSecuencia");
                }
            }
        }
    
        [DataMember]
        public DateTime Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind is
                // treated as equal and is not stored.
                if ((value != _Fecha))
                {
                    _Fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
    
        [DataMember]
        public decimal ValorCuota
        {
            get
            {
                return _ValorCuota;
            }
            set
            {
                // Decimal equality is numeric, so replacing 1.0m with 1.00m is seen as no change,
                // and the stored scale stays 1.0m.
                if ((value != _ValorCuota))
                {
                    _ValorCuota = value;
                    OnPropertyChanged("ValorCuota");
                }
            }
        }
    
        [DataMember]
        public short IdTipo
        {
            get
            {
                return _IdTipo;
            }
            set
            {
                if ((value != _IdTipo))
                {
                    _IdTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
    
        [DataMember]
        public decimal ValorIni
        {
            get
            {
                return _ValorIni;
            }
            set
            {
                if ((value != _ValorIni))
                {
                    _ValorIni = value;
                    OnPropertyChanged("ValorIni");
                }
            }
        }
    
        [DataMember]
        public decimal? UnidProd
        {
            get
            {
                return _UnidProd;
            }
            set
            {
                if ((value != _UnidProd))
                {
                    _UnidProd = value;
                    OnPropertyChanged("UnidProd");
                }
            }
        }
    
        [DataMember]
        public decimal ValorRescate
        {
            get
            {
                return _ValorRescate;
            }
            set
            {
                if ((value != _ValorRescate))
                {
                    _ValorRescate = value;
                    OnPropertyChanged("ValorRescate");
                }
            }
        }
    
        [DataMember]
        public decimal? Valorizacion
        {
            get
            {
                return _Valorizacion;
            }
            set
            {
                if ((value != _Valorizacion))
                {
                    _Valorizacion = value;
                    OnPropertyChanged("Valorizacion");
                }
            }
        }
    
    
        [DataMember]
        public TrackableCollection<Inventarios_ActivosFijos_Cruces> Inventarios_ActivosFijos_Cruces
        {
            get
            {
                // Created on first read and subscribed at once, so items added to a fresh
                // collection still get their back reference set.
                if (_Inventarios_ActivosFijos_Cruces == null)
                {
                    _Inventarios_ActivosFijos_Cruces = new TrackableCollection<Inventarios_ActivosFijos_Cruces>();
                    _Inventarios_ActivosFijos_Cruces.CollectionChanged += FixupInventarios_ActivosFijos_Cruces;
                }
                return _Inventarios_ActivosFijos_Cruces;
            }
            set
            {
                // Reassigning the same instance does nothing. For a new instance, the handler is
                // moved from the old collection to the new one, so edits to the discarded
                // collection no longer rewrite back references to this object. Assigning null is
                // allowed, and the getter then builds an empty collection on the next read.
                if (!ReferenceEquals(_Inventarios_ActivosFijos_Cruces, value))
                {
                    if (_Inventarios_ActivosFijos_Cruces != null)
                    {
                        _Inventarios_ActivosFijos_Cruces.CollectionChanged -= FixupInventarios_ActivosFijos_Cruces;
                    }
                    _Inventarios_ActivosFijos_Cruces = value;
                    if (_Inventarios_ActivosFijos_Cruces != null)
                    {
                        _Inventarios_ActivosFijos_Cruces.CollectionChanged += FixupInventarios_ActivosFijos_Cruces;
                    }
                    OnPropertyChanged("Inventarios_ActivosFijos_Cruces");
                }
            }
        }
        #endregion
    
        #region PropertyChanged stuff
        protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // Reading ChangeTracker creates a tracker if none exists, so this never sees null. An
            // entity in the Added or Deleted state keeps that state after an edit; any other state
            // becomes Modified.
            if(this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted) {
                   this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The event is raised only when at least one handler is attached.
            if(_propertyChanged != null) {
                   _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation, so handlers can attach only through an INotifyPropertyChanged
        /// reference; they are stored in the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ChangeTracking   
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The setter accepts null, in which case the next read replaces it with a new
                // tracker.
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
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the collection fixup
        /// reads it to stand aside during loading.
        /// </summary>
        protected bool IsDeserializing
        {
            get;
            private set;
        }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking is enabled only after the whole object has been read in.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    
        #region Associations
        private void FixupInventarios_ActivosFijos_Cruces(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, collection changes leave each item's back reference exactly as
            // it was read.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Inventarios_ActivosFijos_Cruces item in e.NewItems)
                {
                    // An added item is pointed at this projection; for example, adding item c sets
                    // c.Inventarios_ActivosFijos_Proyeccion to this.
                    item.Inventarios_ActivosFijos_Proyeccion = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_ActivosFijos_Cruces item in e.OldItems)
                {
                    // The link is cleared only if it still points here, so an item already moved
                    // to another projection keeps its new parent.
                    if (ReferenceEquals(item.Inventarios_ActivosFijos_Proyeccion, this))
                    {
                        item.Inventarios_ActivosFijos_Proyeccion = null;
                    }
                }
            }
        }
        #endregion
    
    }

    /// <summary>
    /// Create a POCO No Ref entity.<br />
    /// Primary Key: IdProyeccion<br />
    /// Table: Inventarios_ActivosFijos_Proyeccion
    /// </summary>
    public class Inventarios_ActivosFijos_Proyeccion_NoRef
    {
    
        #region Public Properties
        /// <summary>
        /// Plain auto-properties: writes raise no events and touch no tracker.
        /// </summary>
        public int IdProyeccion { get; set; }
        public int IdInventario { get; set; }
        public int IdSecuencia { get; set; }
        public DateTime Fecha { get; set; }
        public decimal ValorCuota { get; set; }
        public short IdTipo { get; set; }
        public decimal ValorIni { get; set; }
        public Nullable<decimal> UnidProd { get; set; }
        public decimal ValorRescate { get; set; }
        public Nullable<decimal> Valorizacion { get; set; }
        /// <summary>
        /// Not initialized, so it stays null until a caller assigns a collection.
        /// </summary>
        public virtual ICollection<Inventarios_ActivosFijos_Cruces_NoRef> Inventarios_ActivosFijos_Cruces { get; set; }
        #endregion
    
    }

}
