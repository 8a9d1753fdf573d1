namespace Lansazo.DataAccess
{
    /// <summary>
    /// Clase de entidad de Inventarios_Unidades_Tipos.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public partial class Inventarios_Unidades_Tipos : IObjectWithEstate, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Propiedades primitivas
        /// <summary>
        /// Campo "IdTipoUnidad".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdTipoUnidad
        {
            get
            {
                return _idTipoUnidad;
            }
            set
            {
                if (_idTipoUnidad != value)
                {
                    _idTipoUnidad = value;
                    OnPropertyChanged("IdTipoUnidad");
                }
            }
        }
        private int _idTipoUnidad;
    
        /// <summary>
        /// Campo "NomTipoUnidad".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomTipoUnidad
        {
            get
            {
                return _nomTipoUnidad;
            }
            set
            {
                if (_nomTipoUnidad != value)
                {
                    _nomTipoUnidad = value;
                    OnPropertyChanged("NomTipoUnidad");
                }
            }
        }
        private string _nomTipoUnidad;

        #endregion

        #region Navegación
    
        /// <summary>
        /// Propiedad de navegación con las unidades de este tipo.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Lansazo.DataAccess.Inventarios_Unidades> Inventarios_Unidades
        {
            get
            {
                if (_Inventarios_Unidades == null)
                {
                    _Inventarios_Unidades = new TrackableCollection<Lansazo.DataAccess.Inventarios_Unidades>();
                    _Inventarios_Unidades.CollectionChanged += FixupInventarios_Unidades;
                }
                return _Inventarios_Unidades;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_Unidades, value))
                {
                    if (_Inventarios_Unidades != null)
                    {
                        _Inventarios_Unidades.CollectionChanged -= FixupInventarios_Unidades;
                    }
                    _Inventarios_Unidades = value;
                    if (_Inventarios_Unidades != null)
                    {
                        _Inventarios_Unidades.CollectionChanged += FixupInventarios_Unidades;
                    }
                    OnPropertyChanged("Inventarios_Unidades");
                }
            }
        }
        private TrackableCollection<Lansazo.DataAccess.Inventarios_Unidades> _Inventarios_Unidades;

        #endregion

        #region Eventos notificación PE

        /// <summary>
        /// Notifica el cambio de una propiedad y marca la entidad como modificada.
        /// </summary>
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

        /// <summary>
        /// Ocurre después de cambiar el valor de alguna propiedad.
        /// </summary>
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
        /// <summary>
        /// Ocurre después de cambiar el valor de alguna propiedad.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region Rastreador de cambios para navegación de objeto

        /// <summary>
        /// Objeto utilizado para rastrear la navegación de objeto y serializar. No utilizado normalmente directamente en todo el código de aplicación.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Lansazo.DataAccess.ObjectChangeTracker ChangeTracker
        {
            get
            {
                return _changeTracker ?? (_changeTracker = new global::Lansazo.DataAccess.ObjectChangeTracker());
            }
            set
            {
                _changeTracker = value;
            }
        }
        private global::Lansazo.DataAccess.ObjectChangeTracker _changeTracker;

        #endregion

        #region Soporte de deserialización

        /// <summary>
        /// Marcador de si la clase está dentro del proceso de deserialización.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Método invocado antes que comience la deserialización.
        /// </summary>
        /// <param name="context">Contexto de deserialización.</param>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Método invocado después de la finalización de la deserialización.
        /// </summary>
        /// <param name="context">Contexto de deserialización.</param>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region Métodos personalizados y parciales

        /// <summary>
        /// Método invocado cuando la colección Inventarios_Unidades ha sido alterada.
        /// </summary>
        /// <param name="sender">Colección alterada.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void FixupInventarios_Unidades(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lansazo.DataAccess.Inventarios_Unidades item in e.NewItems)
                {
                    item.Inventarios_Unidades_Tipos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lansazo.DataAccess.Inventarios_Unidades item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades_Tipos, this))
                    {
                        item.Inventarios_Unidades_Tipos = null;
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Clase de entidad de Inventarios_Unidades_Tipos.
    /// </summary>
    public partial class Inventarios_Unidades_Tipos_NoRef
    {
        #region Propiedades primitivas
        /// <summary>
        /// Campo "IdTipoUnidad".
        /// </summary>
        public int IdTipoUnidad
        {
            get
            {
                return _idTipoUnidad;
            }
            set
            {
                _idTipoUnidad = value;
            }
        }
        private int _idTipoUnidad;
    
        /// <summary>
        /// Campo "NomTipoUnidad".
        /// </summary>
        public string NomTipoUnidad
        {
            get
            {
                return _nomTipoUnidad;
            }
            set
            {
                _nomTipoUnidad = value;
            }
        }
        private string _nomTipoUnidad;

        #endregion

        #region Navegación
    
        /// <summary>
        /// Propiedad de navegación con las unidades de este tipo.
        /// </summary>
        public virtual global::System.Collections.Generic.ICollection<Lansazo.DataAccess.Inventarios_Unidades_NoRef> Inventarios_Unidades
        {
            get
            {
                return _Inventarios_Unidades;
            }
            set
            {
                _Inventarios_Unidades = value;
            }
        }
        private global::System.Collections.Generic.ICollection<Lansazo.DataAccess.Inventarios_Unidades_NoRef> _Inventarios_Unidades;

        #endregion
    }
}
