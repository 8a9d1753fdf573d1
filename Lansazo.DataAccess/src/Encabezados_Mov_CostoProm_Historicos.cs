/*
 * Holds a serializable historical snapshot of an average cost, with accumulated quantity and cost
 * over a cutoff date range, tied one-to-one by IdEncabMov to an Encabezados_Mov_CostoProm header.
 * Each property setter ignores unchanged values; otherwise it stores the value and calls
 * OnPropertyChanged, which marks the change tracker Modified unless it is Added or Deleted, then
 * raises PropertyChanged. Assigning the header reference runs a fixup that detaches the old
 * header's back-reference, points the new header at this object and copies its key. Changing
 * IdEncabMov to a key the attached header lacks drops that header. While data contract
 * deserialization runs, IsDeserializing suppresses both synchronizations, and change tracking is
 * switched on once it ends.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    
    [DataContract(IsReference=true)]
    public partial class Encabezados_Mov_CostoProm_Historicos : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Foreign key to the header, kept in step with _encabezados_Mov_CostoProm by the
        /// IdEncabMov setter and by FixupEncabezados_Mov_CostoProm.
        /// </summary>
        private int _idEncabMov;

        private decimal? _costoProm;

        private decimal? _cantAcum;

        private decimal? _costoAcum;

        private DateTime? _fechaCorteIni;

        /// <summary>
        /// Unlike the start of the range, the cutoff end is non-nullable, so it holds
        /// DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _fechaCorteFin;

        private bool _esTodo;

        private int? _orden;

        private Encabezados_Mov_CostoProm _encabezados_Mov_CostoProm;


        public Encabezados_Mov_CostoProm_Historicos()
        {
        }

        [DataMember]
        public int IdEncabMov
        {
            get
            {
                return _idEncabMov;
            }
            set
            {
                if (_idEncabMov != value)
                {
                    // Skipped while deserializing, because the key and the reference are each
                    // restored from the stream and must not undo each other.
                    if (!IsDeserializing)
                    {
                        // Example: with a header whose IdEncabMov is 5 attached, setting this key
                        // to 7 nulls the reference first, whose fixup clears the header's
                        // back-reference, and then stores 7.
                        if (Encabezados_Mov_CostoProm != null && Encabezados_Mov_CostoProm.IdEncabMov != value)
                        {
                            Encabezados_Mov_CostoProm = null;
                        }
                    }

                    _idEncabMov = value;
                    OnPropertyChanged("IdEncabMov");
                }
            }
        }

        [DataMember]
        public decimal? CostoProm
        {
            get
            {
                return _costoProm;
            }
            set
            {
                if (_costoProm != value)
                {
                    _costoProm = value;
                    OnPropertyChanged("CostoProm");
                }
            }
        }

        [DataMember]
        public decimal? CantAcum
        {
            get
            {
                return _cantAcum;
            }
            set
            {
                if (_cantAcum != value)
                {
                    _cantAcum = value;
                    OnPropertyChanged("CantAcum");
                }
            }
        }

        [DataMember]
        public decimal? CostoAcum
        {
            get
            {
                return _costoAcum;
            }
            set
            {
                if (_costoAcum != value)
                {
                    _costoAcum = value;
                    OnPropertyChanged("CostoAcum");
                }
            }
        }

        [DataMember]
        public DateTime? FechaCorteIni
        {
            get
            {
                return _fechaCorteIni;
            }
            set
            {
                if (_fechaCorteIni != value)
                {
                    _fechaCorteIni = value;
                    OnPropertyChanged("FechaCorteIni");
                }
            }
        }

        [DataMember]
        public DateTime FechaCorteFin
        {
            get
            {
                return _fechaCorteFin;
            }
            set
            {
                if (_fechaCorteFin != value)
                {
                    _fechaCorteFin = value;
                    OnPropertyChanged("FechaCorteFin");
                }
            }
        }

        [DataMember]
        public bool EsTodo
        {
            get
            {
                return _esTodo;
            }
            set
            {
                if (_esTodo != value)
                {
                    _esTodo = value;
                    OnPropertyChanged("EsTodo");
                }
            }
        }

        [DataMember]
        public int? Orden
        {
            get
            {
                return _orden;
            }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }

        [DataMember]
        public Encabezados_Mov_CostoProm Encabezados_Mov_CostoProm
        {
            get
            {
                return _encabezados_Mov_CostoProm;
            }
            set
            {
                // Compares by reference, so assigning a different instance with the same key still
                // runs the fixup.
                if (!ReferenceEquals(_encabezados_Mov_CostoProm, value))
                {
                    // The old header is captured before overwriting so the fixup can detach it.
                    var previousValue = _encabezados_Mov_CostoProm;
                    _encabezados_Mov_CostoProm = value;
                    FixupEncabezados_Mov_CostoProm(previousValue);
                    OnPropertyChanged("Encabezados_Mov_CostoProm");
                }
            }
        }


        #region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are preserved so a new or removed entity is not downgraded. Any
            // other state, including Unchanged, becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so handlers can only be attached through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily so callers and OnPropertyChanged always get a tracker, even when
                // serialization supplied none.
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
            // Goes through the getter, so a tracker is created here if none was deserialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        
        #region Association Fixup
    
        private void FixupEncabezados_Mov_CostoProm(Encabezados_Mov_CostoProm previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The old header's back-reference is cleared only if it still points at this object,
            // so a header already moved to another history is left alone.
            if (previousValue != null && ReferenceEquals(previousValue.Encabezados_Mov_CostoProm_Historicos, this))
            {
                previousValue.Encabezados_Mov_CostoProm_Historicos = null;
            }
    
            if (Encabezados_Mov_CostoProm != null)
            {
                Encabezados_Mov_CostoProm.Encabezados_Mov_CostoProm_Historicos = this;
                // Runs through the IdEncabMov setter. Since the keys now match, the header just
                // assigned is not dropped again.
                IdEncabMov = Encabezados_Mov_CostoProm.IdEncabMov;
            }
        }

        #endregion
    }
}
