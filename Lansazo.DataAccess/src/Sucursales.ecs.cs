using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference=true)]
    public partial class Sucursales : IObjectWithEstate, INotifyPropertyChanged
    {
        #region "Default Constructor"
        public Sucursales()
        {
        }
        #endregion

        #region Primitive Properties

        [DataMember()]
        public int IdSucursal
        {
            get { return _idsucursal; }
            set
            {
                if (_idsucursal != value)
                {
                    _idsucursal = value;
                    OnPropertyChanged("IdSucursal");
                }
            }
        }
        private int _idsucursal;
	
        [DataMember()]
        public string CodSucursal
        {
            get { return _codsucursal; }
            set
            {
                if (_codsucursal != value)
                {
                    _codsucursal = value;
                    OnPropertyChanged("CodSucursal");
                }
            }
        }
        private string _codsucursal;
	
        [DataMember()]
        public string NomSucursal
        {
            get { return _nomsucursal; }
            set
            {
                if (_nomsucursal != value)
                {
                    _nomsucursal = value;
                    OnPropertyChanged("NomSucursal");
                }
            }
        }
        private string _nomsucursal;
	
        [DataMember()]
        public bool EsActivo
        {
            get { return _esactivo; }
            set
            {
                if (_esactivo != value)
                {
                    _esactivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esactivo;
	
        [DataMember()]
        public string DirSucursal
        {
            get { return _dirsucursal; }
            set
            {
                if (_dirsucursal != value)
                {
                    _dirsucursal = value;
                    OnPropertyChanged("DirSucursal");
                }
            }
        }
        private string _dirsucursal;
	
        [DataMember()]
        public string TelSucursal
        {
            get { return _telsucursal; }
            set
            {
                if (_telsucursal != value)
                {
                    _telsucursal = value;
                    OnPropertyChanged("TelSucursal");
                }
            }
        }
        private string _telsucursal;
	
        [DataMember()]
        public string CorreoElectSucursal
        {
            get { return _correoelectsucursal; }
            set
            {
                if (_correoelectsucursal != value)
                {
                    _correoelectsucursal = value;
                    OnPropertyChanged("CorreoElectSucursal");
                }
            }
        }
        private string _correoelectsucursal;

        #endregion
        #region Navigation Properties

        [DataMember()]
        public TrackableCollection<CentroCostos> CentroCostos
        {
            get
            {
                if (_CentroCostos == null)
                {
                    _CentroCostos = new TrackableCollection<CentroCostos>();
                    _CentroCostos.CollectionChanged += FixupCentroCostos;
                }
                return _CentroCostos;
            }
            set
            {
                if (!ReferenceEquals(_CentroCostos, value))
                {
                    if (_CentroCostos != null)
                    {
                        _CentroCostos.CollectionChanged -= FixupCentroCostos;
                    }
                    _CentroCostos = value;
                    if (_CentroCostos != null)
                    {
                        _CentroCostos.CollectionChanged += FixupCentroCostos;
                    }
                    OnPropertyChanged("CentroCostos");
                }
            }
        }
        private TrackableCollection<CentroCostos> _CentroCostos;

        [DataMember()]
        public TrackableCollection<Inventarios_Precios_Personalizados> Inventarios_Precios_Personalizados
        {
            get
            {
                if (_Inventarios_Precios_Personalizados == null)
                {
                    _Inventarios_Precios_Personalizados = new TrackableCollection<Inventarios_Precios_Personalizados>();
                    _Inventarios_Precios_Personalizados.CollectionChanged += FixupInventarios_Precios_Personalizados;
                }
                return _Inventarios_Precios_Personalizados;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_Precios_Personalizados, value))
                {
                    if (_Inventarios_Precios_Personalizados != null)
                    {
                        _Inventarios_Precios_Personalizados.CollectionChanged -= FixupInventarios_Precios_Personalizados;
                    }
                    _Inventarios_Precios_Personalizados = value;
                    if (_Inventarios_Precios_Personalizados != null)
                    {
                        _Inventarios_Precios_Personalizados.CollectionChanged += FixupInventarios_Precios_Personalizados;
                    }
                    OnPropertyChanged("Inventarios_Precios_Personalizados");
                }
            }
        }
        private TrackableCollection<Inventarios_Precios_Personalizados> _Inventarios_Precios_Personalizados;

        [DataMember()]
        public TrackableCollection<Encabezados_Cierres> Encabezados_Cierres
        {
            get
            {
                if (_Encabezados_Cierres == null)
                {
                    _Encabezados_Cierres = new TrackableCollection<Encabezados_Cierres>();
                    _Encabezados_Cierres.CollectionChanged += FixupEncabezados_Cierres;
                }
                return _Encabezados_Cierres;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Cierres, value))
                {
                    if (_Encabezados_Cierres != null)
                    {
                        _Encabezados_Cierres.CollectionChanged -= FixupEncabezados_Cierres;
                    }
                    _Encabezados_Cierres = value;
                    if (_Encabezados_Cierres != null)
                    {
                        _Encabezados_Cierres.CollectionChanged += FixupEncabezados_Cierres;
                    }
                    OnPropertyChanged("Encabezados_Cierres");
                }
            }
        }
        private TrackableCollection<Encabezados_Cierres> _Encabezados_Cierres;

        [DataMember()]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                if (_Encabezados == null)
                {
                    _Encabezados = new TrackableCollection<Encabezados>();
                    _Encabezados.CollectionChanged += FixupEncabezados;
                }
                return _Encabezados;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados, value))
                {
                    if (_Encabezados != null)
                    {
                        _Encabezados.CollectionChanged -= FixupEncabezados;
                    }
                    _Encabezados = value;
                    if (_Encabezados != null)
                    {
                        _Encabezados.CollectionChanged += FixupEncabezados;
                    }
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private TrackableCollection<Encabezados> _Encabezados;

        #endregion

        #region ChangeTracking
        #region INotifyPropertyChanged Members
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region IObjectWithEstate Members
        [DataMember()]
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
        private ObjectChangeTracker _changeTracker;

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
        #endregion
        #region Association Fixup
    
        private void FixupCentroCostos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (CentroCostos item in e.NewItems)
                {
                    item.Sucursal = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CentroCostos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Sucursal, this))
                    {
                        item.Sucursal = null;
                    }
                }
            }
        }
    
        private void FixupInventarios_Precios_Personalizados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Inventarios_Precios_Personalizados item in e.NewItems)
                {
                    item.Sucursales = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_Precios_Personalizados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Sucursales, this))
                    {
                        item.Sucursales = null;
                    }
                }
            }
        }
    
        private void FixupEncabezados_Cierres(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Encabezados_Cierres item in e.NewItems)
                {
                    item.Sucursales = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cierres item in e.OldItems)
                {
                    if (ReferenceEquals(item.Sucursales, this))
                    {
                        item.Sucursales = null;
                    }
                }
            }
        }
    
        private void FixupEncabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.Sucursales = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Sucursales, this))
                    {
                        item.Sucursales = null;
                    }
                }
            }
        }

        #endregion
    }

#if !ExcludePOCOClasses

    public class Sucursales_NoRef
    {
        #region Primitive Properties

        public int IdSucursal
        {
            get;
            set;
        }
	
        public string CodSucursal
        {
            get;
            set;
        }
	
        public string NomSucursal
        {
            get;
            set;
        }
	
        public bool EsActivo
        {
            get;
            set;
        }
	
        public string DirSucursal
        {
            get;
            set;
        }
	
        public string TelSucursal
        {
            get;
            set;
        }
	
        public string CorreoElectSucursal
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties

        public virtual System.Collections.Generic.ICollection<CentroCostos_NoRef> CentroCostos
        {
            get;
            set;
        }

        public virtual System.Collections.Generic.ICollection<Inventarios_Precios_Personalizados_NoRef> Inventarios_Precios_Personalizados
        {
            get;
            set;
        }

        public virtual System.Collections.Generic.ICollection<Encabezados_Cierres_NoRef> Encabezados_Cierres
        {
            get;
            set;
        }

        public virtual System.Collections.Generic.ICollection<Encabezados_NoRef> Encabezados
        {
            get;
            set;
        }

        #endregion
    }

#endif
}
