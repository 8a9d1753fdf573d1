/*
 * Holds one company's IdEmpresa and twenty Especial text values as a data-contract object that
 * raises PropertyChanged and updates its ObjectChangeTracker whenever a property actually changes
 * value. Each setter compares the new value with the stored field. When they differ, it goes
 * through OnPropertyChanged, which moves the state to Modified unless it is Added or Deleted. The
 * Empresas reference and IdEmpresa are kept in step: assigning Empresas runs FixupEmpresas to set
 * the back-reference and copy the id, and assigning a different IdEmpresa drops an Empresas that
 * no longer matches. The OnDeserializing and OnDeserialized callbacks set IsDeserializing around
 * deserialization, so this relinking is skipped while the serializer fills in members.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Empresas_FeEspeciales : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Key value, kept equal to Empresas.IdEmpresa whenever Empresas is assigned outside
        /// deserialization, through FixupEmpresas and the check in the setter below.
        /// </summary>
        private Int32 _IdEmpresa;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Int32 IdEmpresa
        {
            get
            {
                return _IdEmpresa;
            }
            set
            {
                // An equal value returns early, so no notification is raised and the tracker state
                // is left as it was.
                if (_IdEmpresa != value)
                {
                    // Skipped while deserializing, so an Empresas reference already restored by
                    // the serializer is not dropped when the stored id is applied.
                    if (!IsDeserializing)
                    {
                        if ((this.Empresas != null))
                        {
                            // A different id means the attached company no longer matches.
                            // Clearing it goes through the Empresas setter and FixupEmpresas,
                            // which also detaches this object from that company if it pointed
                            // here. Example: Empresas.IdEmpresa is 5 and IdEmpresa is set to 7, so
                            // Empresas becomes null and the id becomes 7.
                            if (Empresas.IdEmpresa != value)
                            {
                                this.Empresas = null;
                            }
                        }
                    }
                    _IdEmpresa = value;
                    OnPropertyChanged("IdEmpresa");
                }
            }
        }
        /// <summary>
        /// The twenty Especial properties below follow one pattern: a plain string field with no
        /// link to any other member.
        /// </summary>
        private String _Especial_01;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_01
        {
            get
            {
                return _Especial_01;
            }
            set
            {
                // String inequality compares contents, so assigning equal text, or null over null,
                // raises nothing and leaves the tracker state unchanged.
                if (_Especial_01 != value)
                {
                    _Especial_01 = value;
                    OnPropertyChanged("Especial_01");
                }
            }
        }
        private String _Especial_02;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_02
        {
            get
            {
                return _Especial_02;
            }
            set
            {
                if (_Especial_02 != value)
                {
                    _Especial_02 = value;
                    OnPropertyChanged("Especial_02");
                }
            }
        }
        private String _Especial_03;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_03
        {
            get
            {
                return _Especial_03;
            }
            set
            {
                if (_Especial_03 != value)
                {
                    _Especial_03 = value;
                    OnPropertyChanged("Especial_03");
                }
            }
        }
        private String _Especial_04;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_04
        {
            get
            {
                return _Especial_04;
            }
            set
            {
                if (_Especial_04 != value)
                {
                    _Especial_04 = value;
                    OnPropertyChanged("Especial_04");
                }
            }
        }
        private String _Especial_05;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_05
        {
            get
            {
                return _Especial_05;
            }
            set
            {
                if (_Especial_05 != value)
                {
                    _Especial_05 = value;
                    OnPropertyChanged("Especial_05");
                }
            }
        }
        private String _Especial_06;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_06
        {
            get
            {
                return _Especial_06;
            }
            set
            {
                if (_Especial_06 != value)
                {
                    _Especial_06 = value;
                    OnPropertyChanged("Especial_06");
                }
            }
        }
        private String _Especial_07;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_07
        {
            get
            {
                return _Especial_07;
            }
            set
            {
                if (_Especial_07 != value)
                {
                    _Especial_07 = value;
                    OnPropertyChanged("Especial_07");
                }
            }
        }
        private String _Especial_08;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_08
        {
            get
            {
                return _Especial_08;
            }
            set
            {
                if (_Especial_08 != value)
                {
                    _Especial_08 = value;
                    OnPropertyChanged("Especial_08");
                }
            }
        }
        private String _Especial_09;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_09
        {
            get
            {
                return _Especial_09;
            }
            set
            {
                if (_Especial_09 != value)
                {
                    _Especial_09 = value;
                    OnPropertyChanged("Especial_09");
                }
            }
        }
        private String _Especial_10;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_10
        {
            get
            {
                return _Especial_10;
            }
            set
            {
                if (_Especial_10 != value)
                {
                    _Especial_10 = value;
                    OnPropertyChanged("Especial_10");
                }
            }
        }
        private String _Especial_11;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_11
        {
            get
            {
                return _Especial_11;
            }
            set
            {
                if (_Especial_11 != value)
                {
                    _Especial_11 = value;
                    OnPropertyChanged("Especial_11");
                }
            }
        }
        private String _Especial_12;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_12
        {
            get
            {
                return _Especial_12;
            }
            set
            {
                if (_Especial_12 != value)
                {
                    _Especial_12 = value;
                    OnPropertyChanged("Especial_12");
                }
            }
        }
        private String _Especial_13;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_13
        {
            get
            {
                return _Especial_13;
            }
            set
            {
                if (_Especial_13 != value)
                {
                    _Especial_13 = value;
                    OnPropertyChanged("Especial_13");
                }
            }
        }
        private String _Especial_14;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_14
        {
            get
            {
                return _Especial_14;
            }
            set
            {
                if (_Especial_14 != value)
                {
                    _Especial_14 = value;
                    OnPropertyChanged("Especial_14");
                }
            }
        }
        private String _Especial_15;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_15
        {
            get
            {
                return _Especial_15;
            }
            set
            {
                if (_Especial_15 != value)
                {
                    _Especial_15 = value;
                    OnPropertyChanged("Especial_15");
                }
            }
        }
        private String _Especial_16;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_16
        {
            get
            {
                return _Especial_16;
            }
            set
            {
                if (_Especial_16 != value)
                {
                    _Especial_16 = value;
                    OnPropertyChanged("Especial_16");
                }
            }
        }
        private String _Especial_17;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_17
        {
            get
            {
                return _Especial_17;
            }
            set
            {
                if (_Especial_17 != value)
                {
                    _Especial_17 = value;
                    OnPropertyChanged("Especial_17");
                }
            }
        }
        private String _Especial_18;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_18
        {
            get
            {
                return _Especial_18;
            }
            set
            {
                if (_Especial_18 != value)
                {
                    _Especial_18 = value;
                    OnPropertyChanged("Especial_18");
                }
            }
        }
        private String _Especial_19;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_19
        {
            get
            {
                return _Especial_19;
            }
            set
            {
                if (_Especial_19 != value)
                {
                    _Especial_19 = value;
                    OnPropertyChanged("Especial_19");
                }
            }
        }
        private String _Especial_20;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public String Especial_20
        {
            get
            {
                return _Especial_20;
            }
            set
            {
                if (_Especial_20 != value)
                {
                    _Especial_20 = value;
                    OnPropertyChanged("Especial_20");
                }
            }
        }
        /// <summary>
        /// Reference to the owning company. When it is set outside deserialization, that object's
        /// Empresas_FeEspeciales is pointed back at this instance.
        /// </summary>
        private Empresas _Empresas;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Empresas Empresas
        {
            get
            {
                return _Empresas;
            }
            set
            {
                // Reference comparison: assigning the same instance again does nothing, even if
                // its values have changed, so neither the fixup nor the notification repeats.
                if (!ReferenceEquals(_Empresas, value))
                {
                    // The old reference is kept so FixupEmpresas can detach it after the field
                    // already holds the new one.
                    var previousValue = _Empresas;
                    _Empresas = value;
                    // Runs after the field is set, so that when the fixup copies
                    // Empresas.IdEmpresa into IdEmpresa, the IdEmpresa setter compares against the
                    // new company and keeps the link instead of clearing it.
                    FixupEmpresas(previousValue);
                    OnPropertyChanged("Empresas");
                }
            }
        }

        #region Estado
        /// <summary>
        /// Every setter calls this method. State moves to Modified only from states other than
        /// Added and Deleted, so a new object stays Added and a removed one stays Deleted. Each
        /// shown caller passes the property name explicitly, and CallerMemberName supplies it
        /// otherwise.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local means the null check and the call use the same
            // value, even if a handler is removed in between.
            var handler = _propertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region INotifyPropertyChanged Miembros

        /// <summary>
        /// Implemented explicitly, so subscribers must use an INotifyPropertyChanged reference.
        /// Handlers are stored in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking
        /// <summary>
        /// Created lazily by the getter. It is also a data member, so a deserialized tracker
        /// replaces it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        [DataMemberAttribute()]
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
            // Accepts null, and the next read then creates a fresh tracker.
            set
            {
                _changeTracker = value;
            }
        }

        /// <summary>
        /// Set only by the serialization callbacks below.
        /// </summary>
        private bool _IsDeserializing;

        /// <summary>
        /// Indica si está Deserializando el objeto para deshabilitar el ChangeTracking.
        /// </summary>
        protected bool IsDeserializing
        {
            get { return _IsDeserializing; }
            private set { _IsDeserializing = value; }
        }
        /// <summary>
        /// Called by the serializer before members are set, so the IdEmpresa setter and
        /// FixupEmpresas skip their relinking for the whole deserialization.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on at the end of deserialization, on the restored tracker or on
            // one the getter creates here.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps the one-to-one link consistent in both directions after Empresas changes.
        /// previousValue is the instance that was replaced and may be null.
        /// </summary>
        private void FixupEmpresas(Empresas previousValue)
        {
            // While deserializing, the serializer restores the references itself, so neither side
            // is touched here.
            if (IsDeserializing)
            {
                return;
            }
            // The old company is detached only if it still points at this instance, so a company
            // already linked to another Empresas_FeEspeciales is left alone.
            if (previousValue != null && ReferenceEquals(previousValue.Empresas_FeEspeciales, this))
            {
                previousValue.Empresas_FeEspeciales = null;
            }
            if (Empresas != null)
            {
                // Points the new company's back-reference at this instance. This method does not
                // change whatever object that company held before.
                Empresas.Empresas_FeEspeciales = this;
                // Copies the company id. Because Empresas already refers to this company, the
                // IdEmpresa setter keeps the link. Example: linking a company whose IdEmpresa is
                // 12 sets IdEmpresa to 12, and raises PropertyChanged for it only if it was
                // different.
                this.IdEmpresa = Empresas.IdEmpresa;
            }
        }

        #endregion

    }
}
