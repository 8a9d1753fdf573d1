/*
 * Self-tracking record of average-cost figures tied to one movement header. It holds a header key,
 * running quantity and cost totals, an order number and a set of H_ values. Every setter acts only
 * on a real change and then goes through OnPropertyChanged, which raises the event and updates the
 * change tracker. Two navigation references are kept two-way by the Fixup methods. Assigning
 * Encabezados_Mov copies its key into IdEncabMov, and changing IdEncabMov to another key drops
 * that reference. While serialization callbacks hold IsDeserializing true, this key check and both
 * fixups are skipped, so the arriving graph is taken as it comes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so the back references between
    /// this object and its related objects are written as references instead of looping.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Encabezados_Mov_CostoProm: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdEncabMov
        {
            get { return _idEncabMov; }
            set
            {
                // Scalar setters all follow this shape: they compare with the stored value,
                // assign, then notify.
                if (_idEncabMov != value)
                {
                    if (!IsDeserializing)
                    {
                        // This keeps the key and the loaded header from disagreeing. For example,
                        // if the header has key 5 and 7 is assigned, the header reference is
                        // cleared first, which also clears its back reference through
                        // FixupEncabezados_Mov, and only then is 7 stored. This check is skipped
                        // during deserialization.
                        if (Encabezados_Mov != null && Encabezados_Mov.IdEncabMov != value)
                        {
                            Encabezados_Mov = null;
                        }
                    }
                    _idEncabMov = value;
                    OnPropertyChanged("IdEncabMov");
                }
            }
        }
        private int _idEncabMov;
    
        [DataMember]
        public Nullable<decimal> CostoProm
        {
            get { return _costoProm; }
            set
            {
                // The lifted != treats null and 0 as different, so replacing null with 0 still
                // raises a change and marks the record Modified.
                if (_costoProm != value)
                {
                    _costoProm = value;
                    OnPropertyChanged("CostoProm");
                }
            }
        }
        private Nullable<decimal> _costoProm;
    
        [DataMember]
        public Nullable<decimal> CantAcum
        {
            get { return _cantAcum; }
            set
            {
                if (_cantAcum != value)
                {
                    _cantAcum = value;
                    OnPropertyChanged("CantAcum");
                }
            }
        }
        private Nullable<decimal> _cantAcum;
    
        [DataMember]
        public Nullable<decimal> CostoAcum
        {
            get { return _costoAcum; }
            set
            {
                if (_costoAcum != value)
                {
                    _costoAcum = value;
                    OnPropertyChanged("CostoAcum");
                }
            }
        }
        private Nullable<decimal> _costoAcum;
    
        [DataMember]
        public Nullable<int> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<int> _orden;
    
        /// <summary>
        /// The H_ values, like the other scalars here, are independent fields. Only IdEncabMov and
        /// the two navigation properties have side effects on other members.
        /// </summary>
        [DataMember]
        public Nullable<int> H_IdInventario
        {
            get { return _h_IdInventario; }
            set
            {
                if (_h_IdInventario != value)
                {
                    _h_IdInventario = value;
                    OnPropertyChanged("H_IdInventario");
                }
            }
        }
        private Nullable<int> _h_IdInventario;
    
        [DataMember]
        public Nullable<decimal> H_Cantidad
        {
            get { return _h_Cantidad; }
            set
            {
                if (_h_Cantidad != value)
                {
                    _h_Cantidad = value;
                    OnPropertyChanged("H_Cantidad");
                }
            }
        }
        private Nullable<decimal> _h_Cantidad;
    
        [DataMember]
        public Nullable<decimal> H_FactorCantidad
        {
            get { return _h_FactorCantidad; }
            set
            {
                if (_h_FactorCantidad != value)
                {
                    _h_FactorCantidad = value;
                    OnPropertyChanged("H_FactorCantidad");
                }
            }
        }
        private Nullable<decimal> _h_FactorCantidad;
    
        [DataMember]
        public Nullable<short> H_FactorMovim
        {
            get { return _h_FactorMovim; }
            set
            {
                if (_h_FactorMovim != value)
                {
                    _h_FactorMovim = value;
                    OnPropertyChanged("H_FactorMovim");
                }
            }
        }
        private Nullable<short> _h_FactorMovim;
    
        [DataMember]
        public Nullable<decimal> H_ValorUnitario
        {
            get { return _h_ValorUnitario; }
            set
            {
                if (_h_ValorUnitario != value)
                {
                    _h_ValorUnitario = value;
                    OnPropertyChanged("H_ValorUnitario");
                }
            }
        }
        private Nullable<decimal> _h_ValorUnitario;
    
        [DataMember]
        public Nullable<decimal> H_Dcto
        {
            get { return _h_Dcto; }
            set
            {
                if (_h_Dcto != value)
                {
                    _h_Dcto = value;
                    OnPropertyChanged("H_Dcto");
                }
            }
        }
        private Nullable<decimal> _h_Dcto;
    
        [DataMember]
        public Nullable<decimal> H_CostoPromValor
        {
            get { return _h_CostoPromValor; }
            set
            {
                if (_h_CostoPromValor != value)
                {
                    _h_CostoPromValor = value;
                    OnPropertyChanged("H_CostoPromValor");
                }
            }
        }
        private Nullable<decimal> _h_CostoPromValor;
    
        [DataMember]
        public Nullable<bool> H_EsAnulado
        {
            get { return _h_EsAnulado; }
            set
            {
                if (_h_EsAnulado != value)
                {
                    _h_EsAnulado = value;
                    OnPropertyChanged("H_EsAnulado");
                }
            }
        }
        private Nullable<bool> _h_EsAnulado;
    
        [DataMember]
        public Nullable<short> H_CostoPromTipo
        {
            get { return _h_CostoPromTipo; }
            set
            {
                if (_h_CostoPromTipo != value)
                {
                    _h_CostoPromTipo = value;
                    OnPropertyChanged("H_CostoPromTipo");
                }
            }
        }
        private Nullable<short> _h_CostoPromTipo;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public Encabezados_Mov_CostoProm_Historicos Encabezados_Mov_CostoProm_Historicos
        {
            get
            {
                return _encabezados_Mov_CostoProm_Historicos;
            }
            set
            {
                // The comparison is by reference, so assigning a different instance that happens
                // to be equal still counts as a change.
                if (!ReferenceEquals(_encabezados_Mov_CostoProm_Historicos, value))
                {
                    // The old value is captured before it is overwritten so the fixup can detach
                    // it.
                    var previousValue = _encabezados_Mov_CostoProm_Historicos;
                    _encabezados_Mov_CostoProm_Historicos = value;
                    // The fixup runs before notification, so handlers already see both sides
                    // linked.
                    FixupEncabezados_Mov_CostoProm_Historicos(previousValue);
                    OnPropertyChanged("Encabezados_Mov_CostoProm_Historicos");
                }
            }
        }
        private Encabezados_Mov_CostoProm_Historicos _encabezados_Mov_CostoProm_Historicos;
    
        [DataMember]
        public Encabezados_Mov Encabezados_Mov
        {
            get
            {
                return _encabezados_Mov;
            }
            set
            {
                if (!ReferenceEquals(_encabezados_Mov, value))
                {
                    var previousValue = _encabezados_Mov;
                    _encabezados_Mov = value;
                    FixupEncabezados_Mov(previousValue);
                    OnPropertyChanged("Encabezados_Mov");
                }
            }
        }
        private Encabezados_Mov _encabezados_Mov;

        #endregion

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Any property change marks an unchanged record as Modified. Added stays Added, so a
            // new record is still inserted rather than updated, and Deleted stays Deleted. This
            // runs even when nobody listens to PropertyChanged.
            if(ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Modified && ChangeTracker.State != EntityStateLocal.Deleted) ChangeTracker.State = EntityStateLocal.Modified;
            // The event fires only after the tracker state is updated, so handlers reading
            // ChangeTracker see Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so code must go through INotifyPropertyChanged to
        /// subscribe. Handlers live in a private event that is not a DataMember and is therefore
        /// not serialized.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #region ChangeTracking

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                ObjectChangeTracker objectchangetracker = this._objectChangeTracker;
                // The tracker is created lazily on first read, so OnPropertyChanged never sees
                // null. If null is set through the setter, the next read creates a fresh tracker.
                return objectchangetracker ?? (this._objectChangeTracker = new ObjectChangeTracker());
            }
            set
            {
                _objectChangeTracker = value;
            }
        }
        private ObjectChangeTracker _objectChangeTracker;
    
    
        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks.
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
            // Tracking is switched on for the rebuilt object. If no tracker arrived in the data,
            // the getter creates one here.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    	
        private void FixupEncabezados_Mov_CostoProm_Historicos(Encabezados_Mov_CostoProm_Historicos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            // The previous related object is detached only if it still points at this one. That
            // way an object that has already been relinked elsewhere is left alone.
            if (previousValue != null && ReferenceEquals(previousValue.Encabezados_Mov_CostoProm, this))
            {
                previousValue.Encabezados_Mov_CostoProm = null;
            }
            if (this.Encabezados_Mov_CostoProm_Historicos != null)
            {
                // If the counterpart's setter assigns this object back, the ReferenceEquals check
                // in this class's setter stops the exchange there.
                this.Encabezados_Mov_CostoProm_Historicos.Encabezados_Mov_CostoProm = this;
            }
        }
        
        private void FixupEncabezados_Mov(Encabezados_Mov previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            // As with the history link, the old header is only unlinked when its reference still
            // targets this record.
            if (previousValue != null && ReferenceEquals(previousValue.Encabezados_Mov_CostoProm, this))
            {
                previousValue.Encabezados_Mov_CostoProm = null;
            }
            if (this.Encabezados_Mov != null)
            {
                this.Encabezados_Mov.Encabezados_Mov_CostoProm = this;
                // The header's key is copied so the scalar key follows the reference. For example,
                // with a header key of 12 and IdEncabMov at 0, the key becomes 12. Because the
                // setter then finds Encabezados_Mov.IdEncabMov equal to the new value, it keeps
                // the link instead of clearing it.
                this.IdEncabMov = this.Encabezados_Mov.IdEncabMov;
            }
        }

        #endregion
    }
}
