namespace Lansazo.DataAccess
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Inventarios_ActivosFijos_MovContable: IObjectWithEstate, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMember()]
        public int IdMovCont
        {
            get
            {
                return _IdMovCont;
            }
            set
            {
                if (_IdMovCont != value)
                {
                    _IdMovCont = value;
                    OnPropertyChanged("IdMovCont");
                }
            }
        }
        private int _IdMovCont;
    
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<int> IdInventario
        {
            get
            {
                return _IdInventario;
            }
            set
            {
                if (_IdInventario != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Inventarios != null && Inventarios.IdInventario != value)
                        {
                            Inventarios = null;
                        }
                    }
                    _IdInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        private global::System.Nullable<int> _IdInventario;
    
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<int> IdEncabCont
        {
            get
            {
                return _IdEncabCont;
            }
            set
            {
                if (_IdEncabCont != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Encabezados_Cont != null && Encabezados_Cont.IdEncabCont != value)
                        {
                            Encabezados_Cont = null;
                        }
                    }
                    _IdEncabCont = value;
                    OnPropertyChanged("IdEncabCont");
                }
            }
        }
        private global::System.Nullable<int> _IdEncabCont;
    
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<int> IdAgrup
        {
            get
            {
                return _IdAgrup;
            }
            set
            {
                if (_IdAgrup != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Inventarios_ActivosFijos_MovContable2 != null && Inventarios_ActivosFijos_MovContable2.IdMovCont != value)
                        {
                            Inventarios_ActivosFijos_MovContable2 = null;
                        }
                    }
                    _IdAgrup = value;
                    OnPropertyChanged("IdAgrup");
                }
            }
        }
        private global::System.Nullable<int> _IdAgrup;

        #endregion

        #region Navigation Properties
    
        [global::System.Runtime.Serialization.DataMember()]
        public Encabezados_Cont Encabezados_Cont
        {
            get
            {
                return _Encabezados_Cont;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Cont, value))
                {
                    var previousValue = _Encabezados_Cont;
                    _Encabezados_Cont = value;
                    Fixup_Encabezados_Cont(previousValue);
                    OnPropertyChanged("Encabezados_Cont");
                }
            }
        }
        private Encabezados_Cont _Encabezados_Cont;
    
        [global::System.Runtime.Serialization.DataMember()]
        public Inventarios_ActivosFijos_MovContable Inventarios_ActivosFijos_MovContable2
        {
            get
            {
                return _Inventarios_ActivosFijos_MovContable2;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_ActivosFijos_MovContable2, value))
                {
                    var previousValue = _Inventarios_ActivosFijos_MovContable2;
                    _Inventarios_ActivosFijos_MovContable2 = value;
                    Fixup_Inventarios_ActivosFijos_MovContable2(previousValue);
                    OnPropertyChanged("Inventarios_ActivosFijos_MovContable2");
                }
            }
        }
        private Inventarios_ActivosFijos_MovContable _Inventarios_ActivosFijos_MovContable2;
    
        [global::System.Runtime.Serialization.DataMember()]
        public Inventarios Inventarios
        {
            get
            {
                return _Inventarios;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios, value))
                {
                    var previousValue = _Inventarios;
                    _Inventarios = value;
                    Fixup_Inventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _Inventarios;
    
        [global::System.Runtime.Serialization.DataMember()]
        public TrackableCollection<Inventarios_ActivosFijos_Cruces> Inventarios_ActivosFijos_Cruces
        {
            get
            {
                if (_Inventarios_ActivosFijos_Cruces == null)
                {
                    _Inventarios_ActivosFijos_Cruces = new TrackableCollection<Inventarios_ActivosFijos_Cruces>();
                    _Inventarios_ActivosFijos_Cruces.CollectionChanged += FixupInventarios_ActivosFijos_Cruces;
                }
                return _Inventarios_ActivosFijos_Cruces;
            }
            set
            {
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
        private TrackableCollection<Inventarios_ActivosFijos_Cruces> _Inventarios_ActivosFijos_Cruces;
    
        [global::System.Runtime.Serialization.DataMember()]
        public TrackableCollection<Inventarios_ActivosFijos_MovContable> Inventarios_ActivosFijos_MovContable1
        {
            get
            {
                if (_Inventarios_ActivosFijos_MovContable1 == null)
                {
                    _Inventarios_ActivosFijos_MovContable1 = new TrackableCollection<Inventarios_ActivosFijos_MovContable>();
                    _Inventarios_ActivosFijos_MovContable1.CollectionChanged += FixupInventarios_ActivosFijos_MovContable1;
                }
                return _Inventarios_ActivosFijos_MovContable1;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_ActivosFijos_MovContable1, value))
                {
                    if (_Inventarios_ActivosFijos_MovContable1 != null)
                    {
                        _Inventarios_ActivosFijos_MovContable1.CollectionChanged -= FixupInventarios_ActivosFijos_MovContable1;
                    }
                    _Inventarios_ActivosFijos_MovContable1 = value;
                    if (_Inventarios_ActivosFijos_MovContable1 != null)
                    {
                        _Inventarios_ActivosFijos_MovContable1.CollectionChanged += FixupInventarios_ActivosFijos_MovContable1;
                    }
                    OnPropertyChanged("Inventarios_ActivosFijos_MovContable1");
                }
            }
        }
        private TrackableCollection<Inventarios_ActivosFijos_MovContable> _Inventarios_ActivosFijos_MovContable1;

        #endregion


        #region ChangeTracking
    
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            set
            {
                _changeTracker = value;
            }
        }
        
        protected bool IsDeserializing { get; private set; }
    
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup
    
        private void Fixup_Encabezados_Cont(Encabezados_Cont previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Inventarios_ActivosFijos_MovContable.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos_MovContable.Remove(this);
            }
    
            if (Encabezados_Cont != null)
            {
                Encabezados_Cont.Inventarios_ActivosFijos_MovContable.Add(this);
                IdEncabCont = Encabezados_Cont.IdEncabCont;
            }
            else if (!skipKeys)
            {
                IdEncabCont = null;
            }
        }
    
        private void Fixup_Inventarios_ActivosFijos_MovContable2(Inventarios_ActivosFijos_MovContable previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Inventarios_ActivosFijos_MovContable1.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos_MovContable1.Remove(this);
            }
    
            if (Inventarios_ActivosFijos_MovContable2 != null)
            {
                Inventarios_ActivosFijos_MovContable2.Inventarios_ActivosFijos_MovContable1.Add(this);
                IdAgrup = Inventarios_ActivosFijos_MovContable2.IdMovCont;
            }
            else if (!skipKeys)
            {
                IdAgrup = null;
            }
        }
    
        private void Fixup_Inventarios(Inventarios previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Inventarios_ActivosFijos_MovContable.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos_MovContable.Remove(this);
            }
    
            if (Inventarios != null)
            {
                Inventarios.Inventarios_ActivosFijos_MovContable.Add(this);
                IdInventario = Inventarios.IdInventario;
            }
            else if (!skipKeys)
            {
                IdInventario = null;
            }
        }
    
        private void FixupInventarios_ActivosFijos_Cruces(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Inventarios_ActivosFijos_Cruces item in e.NewItems)
                {
                    item.Inventarios_ActivosFijos_MovContable = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_ActivosFijos_Cruces item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_ActivosFijos_MovContable, this))
                    {
                        item.Inventarios_ActivosFijos_MovContable = null;
                    }
                }
            }
        }
    
        private void FixupInventarios_ActivosFijos_MovContable1(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Inventarios_ActivosFijos_MovContable item in e.NewItems)
                {
                    item.Inventarios_ActivosFijos_MovContable2 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_ActivosFijos_MovContable item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_ActivosFijos_MovContable2, this))
                    {
                        item.Inventarios_ActivosFijos_MovContable2 = null;
                    }
                }
            }
        }

        #endregion
    
    }
}
