/*
 * Represents one row of VPermisosControlPorUsuarios as a data-contract entity whose setters feed a
 * shared change-tracking path. Each property setter stores its value only when it differs and then
 * calls OnPropertyChanged. That method marks the ChangeTracker as Modified unless the row is Added
 * or Deleted, and raises PropertyChanged for subscribed listeners. The ChangeTracker is serialized
 * with the row and created on first access, and the deserialization callbacks bracket the read
 * with IsDeserializing before turning change tracking on.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the view VPermisosControlPorUsuarios. IsReference keeps one instance per row when it is
    /// reached twice in one graph.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VPermisosControlPorUsuarios : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Each setter compares before assigning, so writing the current value again neither raises
        /// PropertyChanged nor touches the tracker state; for example, IdUsuario 3 set to 3 does
        /// nothing, while set to 4 it marks the row Modified.
        /// </summary>
        [DataMember]
        public int IdUsuario
        {
            get { return _idUsuario; }
            set
            {
                if (_idUsuario != value)
                {
                    _idUsuario = value;
                    OnPropertyChanged("IdUsuario");
                }
            }
        }
        private int _idUsuario;

        [DataMember]
        public int IdControl
        {
            get { return _idControl; }
            set
            {
                if (_idControl != value)
                {
                    _idControl = value;
                    OnPropertyChanged("IdControl");
                }
            }
        }
        private int _idControl;

        [DataMember]
        public int IdControlInt
        {
            get { return _idControlInt; }
            set
            {
                if (_idControlInt != value)
                {
                    _idControlInt = value;
                    OnPropertyChanged("IdControlInt");
                }
            }
        }
        private int _idControlInt;

        /// <summary>
        /// For int? the != operator is lifted: null against null counts as equal and null against 5
        /// as different, so clearing a value that is already null is a no-op.
        /// </summary>
        [DataMember]
        public int? IdInterface
        {
            get { return _idInterface; }
            set
            {
                if (_idInterface != value)
                {
                    _idInterface = value;
                    OnPropertyChanged("IdInterface");
                }
            }
        }
        private int? _idInterface;

        [DataMember]
        public bool? EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool? _esActivo;

        /// <summary>
        /// String != compares contents, so assigning an equal string from another instance is also
        /// a no-op; null and an empty string count as different.
        /// </summary>
        [DataMember]
        public string ValorDefault
        {
            get { return _valorDefault; }
            set
            {
                if (_valorDefault != value)
                {
                    _valorDefault = value;
                    OnPropertyChanged("ValorDefault");
                }
            }
        }
        private string _valorDefault;

        [DataMember]
        public string ListaItems
        {
            get { return _listaItems; }
            set
            {
                if (_listaItems != value)
                {
                    _listaItems = value;
                    OnPropertyChanged("ListaItems");
                }
            }
        }
        private string _listaItems;

        [DataMember]
        public string Titulo
        {
            get { return _titulo; }
            set
            {
                if (_titulo != value)
                {
                    _titulo = value;
                    OnPropertyChanged("Titulo");
                }
            }
        }
        private string _titulo;

        [DataMember]
        public bool EsRequerido
        {
            get { return _esRequerido; }
            set
            {
                if (_esRequerido != value)
                {
                    _esRequerido = value;
                    OnPropertyChanged("EsRequerido");
                }
            }
        }
        private bool _esRequerido;

        [DataMember]
        public short? IdTipoFiltro
        {
            get { return _idTipoFiltro; }
            set
            {
                if (_idTipoFiltro != value)
                {
                    _idTipoFiltro = value;
                    OnPropertyChanged("IdTipoFiltro");
                }
            }
        }
        private short? _idTipoFiltro;

        [DataMember]
        public int? Columnas
        {
            get { return _columnas; }
            set
            {
                if (_columnas != value)
                {
                    _columnas = value;
                    OnPropertyChanged("Columnas");
                }
            }
        }
        private int? _columnas;

        [DataMember]
        public int? Filas
        {
            get { return _filas; }
            set
            {
                if (_filas != value)
                {
                    _filas = value;
                    OnPropertyChanged("Filas");
                }
            }
        }
        private int? _filas;

        [DataMember]
        public bool EsActivoDenegar
        {
            get { return _esActivoDenegar; }
            set
            {
                if (_esActivoDenegar != value)
                {
                    _esActivoDenegar = value;
                    OnPropertyChanged("EsActivoDenegar");
                }
            }
        }
        private bool _esActivoDenegar;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// A row marked Added or Deleted keeps that mark, and any other state, for example
        /// Unchanged, becomes Modified on the first real change. Every setter here passes its name
        /// explicitly; CallerMemberName only supplies the caller's name when the argument is left
        /// out.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Skips raising when nobody has subscribed through the interface.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly over a private event, so listeners must subscribe through an
        /// INotifyPropertyChanged reference; the class itself exposes no public PropertyChanged
        /// member.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Created lazily on first read. This also covers instances whose constructor did not run,
        /// as with DataContractSerializer, and rows whose serialized data carried no tracker.
        /// Setting it to null makes the next read create a fresh one.
        /// </summary>
        [DataMember]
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
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; outside code cannot
        /// read it, and only this class can set it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members are read, so ChangeTrackingEnabled is switched on only once the
        /// deserialized values are in place; the tracker is fetched through the property, so one is
        /// created here if the data carried none.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
}
