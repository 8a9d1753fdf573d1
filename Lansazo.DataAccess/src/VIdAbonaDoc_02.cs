/*
 * Holds one row of the view as a tracked object with fifteen column properties and can produce an
 * untracked copy of itself. Each setter compares the new value with its private field and, on a
 * real change, calls OnPropertyChanged. That method marks the lazily created ChangeTracker
 * Modified, leaving Added and Deleted alone, and raises PropertyChanged. VIdAbonaDoc_02_NoRefGet
 * only reads properties, so taking a copy neither changes the tracker nor notifies anyone. The
 * deserialization callbacks set IsDeserializing while the row is being read and turn tracking on
 * when reading is complete.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the view VIdAbonaDoc_02. IsReference keeps one instance per row when it is reached twice
    /// in one graph.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class VIdAbonaDoc_02 : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdEncab
        {
            get { return _idEncab; }
            set
            {
                // Equal values are skipped, so writing back a value just read leaves the tracker
                // state and subscribers untouched.
                if (_idEncab != value)
                {
                    _idEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        private int _idEncab;

        [DataMember]
        public int IdDocumento
        {
            get { return _idDocumento; }
            set
            {
                if (_idDocumento != value)
                {
                    _idDocumento = value;
                    OnPropertyChanged("IdDocumento");
                }
            }
        }
        private int _idDocumento;

        [DataMember]
        public int IdEncabCont
        {
            get { return _idEncabCont; }
            set
            {
                if (_idEncabCont != value)
                {
                    _idEncabCont = value;
                    OnPropertyChanged("IdEncabCont");
                }
            }
        }
        private int _idEncabCont;

        [DataMember]
        public decimal? Saldo
        {
            get { return _saldo; }
            set
            {
                // decimal? comparison is lifted: null to null is no change, but null to 0 is a
                // change. Because 12.50 equals 12.5, replacing one with the other raises nothing
                // and the stored value keeps its scale.
                if (_saldo != value)
                {
                    _saldo = value;
                    OnPropertyChanged("Saldo");
                }
            }
        }
        private decimal? _saldo;

        [DataMember]
        public string CodDocumento
        {
            get { return _codDocumento; }
            set
            {
                // string != compares text, so a new instance with the same characters is not a
                // change, while null against any non-null text is.
                if (_codDocumento != value)
                {
                    _codDocumento = value;
                    OnPropertyChanged("CodDocumento");
                }
            }
        }
        private string _codDocumento;

        [DataMember]
        public string IdPrefijo
        {
            get { return _idPrefijo; }
            set
            {
                if (_idPrefijo != value)
                {
                    _idPrefijo = value;
                    OnPropertyChanged("IdPrefijo");
                }
            }
        }
        private string _idPrefijo;

        [DataMember]
        public int NumDocumento
        {
            get { return _numDocumento; }
            set
            {
                if (_numDocumento != value)
                {
                    _numDocumento = value;
                    OnPropertyChanged("NumDocumento");
                }
            }
        }
        private int _numDocumento;

        [DataMember]
        public string DocReferencia
        {
            get { return _docReferencia; }
            set
            {
                if (_docReferencia != value)
                {
                    _docReferencia = value;
                    OnPropertyChanged("DocReferencia");
                }
            }
        }
        private string _docReferencia;

        [DataMember]
        public int? IdMoneda
        {
            get { return _idMoneda; }
            set
            {
                if (_idMoneda != value)
                {
                    _idMoneda = value;
                    OnPropertyChanged("IdMoneda");
                }
            }
        }
        private int? _idMoneda;

        [DataMember]
        public int IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _idCliente;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [DataMember]
        public decimal? SaldoExt
        {
            get { return _saldoExt; }
            set
            {
                if (_saldoExt != value)
                {
                    _saldoExt = value;
                    OnPropertyChanged("SaldoExt");
                }
            }
        }
        private decimal? _saldoExt;

        /// <summary>
        /// Unlike SaldoExt and Anticipo, DebitoExt and CreditoExt are non-nullable and read 0 on a
        /// new instance rather than null.
        /// </summary>
        [DataMember]
        public decimal DebitoExt
        {
            get { return _debitoExt; }
            set
            {
                if (_debitoExt != value)
                {
                    _debitoExt = value;
                    OnPropertyChanged("DebitoExt");
                }
            }
        }
        private decimal _debitoExt;

        [DataMember]
        public decimal CreditoExt
        {
            get { return _creditoExt; }
            set
            {
                if (_creditoExt != value)
                {
                    _creditoExt = value;
                    OnPropertyChanged("CreditoExt");
                }
            }
        }
        private decimal _creditoExt;

        [DataMember]
        public decimal? Anticipo
        {
            get { return _anticipo; }
            set
            {
                if (_anticipo != value)
                {
                    _anticipo = value;
                    OnPropertyChanged("Anticipo");
                }
            }
        }
        private decimal? _anticipo;

        #endregion
        /// <summary>
        /// Plain copy of this row, as the REST service returns it.
        /// </summary>
        public VIdAbonaDoc_02_NoRef VIdAbonaDoc_02_NoRefGet()
        {
            // Only column values are passed to the copy; this row's tracker and subscribers are
            // not. Nullable columns carry null over as null. A column added to this class without
            // a matching line here stays at its default in the copy.
            VIdAbonaDoc_02_NoRef copy = new VIdAbonaDoc_02_NoRef();
            copy.IdEncab = IdEncab;
            copy.IdDocumento = IdDocumento;
            copy.IdEncabCont = IdEncabCont;
            copy.Saldo = Saldo;
            copy.CodDocumento = CodDocumento;
            copy.IdPrefijo = IdPrefijo;
            copy.NumDocumento = NumDocumento;
            copy.DocReferencia = DocReferencia;
            copy.IdMoneda = IdMoneda;
            copy.IdCliente = IdCliente;
            copy.Descripcion = Descripcion;
            copy.SaldoExt = SaldoExt;
            copy.DebitoExt = DebitoExt;
            copy.CreditoExt = CreditoExt;
            copy.Anticipo = Anticipo;
            return copy;
        }

        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Example: with the tracker Added, changing IdMoneda leaves it Added; with it Deleted
            // it stays Deleted; any other state becomes Modified. The state changes before the
            // event, so handlers already see the new state.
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
        /// Because of the explicit implementation, subscribing only works through an
        /// INotifyPropertyChanged reference; the handlers are kept in _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so OnPropertyChanged never gets null; setting null only
                // forces a new tracker on the next read.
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

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs once the whole row has been read, so tracking is enabled on the tracker the row
            // ends up holding, or on a new one if none arrived.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
}
