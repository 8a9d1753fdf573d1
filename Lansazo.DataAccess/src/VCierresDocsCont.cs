/*
 * Holds one set of closing-document accounting values as a data-contract object that tracks its
 * own edits. The values are the ids, debit and credit, the IFRS and non-GAAP flags, the account id
 * and two text fields. A property setter skips any value equal to the stored one. Otherwise it
 * stores the value and calls OnPropertyChanged, which moves ChangeTracker.State to Changed unless
 * the state is New or Replaced, and then raises PropertyChanged. The tracker is created on first
 * access, and the deserialization callbacks toggle IsDeserializing and switch tracking on once the
 * object is filled.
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
    public partial class VCierresDocsCont : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the data members. In this class they are written only through the
        /// property setters, so every change passes the equality check and the notification.
        /// </summary>
        private int _iDEncabCierre;
        private int _ideEncab;
        private int _ideEncabCont;
        private decimal _h_Debito;
        private decimal _h_Credito;
        private bool _h_EsIFRS;
        private bool _h_EsNotGAAP;
        private int _h_IDCuenta;
        private string _descripDoc;
        private string _cuenta;
        /// <summary>
        /// Created lazily by the ChangeTracker getter. If the setter assigns null, the next read
        /// creates a fresh tracker.
        /// </summary>
        private ObjectChangeTracker _objectChangeTracker;
        /// <summary>
        /// Set only by the serialization callbacks and read only through the protected
        /// IsDeserializing getter.
        /// </summary>
        private bool _isDeserializing;

        #region Constructores y eventos
        public VCierresDocsCont() { }
        #endregion Constructores y eventos

        #region Propiedades

        /// <summary>
        ///  El Id del cabezado del cierre (tb dcp, tb cpt)
        /// </summary>
        [DataMember]
        public int IdEncabCierre
        {
            get { return _iDEncabCierre; }
            set
            {
                // Returning early on an equal value means reassigning the same id neither touches
                // the tracked state nor raises PropertyChanged.
                if (Equals(value, _iDEncabCierre))
                    return;
                _iDEncabCierre = value;
                OnPropertyChanged(nameof(IdEncabCierre));
            }
        }

        /// <summary>
        /// Id del encabezado del documento 
        /// </summary>
        [DataMember]
        public int IdEncab
        {
            get { return _ideEncab; }
            set
            {
                if (Equals(value, _ideEncab))
                    return;
                _ideEncab = value;
                OnPropertyChanged(nameof(IdEncab));
            }
        }

        /// <summary>
        /// El Id del encabezado del contable 
        /// </summary>
        [DataMember]
        public int IdEncabCont
        {
            get { return _ideEncabCont; }
            set
            {
                if (Equals(value, _ideEncabCont))
                    return;
                _ideEncabCont = value;
                OnPropertyChanged(nameof(IdEncabCont));
            }
        }

        [DataMember]
        public decimal H_Debito
        {
            get { return _h_Debito; }
            set
            {
                // Equals on decimals compares numeric value, so changing 10.0m to 10.00m counts as
                // no change and is skipped.
                if (Equals(value, _h_Debito))
                    return;
                _h_Debito = value;
                OnPropertyChanged(nameof(H_Debito));
            }
        }

        [DataMember]
        public decimal H_Credito
        {
            get { return _h_Credito; }
            set
            {
                if (Equals(value, _h_Credito))
                    return;
                _h_Credito = value;
                OnPropertyChanged(nameof(H_Credito));
            }
        }

        [DataMember]
        public bool H_EsIFRS
        {
            get { return _h_EsIFRS; }
            set
            {
                if (Equals(value, _h_EsIFRS))
                    return;
                _h_EsIFRS = value;
                OnPropertyChanged(nameof(H_EsIFRS));
            }
        }

        [DataMember]
        public bool H_EsNotGAAP
        {
            get { return _h_EsNotGAAP; }
            set
            {
                // Setting false on a fresh object is skipped, because the field already defaults
                // to false.
                if (Equals(value, _h_EsNotGAAP))
                    return;
                _h_EsNotGAAP = value;
                OnPropertyChanged(nameof(H_EsNotGAAP));
            }
        }

        [DataMember]
        public int H_IdCuenta
        {
            get { return _h_IDCuenta; }
            set
            {
                if (Equals(value, _h_IDCuenta))
                    return;
                _h_IDCuenta = value;
                OnPropertyChanged(nameof(H_IdCuenta));
            }
        }

        [DataMember]
        public string DescripDoc
        {
            get { return _descripDoc; }
            set
            {
                // String equality is ordinal and null-aware. Null to null is skipped, but null to
                // an empty string counts as a change.
                if (Equals(value, _descripDoc))
                    return;
                _descripDoc = value;
                OnPropertyChanged(nameof(DescripDoc));
            }
        }

        [DataMember]
        public string Cuenta
        {
            get { return _cuenta; }
            set
            {
                if (Equals(value, _cuenta))
                    return;
                _cuenta = value;
                OnPropertyChanged(nameof(Cuenta));
            }
        }

        #endregion Propiedades
        #region Notificacion de cambios


        /// <summary>
        /// The state is updated before any handler runs, so subscribers already see Changed, and it
        /// is updated even when nobody is subscribed. New and Replaced are left untouched; for
        /// example, editing an object whose state is New leaves it New.
        /// </summary>
        protected void OnPropertyChanged(
            [global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Only record if not replaced and also not new
            if (!(EntityStateLocal.New.Equals(ChangeTracker.State)
                  || EntityStateLocal.Replaced.Equals(ChangeTracker.State)))
                ChangeTracker.State = EntityStateLocal.Changed;

            // Copying the delegate to a local keeps a handler removed on another thread, between
            // the null check and the call, from causing a null invocation.
            var handler = _propertyChanged;
            if (handler == null) return;

            var arguments = new PropertyChangedEventArgs(propertyName);
            handler(this, arguments);
        }

        /// <summary>
        /// Explicit interface implementation, so callers must go through INotifyPropertyChanged to
        /// subscribe. The handlers live in the private _propertyChanged event.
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
        /// Serialized with the object, so the recorded state travels with it. The getter never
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
        /// Runs before the serializer assigns the data members.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// Runs after all members are assigned. It clears the flag and enables tracking, creating a
        /// tracker through the getter if none was deserialized.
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
