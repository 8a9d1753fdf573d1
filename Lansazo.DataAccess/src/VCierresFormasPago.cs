/*
 * Holds one payment entry of a closing as a data-contract object that records its own edits. The
 * entry is made up of ids, the optional BilletePeso and BilleteCant, the paid amount, IVA and the
 * payment method name. A setter ignores any value equal to the stored one. Any other value is
 * stored and passed to OnPropertyChanged, which marks the lazily created ChangeTracker as Changed
 * unless its state is New or Replaced, and then notifies subscribers. The serialization callbacks
 * raise and clear IsDeserializing and enable tracking once members are filled.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Esta clase es un objeto no replicado utilizado por el DataPortal  
    /// que representa estados que no son replicados en el servidor  
    /// </summary>
    [DataContract(IsReference = true)]
    public class VCierresFormasPago : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields, written only by the matching property setters so that every change is
        /// tracked and notified.
        /// </summary>
        private int _iDPago;
        private int _ideEncabCierre;
        private int _ideFormaPago;
        /// <summary>
        /// Nullable, so "no value" is kept apart from 0. The property names drop the ID prefix that
        /// the field names carry.
        /// </summary>
        private int? _iDBilletePeso;

        private int? _iDBilleteCant;
        private decimal _valorPago;
        private decimal _valorIVA;
        private string _nomFormaPago;
        private ObjectChangeTracker _objectChangeTracker;
        private bool _isDeserializing;

        #region Constructores y eventos
        public VCierresFormasPago() { }
        #endregion Constructores y eventos

        #region Propiedades

        [DataMember]
        public int IdPago
        {
            get { return _iDPago; }
            set
            {
                // An equal id returns early, leaving both the tracked state and subscribers
                // untouched.
                if (Equals(value, _iDPago))
                    return;
                _iDPago = value;
                OnPropertyChanged(nameof(IdPago));
            }
        }


        [DataMember]
        public int IdEncabCierre
        {
            get { return _ideEncabCierre; }
            set
            {
                if (Equals(value, _ideEncabCierre))
                    return;
                _ideEncabCierre = value;
                OnPropertyChanged(nameof(IdEncabCierre));
            }
        }

        [DataMember]
        public int IdFormaPago
        {
            get { return _ideFormaPago; }
            set
            {
                if (Equals(value, _ideFormaPago))
                    return;
                _ideFormaPago = value;
                OnPropertyChanged(nameof(IdFormaPago));
            }
        }
        [DataMember]
        public int? BilletePeso
        {
            get { return _iDBilletePeso; }
            set
            {
                // The nullable comparison goes through object.Equals, so null to null is skipped,
                // while null to 0 counts as a change and notifies.
                if (Equals(value, _iDBilletePeso))
                    return;
                _iDBilletePeso = value;
                OnPropertyChanged(nameof(BilletePeso));
            }
        }

        [DataMember]
        public int? BilleteCant
        {
            get { return _iDBilleteCant; }
            set
            {
                if (Equals(value, _iDBilleteCant))
                    return;
                _iDBilleteCant = value;
                OnPropertyChanged(nameof(BilleteCant));
            }
        }

        [DataMember]
        public decimal ValorPago
        {
            get { return _valorPago; }
            set
            {
                // Decimal equality ignores scale, so 5.0m to 5.00m is skipped.
                if (Equals(value, _valorPago))
                    return;
                _valorPago = value;
                OnPropertyChanged(nameof(ValorPago));
            }
        }

        [DataMember]
        public decimal ValorIVA
        {
            get { return _valorIVA; }
            set
            {
                if (Equals(value, _valorIVA))
                    return;
                _valorIVA = value;
                OnPropertyChanged(nameof(ValorIVA));
            }
        }

        [DataMember]
        public string NomFormaPago
        {
            get { return _nomFormaPago; }
            set
            {
                // Ordinal, null-aware string comparison: null to an empty string counts as a
                // change.
                if (Equals(value, _nomFormaPago))
                    return;
                _nomFormaPago = value;
                OnPropertyChanged(nameof(NomFormaPago));
            }
        }

        #endregion Propiedades
        #region Notificacion de cambios


        /// <summary>
        /// Reading ChangeTracker here creates the tracker on the first edit of a fresh object. Its
        /// state moves to Changed before handlers run, so subscribers see the new state. Objects in
        /// the New or Replaced state keep that state through any number of edits.
        /// </summary>
        protected void OnPropertyChanged(
            [global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Only record if not replaced and also not new
            if (!(EntityStateLocal.New.Equals(ChangeTracker.State)
                  || EntityStateLocal.Replaced.Equals(ChangeTracker.State)))
                ChangeTracker.State = EntityStateLocal.Changed;

            // The local copy keeps a concurrent unsubscribe between the check and the call from
            // causing a null invocation.
            var handler = _propertyChanged;
            if (handler == null) return;

            var arguments = new PropertyChangedEventArgs(propertyName);
            handler(this, arguments);
        }

        /// <summary>
        /// Subscribing requires a reference typed as INotifyPropertyChanged, because the event is
        /// implemented explicitly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion Notificacion de cambios

        #region Change Tracking

        /// <summary>
        /// Part of the data contract, so the state travels with the object. The getter never
        /// returns null.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get { return _objectChangeTracker ?? (_objectChangeTracker = new ObjectChangeTracker()); }
            set { _objectChangeTracker = value; }
        }
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
        /// <summary>
        /// Runs before the serializer assigns any member.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// Runs after all members are assigned. It clears the flag and sets ChangeTrackingEnabled,
        /// creating a tracker first if none came with the data.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion Change Tracking
    }
}
