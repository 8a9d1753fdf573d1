/*
 * Holds a view row as a serializable, change-tracked object. Each scalar setter stores a new value
 * only when it differs from the old one, then calls OnPropertyChanged, which marks ChangeTracker
 * Modified unless the row is Added or Deleted, and raises PropertyChanged. The two child
 * collections are created on first read, so callers can add to them without a null check.
 * DataContract serialization carries the values, both collections and the ChangeTracker. The
 * deserialization callbacks bracket reading with IsDeserializing and switch change tracking on
 * once it ends.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the view VEncabezadosCierres. IsReference keeps one instance per row when it is reached
    /// twice in one graph.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VEncabezadosCierres : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Every scalar setter below follows one rule: an equal value is ignored, so reassigning
        /// the current value neither raises PropertyChanged nor touches ChangeTracker.State; only a
        /// real change does both.
        /// </summary>
        [DataMember]
        public int IdEncabCierre
        {
            get { return _idEncabCierre; }
            set
            {
                if (_idEncabCierre != value)
                {
                    _idEncabCierre = value;
                    OnPropertyChanged("IdEncabCierre");
                }
            }
        }
        private int _idEncabCierre;

        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// Kind counts as no change, is not reported, and leaves the old Kind stored.
        /// </summary>
        [DataMember]
        public DateTime FechaInicio
        {
            get { return _fechaInicio; }
            set
            {
                if (_fechaInicio != value)
                {
                    _fechaInicio = value;
                    OnPropertyChanged("FechaInicio");
                }
            }
        }
        private DateTime _fechaInicio;

        /// <summary>
        /// Lifted nullable comparison: null to a date, or a date to null, is a change; null to null
        /// is not.
        /// </summary>
        [DataMember]
        public DateTime? FechaFin
        {
            get { return _fechaFin; }
            set
            {
                if (_fechaFin != value)
                {
                    _fechaFin = value;
                    OnPropertyChanged("FechaFin");
                }
            }
        }
        private DateTime? _fechaFin;

        [DataMember]
        public int IdCliente1
        {
            get { return _idCliente1; }
            set
            {
                if (_idCliente1 != value)
                {
                    _idCliente1 = value;
                    OnPropertyChanged("IdCliente1");
                }
            }
        }
        private int _idCliente1;

        [DataMember]
        public bool EsCerrado
        {
            get { return _esCerrado; }
            set
            {
                if (_esCerrado != value)
                {
                    _esCerrado = value;
                    OnPropertyChanged("EsCerrado");
                }
            }
        }
        private bool _esCerrado;

        [DataMember]
        public int? IdSucursal
        {
            get { return _idSucursal; }
            set
            {
                if (_idSucursal != value)
                {
                    _idSucursal = value;
                    OnPropertyChanged("IdSucursal");
                }
            }
        }
        private int? _idSucursal;

        [DataMember]
        public int? IdEncabCierreAnt
        {
            get { return _idEncabCierreAnt; }
            set
            {
                if (_idEncabCierreAnt != value)
                {
                    _idEncabCierreAnt = value;
                    OnPropertyChanged("IdEncabCierreAnt");
                }
            }
        }
        private int? _idEncabCierreAnt;

        /// <summary>
        /// String != compares contents, not references, so a new string with the same characters is
        /// not a change; null and an empty string differ and do fire.
        /// </summary>
        [DataMember]
        public string Tercero
        {
            get { return _tercero; }
            set
            {
                if (_tercero != value)
                {
                    _tercero = value;
                    OnPropertyChanged("Tercero");
                }
            }
        }
        private string _tercero;

        [DataMember]
        public string NomSucursal
        {
            get { return _nomSucursal; }
            set
            {
                if (_nomSucursal != value)
                {
                    _nomSucursal = value;
                    OnPropertyChanged("NomSucursal");
                }
            }
        }
        private string _nomSucursal;

        [DataMember]
        public string CierreAnt
        {
            get { return _cierreAnt; }
            set
            {
                if (_cierreAnt != value)
                {
                    _cierreAnt = value;
                    OnPropertyChanged("CierreAnt");
                }
            }
        }
        private string _cierreAnt;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// Never returns null: a missing collection is created empty on first read, so a row
        /// deserialized without children still exposes an empty list. Reading it does not mark the
        /// row Modified.
        /// </summary>
        [DataMember]
        public TrackableCollection<VCierresFormasPago> VCierresFormasPago
        {
            get
            {
                if (_vCierresFormasPago == null)
                {
                    _vCierresFormasPago = new TrackableCollection<VCierresFormasPago>();
                }
                return _vCierresFormasPago;
            }
            set
            {
                // Identity decides, not content: assigning the same instance is ignored, while a
                // different instance, even one with equal items, replaces it and marks the row
                // Modified. A null assignment is stored, and the next read creates a fresh empty
                // collection.
                if (!ReferenceEquals(_vCierresFormasPago, value))
                {
                    _vCierresFormasPago = value;
                    OnPropertyChanged("VCierresFormasPago");
                }
            }
        }
        private TrackableCollection<VCierresFormasPago> _vCierresFormasPago;

        [DataMember]
        public TrackableCollection<VCierresDocs> VCierresDocs
        {
            get
            {
                if (_vCierresDocs == null)
                {
                    _vCierresDocs = new TrackableCollection<VCierresDocs>();
                }
                return _vCierresDocs;
            }
            set
            {
                if (!ReferenceEquals(_vCierresDocs, value))
                {
                    _vCierresDocs = value;
                    OnPropertyChanged("VCierresDocs");
                }
            }
        }
        private TrackableCollection<VCierresDocs> _vCierresDocs;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Shared by every setter. Added and Deleted are left as they are, so a new row is not
        /// turned into an update and a deleted row is not revived; any other state becomes
        /// Modified. Reading ChangeTracker here creates the tracker if needed, and the state is set
        /// before the event, so handlers already see Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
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

        /// <summary>
        /// Explicit implementation: handlers attach only through an INotifyPropertyChanged
        /// reference and are kept in the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Created on first read; a null assigned through the setter is replaced by a new tracker
        /// at the next read, which drops the earlier state.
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

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before the serializer assigns any member, so derived code can test IsDeserializing
        /// while values arrive.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members are set: clears the flag and enables tracking on whichever
        /// tracker the row now holds, the deserialized one or a freshly created one.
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
