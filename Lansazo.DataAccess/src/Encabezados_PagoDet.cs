/*
 * Holds one payment detail line that links to one Encabezados record and one
 * Encabezados_PagoDet_FormasPago record, and can be sent through DataContract serialization. Each
 * property setter ignores a value equal to the current one, stores a new one and calls
 * OnPropertyChanged, which marks ChangeTracker as Modified and raises PropertyChanged. Assigning a
 * navigation reference runs a fixup that moves this object between the related objects'
 * Encabezados_PagoDet collections and copies the related key into the matching foreign-key
 * property. Assigning a foreign key that disagrees with the loaded reference clears that
 * reference. While deserialization runs, IsDeserializing switches off the fixups and the reference
 * clearing.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices; // Needed for OnPropertyChanged attribute
    
    
    [DataContract(IsReference = true)]
    public partial class Encabezados_PagoDet : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdPago
        {
            get { return _idPago; }
            set
            {
                if (_idPago != value)
                {
                    _idPago = value;
                    OnPropertyChanged("IdPago");
                }
            }
        }
        private int _idPago;
    
        [DataMember]
        public int IdEncab
        {
            get { return _idEncab; }
            set
            {
                if (_idEncab != value)
                {
                    // The check is skipped during deserialization because the key and the
                    // reference can arrive in either order there.
                    if (!IsDeserializing)
                    {
                        // If the key no longer matches the loaded parent, the reference is dropped
                        // so key and reference never disagree: with Encabezados.IdEncab at 5,
                        // setting IdEncab to 7 nulls Encabezados, and FixupEncabezados removes
                        // this object from that parent's collection before _idEncab becomes 7.
                        if (Encabezados != null && Encabezados.IdEncab != value)
                        {
                            Encabezados = null;
                        }
                    }
                    _idEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        private int _idEncab;
    
        [DataMember]
        public string NumDoc
        {
            get { return _numDoc; }
            set
            {
                // String != compares contents, so assigning an equal string raises no notification
                // and does not mark the entity Modified.
                if (_numDoc != value)
                {
                    _numDoc = value;
                    OnPropertyChanged("NumDoc");
                }
            }
        }
        private string _numDoc;
    
        [DataMember]
        public Nullable<decimal> ValorPago
        {
            get { return _valorPago; }
            set
            {
                // The lifted != on Nullable treats two nulls as equal and null versus a number as
                // different, so only real changes are tracked.
                if (_valorPago != value)
                {
                    _valorPago = value;
                    OnPropertyChanged("ValorPago");
                }
            }
        }
        private Nullable<decimal> _valorPago;
    
        [DataMember]
        public Nullable<System.DateTime> FechaPago
        {
            get { return _fechaPago; }
            set
            {
                if (_fechaPago != value)
                {
                    _fechaPago = value;
                    OnPropertyChanged("FechaPago");
                }
            }
        }
        private Nullable<System.DateTime> _fechaPago;
    
        [DataMember]
        public int IdFormaPago
        {
            get { return _idFormaPago; }
            set
            {
                if (_idFormaPago != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as IdEncab: a key that differs from the loaded payment form's
                        // IdFormaPago clears the reference, which detaches this object from that
                        // form's collection.
                        if (Encabezados_PagoDet_FormasPago != null && Encabezados_PagoDet_FormasPago.IdFormaPago != value)
                        {
                            Encabezados_PagoDet_FormasPago = null;
                        }
                    }
                    _idFormaPago = value;
                    OnPropertyChanged("IdFormaPago");
                }
            }
        }
        private int _idFormaPago;
    
        [DataMember]
        public decimal ValorIVA
        {
            get { return _valorIVA; }
            set
            {
                if (_valorIVA != value)
                {
                    _valorIVA = value;
                    OnPropertyChanged("ValorIVA");
                }
            }
        }
        private decimal _valorIVA;
    
        [DataMember]
        public Nullable<short> FactorSuma
        {
            get { return _factorSuma; }
            set
            {
                if (_factorSuma != value)
                {
                    _factorSuma = value;
                    OnPropertyChanged("FactorSuma");
                }
            }
        }
        private Nullable<short> _factorSuma;
    
        [DataMember]
        public Nullable<decimal> CantidadPuntos
        {
            get { return _cantidadPuntos; }
            set
            {
                if (_cantidadPuntos != value)
                {
                    _cantidadPuntos = value;
                    OnPropertyChanged("CantidadPuntos");
                }
            }
        }
        private Nullable<decimal> _cantidadPuntos;
    
        [DataMember]
        public decimal ValorImptoConsumo
        {
            get { return _valorImptoConsumo; }
            set
            {
                if (_valorImptoConsumo != value)
                {
                    _valorImptoConsumo = value;
                    OnPropertyChanged("ValorImptoConsumo");
                }
            }
        }
        private decimal _valorImptoConsumo;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public Encabezados_PagoDet_FormasPago Encabezados_PagoDet_FormasPago
        {
            get { return _encabezados_PagoDet_FormasPago; }
            set
            {
                // Identity is compared rather than equality, so a different instance carrying the
                // same data still counts as a change and is reattached.
                if (!ReferenceEquals(_encabezados_PagoDet_FormasPago, value))
                {
                    // The old value is captured before the field is overwritten so the fixup can
                    // remove this object from the old parent's collection.
                    var previousValue = _encabezados_PagoDet_FormasPago;
                    _encabezados_PagoDet_FormasPago = value;
                    // The fixup runs before the notification, so listeners already see the updated
                    // collections and IdFormaPago.
                    FixupEncabezados_PagoDet_FormasPago(previousValue);
                    OnPropertyChanged("Encabezados_PagoDet_FormasPago");
                }
            }
        }
        private Encabezados_PagoDet_FormasPago _encabezados_PagoDet_FormasPago;
    
        [DataMember]
        public Encabezados Encabezados
        {
            get { return _encabezados; }
            set
            {
                if (!ReferenceEquals(_encabezados, value))
                {
                    var previousValue = _encabezados;
                    _encabezados = value;
                    FixupEncabezados(previousValue);
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private Encabezados _encabezados;

        #endregion
    
        #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// Unchanged or Modified becomes Modified, while Added and Deleted are kept so that editing
        /// a new or deleted row does not turn it into an update.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged == null) return;
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Implemented explicitly, so the event can only be subscribed through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        #endregion
    
        #region ObjectChangeTracker
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily so OnPropertyChanged never meets a null tracker; assigning null
                // through the setter makes the next read create a fresh one.
                if (_changeTracker == null)
                    _changeTracker = new ObjectChangeTracker();
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
        #endregion
        #endregion
    
        #region Association Fixup
    
        private void FixupEncabezados_PagoDet_FormasPago(Encabezados_PagoDet_FormasPago previousValue)
        {
            // During deserialization the collections and keys come from the serialized data, so
            // altering them here would interfere with the graph being rebuilt.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means an old parent that no longer lists this object is left
            // untouched.
            if (previousValue != null && previousValue.Encabezados_PagoDet.Contains(this))
            {
                previousValue.Encabezados_PagoDet.Remove(this);
            }
            if (Encabezados_PagoDet_FormasPago != null)
            {
                Encabezados_PagoDet_FormasPago.Encabezados_PagoDet.Add(this);
                // Copying the key goes through the IdFormaPago setter, which sees a matching key
                // and keeps the reference, so there is no loop.
                IdFormaPago = Encabezados_PagoDet_FormasPago.IdFormaPago;
            }
        }

        private void FixupEncabezados(Encabezados previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Encabezados_PagoDet.Contains(this))
            {
                previousValue.Encabezados_PagoDet.Remove(this);
            }
            if (Encabezados != null)
            {
                Encabezados.Encabezados_PagoDet.Add(this);
                // As with the payment form, the copied IdEncab matches the new parent, so the
                // setter does not clear Encabezados again.
                IdEncab = Encabezados.IdEncab;
            }
        }
        #endregion
    
        #region Deserialization Method
    
        /// <summary>
        /// Called before any member is set, so every setter run by the serializer sees
        /// IsDeserializing as true.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            _isDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Called after all members are set, so fixups and key checks apply again and later
            // edits are recorded by the tracker.
            _isDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Subclasses can read the flag but not set it; only the two serialization callbacks change
        /// it, by writing the backing field directly.
        /// </summary>
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
        private bool _isDeserializing;
        #endregion

    }
    
}
