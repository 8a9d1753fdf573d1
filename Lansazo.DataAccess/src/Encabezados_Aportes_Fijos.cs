/*
 * Holds one fixed-contribution line that belongs to an Encabezados header and to an Inventarios
 * item, and can be serialized as a data contract with its change state. Every property setter acts
 * only when the value really changes, then calls OnPropertyChanged, which marks the ChangeTracker
 * as Modified and notifies listeners. The key and navigation setters keep each other consistent: a
 * navigation setter moves this object between the old and new parent's collection and copies the
 * parent's key, while a key setter drops a navigation that no longer matches. The IsDeserializing
 * flag turns this syncing off while serialization fills the object.
 */
#region Usings

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

#endregion


namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Encabezados_Aportes_Fijos : IObjectWithEstate, INotifyPropertyChanged
    {        
        #region Primitive Properties
    
        [DataMember()]
        public int IdEncabAporte
        {
            get
            {
                return _IdEncabAporte;
            }
            set
            {
                // The equality check keeps a repeated assignment from raising a notification and
                // from marking an Unchanged object as Modified.
                if (!Equals(value, _IdEncabAporte))
                {
                    _IdEncabAporte = value;
                    OnPropertyChanged("IdEncabAporte");
                }
            }
        }
        private int _IdEncabAporte;
    
        [DataMember()]
        public int IdEncab
        {
            get
            {
                return _IdEncab;
            }
            set
            {
                if (!Equals(value, _IdEncab))
                {
                    // While deserializing, the incoming key must not clear a reference that may
                    // already have been filled.
                    if (!IsDeserializing)
                    {
                        // Example: with Encabezados.IdEncab = 5, setting IdEncab to 7 clears
                        // Encabezados first, whose fixup removes this from header 5's collection,
                        // and then stores 7.
                        if (Encabezados != null && Encabezados.IdEncab != value)
                        {
                            Encabezados = null;
                        }
                    }

                    _IdEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        private int _IdEncab;
    
        [DataMember()]
        public int IdServicio
        {
            get
            {
                return _IdServicio;
            }
            set
            {
                if (!Equals(value, _IdServicio))
                {
                    if (!IsDeserializing)
                    {
                        // IdServicio holds the IdInventario of the related Inventarios, so a
                        // different value here means that reference no longer matches and is
                        // dropped.
                        if (Inventarios != null && Inventarios.IdInventario != value)
                        {
                            Inventarios = null;
                        }
                    }

                    _IdServicio = value;
                    OnPropertyChanged("IdServicio");
                }
            }
        }
        private int _IdServicio;
    
        [DataMember()]
        public decimal Valor
        {
            get
            {
                return _Valor;
            }
            set
            {
                if (!Equals(value, _Valor))
                {
                    _Valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        private decimal _Valor;
    
        [DataMember()]
        public decimal Fraccion
        {
            get
            {
                return _Fraccion;
            }
            set
            {
                if (!Equals(value, _Fraccion))
                {
                    _Fraccion = value;
                    OnPropertyChanged("Fraccion");
                }
            }
        }
        private decimal _Fraccion;
    
        [DataMember()]
        public decimal ValorPorFraccion
        {
            get
            {
                return _ValorPorFraccion;
            }
            set
            {
                if (!Equals(value, _ValorPorFraccion))
                {
                    _ValorPorFraccion = value;
                    OnPropertyChanged("ValorPorFraccion");
                }
            }
        }
        private decimal _ValorPorFraccion;
    
        [DataMember()]
        public int Orden
        {
            get
            {
                return _Orden;
            }
            set
            {
                if (!Equals(value, _Orden))
                {
                    _Orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private int _Orden;

        #endregion

        #region Navigation Properties
       
        [DataMember()]
        public Inventarios Inventarios
        {
            get
            {
                return _Inventarios;
            }
            set
            {
                if (!Equals(value, _Inventarios))
                {
                    // The old parent is kept so the fixup can take this object out of its
                    // collection after the field changes.
                    var previousValue = _Inventarios;
                    _Inventarios = value;
                    // The fixup runs before the notification, so listeners already see IdServicio
                    // and the parent's collection in sync.
                    FixupInventario_Encabezado_Servicio(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _Inventarios;
        
        [DataMember()]
        public Encabezados Encabezados
        {
            get
            {
                return _Encabezados;
            }
            set
            {
                if (!Equals(value, _Encabezados))
                {
                    var previousValue = _Encabezados;
                    _Encabezados = value;
                    FixupEncabezados_Encabezados_IdEncab(previousValue);
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private Encabezados _Encabezados;
        #endregion

        #region INotifyPropertyChanged

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept so a new or removed object is not downgraded to a plain
            // update; any other state, including Unchanged, becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The interface event only forwards to the private event, so subscribers go through
        /// INotifyPropertyChanged while the class raises it from OnPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChanged += value;
            }
            remove
            {
                PropertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler PropertyChanged;
    
        #endregion
    
        #region ChangeTracking
        
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily, so OnPropertyChanged and OnDeserializedMethod never see a null
                // tracker even if none was deserialized.
                if(_changeTracker == null)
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
    
        protected Boolean IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
        private bool _isDeserializing;
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before members are read, so the setters skip their key and navigation syncing
            // while serialization fills them.
            _isDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            _isDeserializing = false;
            // Tracking is turned on only once the whole object has been read back.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        private void FixupInventario_Encabezado_Servicio(Inventarios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check avoids asking the old collection to remove an object it does not
            // hold.
            if (previousValue != null && previousValue.Encabezados_Aportes_Fijos.Contains(this))
            {
                previousValue.Encabezados_Aportes_Fijos.Remove(this);
            }

            if (Inventarios != null)
            {
                Inventarios.Encabezados_Aportes_Fijos.Add(this);
                // The key is set through its setter; because it now equals IdInventario, the
                // setter does not clear Inventarios again. Setting Inventarios to null leaves
                // IdServicio at its last value.
                IdServicio = Inventarios.IdInventario;
            }
        }
        private void FixupEncabezados_Encabezados_IdEncab(Encabezados previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados_Aportes_Fijos.Contains(this))
            {
                previousValue.Encabezados_Aportes_Fijos.Remove(this);
            }

            if (Encabezados != null)
            {
                Encabezados.Encabezados_Aportes_Fijos.Add(this);
                // As with IdServicio, the copied key matches the new header, so Encabezados is
                // kept, and a null header leaves IdEncab unchanged.
                IdEncab = Encabezados.IdEncab;
            }
        }
        #endregion
    }
}
