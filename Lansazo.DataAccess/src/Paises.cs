/*
 * Country record that tracks its own changes and keeps two-way links with related records. Each
 * scalar setter stores a new value only when it differs and then calls OnPropertyChanged, which
 * moves the ChangeTracker to Modified unless the record is Added or Deleted, and raises
 * PropertyChanged. The four child collections are created on first read and watched by fixup
 * handlers that point each added item's Paises back at this record and clear it on removal.
 * Serialization callbacks bracket deserialization so fixups stay idle while the graph is restored,
 * then switch change tracking on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write each object once and refer to it
    /// by id afterwards, so the back-references from child items to this record serialize without
    /// looping.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Paises : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdPais
        {
            get { return _idPais; }
            set
            {
                // Same-value assignments return early, so loading identical data changes neither
                // ChangeTracker.State nor raises PropertyChanged.
                if (_idPais != value)
                {
                    _idPais = value;
                    OnPropertyChanged("IdPais");
                }
            }
        }
        private int _idPais;
    
        [DataMember]
        public string CodPais
        {
            get { return _codPais; }
            set
            {
                // Strings compare by value here, so assigning equal text held in a different
                // string instance still counts as no change.
                if (_codPais != value)
                {
                    _codPais = value;
                    OnPropertyChanged("CodPais");
                }
            }
        }
        private string _codPais;
    
        [DataMember]
        public string NomPais1
        {
            get { return _nomPais1; }
            set
            {
                if (_nomPais1 != value)
                {
                    _nomPais1 = value;
                    OnPropertyChanged("NomPais1");
                }
            }
        }
        private string _nomPais1;
    
        [DataMember]
        public string NomPais2
        {
            get { return _nomPais2; }
            set
            {
                if (_nomPais2 != value)
                {
                    _nomPais2 = value;
                    OnPropertyChanged("NomPais2");
                }
            }
        }
        private string _nomPais2;
    
        [DataMember]
        public string NomPais2Imp
        {
            get { return _nomPais2Imp; }
            set
            {
                if (_nomPais2Imp != value)
                {
                    _nomPais2Imp = value;
                    OnPropertyChanged("NomPais2Imp");
                }
            }
        }
        private string _nomPais2Imp;
    
        [DataMember]
        public string ISO3
        {
            get { return _iSO3; }
            set
            {
                if (_iSO3 != value)
                {
                    _iSO3 = value;
                    OnPropertyChanged("ISO3");
                }
            }
        }
        private string _iSO3;
    
        [DataMember]
        public Nullable<short> CodigoInterno
        {
            get { return _codigoInterno; }
            set
            {
                // Lifted comparison on the nullable: null against null is equal, but null against
                // 0 counts as a change and marks the record modified.
                if (_codigoInterno != value)
                {
                    _codigoInterno = value;
                    OnPropertyChanged("CodigoInterno");
                }
            }
        }
        private Nullable<short> _codigoInterno;
    
        [DataMember]
        public string CodigoDian
        {
            get { return _codigoDian; }
            set
            {
                if (_codigoDian != value)
                {
                    _codigoDian = value;
                    OnPropertyChanged("CodigoDian");
                }
            }
        }
        private string _codigoDian;
    
        [DataMember]
        public Nullable<int> CodLansazoOne
        {
            get { return _codLansazoOne; }
            set
            {
                if (_codLansazoOne != value)
                {
                    _codLansazoOne = value;
                    OnPropertyChanged("CodLansazoOne");
                }
            }
        }
        private Nullable<int> _codLansazoOne;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Reading this property never yields null: a missing collection is created empty and
        /// hooked to its fixup handler without calling OnPropertyChanged, so a plain read does not
        /// mark the record modified.
        /// </summary>
        [DataMember]
        public TrackableCollection<Cuentas_TiposPuc> Cuentas_TiposPuc
        {
            get
            {
                if (_cuentas_TiposPuc == null)
                {
                    _cuentas_TiposPuc = new TrackableCollection<Cuentas_TiposPuc>();
                    _cuentas_TiposPuc.CollectionChanged += FixupCuentas_TiposPuc;
                }
                return _cuentas_TiposPuc;
            }
            set
            {
                // Replacing the collection unhooks the old one so its later edits stop touching
                // this record; items already inside the new collection are not fixed up, only
                // items added or removed after the swap.
                if (!ReferenceEquals(_cuentas_TiposPuc, value))
                {
                    if (_cuentas_TiposPuc != null)
                    {
                        _cuentas_TiposPuc.CollectionChanged -= FixupCuentas_TiposPuc;
                    }
                    _cuentas_TiposPuc = value;
                    if (_cuentas_TiposPuc != null)
                    {
                        _cuentas_TiposPuc.CollectionChanged += FixupCuentas_TiposPuc;
                    }
                    // Swapping a whole collection goes through OnPropertyChanged, so it marks the
                    // record modified just like a scalar change.
                    OnPropertyChanged("Cuentas_TiposPuc");
                }
            }
        }
        private TrackableCollection<Cuentas_TiposPuc> _cuentas_TiposPuc;
    
        /// <summary>
        /// Same lazy-create and hook pattern as Cuentas_TiposPuc, with FixupDepartamentos keeping
        /// each item's Paises pointing here.
        /// </summary>
        [DataMember]
        public TrackableCollection<Departamentos> Departamentos
        {
            get
            {
                if (_departamentos == null)
                {
                    _departamentos = new TrackableCollection<Departamentos>();
                    _departamentos.CollectionChanged += FixupDepartamentos;
                }
                return _departamentos;
            }
            set
            {
                if (!ReferenceEquals(_departamentos, value))
                {
                    if (_departamentos != null)
                    {
                        _departamentos.CollectionChanged -= FixupDepartamentos;
                    }
                    _departamentos = value;
                    if (_departamentos != null)
                    {
                        _departamentos.CollectionChanged += FixupDepartamentos;
                    }
                    OnPropertyChanged("Departamentos");
                }
            }
        }
        private TrackableCollection<Departamentos> _departamentos;
    
        /// <summary>
        /// Same pattern again, wired to FixupInventarios_Lotes.
        /// </summary>
        [DataMember]
        public TrackableCollection<Inventarios_Lotes> Inventarios_Lotes
        {
            get
            {
                if (_inventarios_Lotes == null)
                {
                    _inventarios_Lotes = new TrackableCollection<Inventarios_Lotes>();
                    _inventarios_Lotes.CollectionChanged += FixupInventarios_Lotes;
                }
                return _inventarios_Lotes;
            }
            set
            {
                if (!ReferenceEquals(_inventarios_Lotes, value))
                {
                    if (_inventarios_Lotes != null)
                    {
                        _inventarios_Lotes.CollectionChanged -= FixupInventarios_Lotes;
                    }
                    _inventarios_Lotes = value;
                    if (_inventarios_Lotes != null)
                    {
                        _inventarios_Lotes.CollectionChanged += FixupInventarios_Lotes;
                    }
                    OnPropertyChanged("Inventarios_Lotes");
                }
            }
        }
        private TrackableCollection<Inventarios_Lotes> _inventarios_Lotes;
    
        /// <summary>
        /// Same pattern again, wired to FixupClientes.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes> Clientes
        {
            get
            {
                if (_clientes == null)
                {
                    _clientes = new TrackableCollection<Clientes>();
                    _clientes.CollectionChanged += FixupClientes;
                }
                return _clientes;
            }
            set
            {
                if (!ReferenceEquals(_clientes, value))
                {
                    if (_clientes != null)
                    {
                        _clientes.CollectionChanged -= FixupClientes;
                    }
                    _clientes = value;
                    if (_clientes != null)
                    {
                        _clientes.CollectionChanged += FixupClientes;
                    }
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private TrackableCollection<Clientes> _clientes;

        #endregion

        #region Changed Event Handler
    
        /// <summary>
        /// Runs for every effective property change. Added and Deleted take precedence over
        /// Modified: editing an Added record leaves it Added, editing a Deleted one leaves it
        /// Deleted, and any other state becomes Modified. The CallerMemberName default goes unused
        /// by the setters shown, which pass their names explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
    
            // Raises the private backing event, which is null until a subscriber attaches through
            // the interface.
            if (_propertyChanged != null)
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Explicit implementation: subscribers must go through an INotifyPropertyChanged
        /// reference, and their handlers land on the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region Changed Tracker

        /// <summary>
        /// Serialized with the entity so its state travels with it; the getter creates a tracker on
        /// first use, so assigning null only means a fresh tracker is made on the next read.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                    _changeTracker = new ObjectChangeTracker();

                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;
        
        #endregion

        #region Deserialization Methods

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; every fixup handler
        /// checks it and returns early during that window.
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
            // Tracking is enabled only after the whole object has been restored, so a deserialized
            // record records changes from this point on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Keeps the child side of the relation in step with this collection. Added items get
        /// Paises set to this record; removed items lose it only if they still point here, so an
        /// item already reassigned to another country is left alone. Skipped during deserialization
        /// so restoring the collection does not rewrite the items' Paises.
        /// </summary>
        private void FixupCuentas_TiposPuc(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // NewItems and OldItems are null for actions that carry none; a Replace carries both,
            // so the incoming item is linked before the outgoing one is unlinked.
            if (e.NewItems != null)
            {
                foreach (Cuentas_TiposPuc item in e.NewItems)
                {
                    item.Paises = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Cuentas_TiposPuc item in e.OldItems)
                {
                    if (ReferenceEquals(item.Paises, this))
                    {
                        item.Paises = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same rules as FixupCuentas_TiposPuc, applied to Departamentos items.
        /// </summary>
        private void FixupDepartamentos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Departamentos item in e.NewItems)
                {
                    item.Paises = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Departamentos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Paises, this))
                    {
                        item.Paises = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same rules as FixupCuentas_TiposPuc, applied to Inventarios_Lotes items.
        /// </summary>
        private void FixupInventarios_Lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Inventarios_Lotes item in e.NewItems)
                {
                    item.Paises = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Inventarios_Lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Paises, this))
                    {
                        item.Paises = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same rules as FixupCuentas_TiposPuc, applied to Clientes items.
        /// </summary>
        private void FixupClientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    item.Paises = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Paises, this))
                    {
                        item.Paises = null;
                    }
                }
            }
        }

        #endregion

    }
}
