/*
 * A self-tracking, data-contract salary entity that names its contract two ways, by IdContrato and
 * by the Nomina_Contratos reference. Setters mark the tracker Modified and raise PropertyChanged.
 * Assigning the reference removes this salary from the previous contract's Nomina_Sueldos, adds it
 * to the new one's and copies the new contract's id. Assigning a different IdContrato drops a
 * reference whose id no longer matches. Both steps are suppressed while deserializing, and
 * tracking is enabled once deserialization ends.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [DataContract(IsReference = true)]
    public partial class Nomina_Sueldos: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdSueldo
        {
            get { return _IdSueldo; }
            set
            {
                // An equal value returns early, so it neither marks Modified nor drops the
                // reference.
                if (_IdSueldo != value)
                {
                    _IdSueldo = value;
                    OnPropertyChanged("IdSueldo");
                }
            }
        }
        private int _IdSueldo;
    
        [DataMember]
        public int IdContrato
        {
            get { return _IdContrato; }
            set
            {
                if (_IdContrato != value)
                {
                    // During deserialization the id and the reference arrive separately, so the
                    // order in which the serializer sets them cannot clear a reference it has
                    // already restored.
                    if (!IsDeserializing)
                    {
                        // Example: this salary references contract 7 and IdContrato is set to 9.
                        // Nomina_Contratos becomes null, and its fixup removes this salary from
                        // contract 7's Nomina_Sueldos. Then 9 is stored.
                        if (Nomina_Contratos != null && Nomina_Contratos.IdContrato != value)
                        {
                            Nomina_Contratos = null;
                        }
                    }
                    _IdContrato = value;
                    OnPropertyChanged("IdContrato");
                }
            }
        }
        private int _IdContrato;
    
        [DataMember]
        public System.DateTime FechaInicio
        {
            get { return _FechaInicio; }
            set
            {
                // DateTime != compares ticks only, so a value differing only in Kind is not
                // treated as a change.
                if (_FechaInicio != value)
                {
                    _FechaInicio = value;
                    OnPropertyChanged("FechaInicio");
                }
            }
        }
        private System.DateTime _FechaInicio;
    
        [DataMember]
        public Nullable<System.DateTime> FechaFin
        {
            get { return _FechaFin; }
            set
            {
                if (_FechaFin != value)
                {
                    _FechaFin = value;
                    OnPropertyChanged("FechaFin");
                }
            }
        }
        private Nullable<System.DateTime> _FechaFin;
    
        [DataMember]
        public decimal Sueldo
        {
            get { return _Sueldo; }
            set
            {
                // Decimal equality is numeric, so 1.0m and 1.00m count as equal and a change of
                // scale alone is ignored.
                if (_Sueldo != value)
                {
                    _Sueldo = value;
                    OnPropertyChanged("Sueldo");
                }
            }
        }
        private decimal _Sueldo;
    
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

        #endregion

    
        #region Navigation Properties
    
        [DataMember]
        public Nomina_Contratos Nomina_Contratos
        {
            get { return _Nomina_Contratos; }
            set
            {
                if (!ReferenceEquals(_Nomina_Contratos, value))
                {
                    // The old contract is kept for detaching. The field is overwritten first, so
                    // the fixup reads the new contract through the getter.
                    var previousValue = _Nomina_Contratos;
                    _Nomina_Contratos = value;
                    FixupNomina_Contratos(previousValue);
                    // Raised after the fixup, so the IdContrato notification from the fixup fires
                    // first and both members are consistent when this one fires.
                    OnPropertyChanged("Nomina_Contratos");
                }
            }
        }
        private Nomina_Contratos _Nomina_Contratos;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged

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
            get { return _ChangeTracker ?? (_ChangeTracker = new ObjectChangeTracker()); }
            set { _ChangeTracker = value; }
        }
        private ObjectChangeTracker _ChangeTracker;
    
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
    
        private void FixupNomina_Contratos(Nomina_Contratos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains guards the Remove, so this salary is detached only from a collection that
            // actually holds it.
            if (previousValue != null && previousValue.Nomina_Sueldos.Contains(this))
            {
                previousValue.Nomina_Sueldos.Remove(this);
            }
    
            if (Nomina_Contratos != null)
            {
                // Add is called without a Contains check. If a handler on that collection assigns
                // this contract back to this salary, the setter's ReferenceEquals check stops
                // there, because the field already holds it.
                Nomina_Contratos.Nomina_Sueldos.Add(this);
                // This goes through the IdContrato setter. Because the ids now match, for example
                // 12 and 12, the mismatch check keeps the reference and stores 12.
                IdContrato = Nomina_Contratos.IdContrato;
            }
        }

        #endregion
    
        #endregion

    }
}
