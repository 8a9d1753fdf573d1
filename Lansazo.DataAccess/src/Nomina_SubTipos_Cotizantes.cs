/*
 * A self-tracking, data-contract entity for a subtype record. It holds an id, a name, an active
 * flag, an optional code and a collection of related contract entities. Each primitive setter acts
 * only on a real change, then OnPropertyChanged marks the tracker Modified (unless it is Added or
 * Deleted) and raises PropertyChanged. The contract collection is created lazily and watched by
 * FixupNomina_Contratos, which sets or clears each added or removed contract's back-reference to
 * this object. While data-contract deserialization runs, IsDeserializing suppresses that fixup,
 * and change tracking is enabled once it finishes.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so this subtype and contracts
    /// that point back to it form a graph instead of being duplicated or looping.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_SubTipos_Cotizantes: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdSubTipoCot
        {
            get { return _IdSubTipoCot; }
            set
            {
                // An equal assignment returns here, so it neither marks the entity Modified nor
                // raises an event.
                if (_IdSubTipoCot != value)
                {
                    _IdSubTipoCot = value;
                    OnPropertyChanged("IdSubTipoCot");
                }
            }
        }
        private int _IdSubTipoCot;
    
        [DataMember]
        public string NomSubTipoCot
        {
            get { return _NomSubTipoCot; }
            set
            {
                // String != compares contents, so assigning an equal string from another instance
                // is ignored.
                if (_NomSubTipoCot != value)
                {
                    _NomSubTipoCot = value;
                    OnPropertyChanged("NomSubTipoCot");
                }
            }
        }
        private string _NomSubTipoCot;
    
        [DataMember]
        public bool EsActivo
        {
            get { return _EsActivo; }
            set
            {
                if (_EsActivo != value)
                {
                    _EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _EsActivo;
    
        [DataMember]
        public Nullable<int> CodLansazoOne
        {
            get { return _CodLansazoOne; }
            set
            {
                // Nullable comparison treats null and null as equal but null and 5 as different,
                // so clearing a value to null still counts as a change.
                if (_CodLansazoOne != value)
                {
                    _CodLansazoOne = value;
                    OnPropertyChanged("CodLansazoOne");
                }
            }
        }
        private Nullable<int> _CodLansazoOne;

        #endregion

    
        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Nomina_Contratos> Nomina_Contratos
        {
            get
            {
                // Reading the property never yields null; subscribing at creation means contracts
                // added to this fresh collection get their back-reference.
                if (_Nomina_Contratos == null)
                {
                    _Nomina_Contratos = new TrackableCollection<Nomina_Contratos>();
                    _Nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                }
                return _Nomina_Contratos;
            }
            set
            {
                // When the collection is replaced, the old one is unsubscribed so later edits to
                // it no longer touch contracts. Items already in the new collection get no
                // back-reference here; only later changes to it fire the handler.
                if (!ReferenceEquals(_Nomina_Contratos, value))
                {
                    if (_Nomina_Contratos != null)
                    {
                        _Nomina_Contratos.CollectionChanged -= FixupNomina_Contratos;
                    }
                    _Nomina_Contratos = value;
                    if (_Nomina_Contratos != null)
                    {
                        _Nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                    }
                    OnPropertyChanged("Nomina_Contratos");
                }
            }
        }
        private TrackableCollection<Nomina_Contratos> _Nomina_Contratos;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged

        /// <summary>
        /// The state is updated before handlers run, so they see it. For example, Unchanged becomes
        /// Modified, while Added and Deleted are kept.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if ((ChangeTracker.State != EntityStateLocal.Added) && (ChangeTracker.State != EntityStateLocal.Deleted))
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_PropertyChanged != null)
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit implementation: handlers can attach only through an INotifyPropertyChanged
        /// reference, and they land on the private backing event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _PropertyChanged += value; }
            remove { _PropertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _PropertyChanged;
        
        #endregion
    
        #region ObjectState
        
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read, so assigning null just makes the next read produce a fresh
            // tracker.
            get { return _ChangeTracker ?? (_ChangeTracker = new ObjectChangeTracker()); }
            set { _ChangeTracker = value; }
        }
        private ObjectChangeTracker _ChangeTracker;
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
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
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    
        #region Association Fixup

        private void FixupNomina_Contratos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization so that references restored by the serializer are
            // left as received.
            if (IsDeserializing)
            {
                return;
            }
            
            if (e.NewItems != null)
            {
                foreach (Nomina_Contratos item in e.NewItems)
                {
                    item.Nomina_SubTipos_Cotizantes = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_Contratos item in e.OldItems)
                {
                    // A contract is cleared only if it still points here, so one already moved to
                    // another subtype keeps its new owner.
                    if (ReferenceEquals(item.Nomina_SubTipos_Cotizantes, this))
                    {
                        item.Nomina_SubTipos_Cotizantes = null;
                    }
                }
            }
        }

        #endregion
    
        #endregion

    }
}
