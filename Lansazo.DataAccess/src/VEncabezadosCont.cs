/*
 * Holds a view row of account, amount and reference values as a serializable, change-tracked
 * object, using the same pattern as VEncabezadosCierres: a setter stores a value only when it
 * differs, then OnPropertyChanged marks ChangeTracker Modified unless the row is Added or Deleted
 * and raises PropertyChanged. Unlike that class it has no child collections and is declared
 * partial. VEncabezadosCont_NoRefGet hands the row to VEncabezadosCont_NoRef.Create. The
 * deserialization callbacks bracket reading with IsDeserializing and enable change tracking once
 * every member is in place.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the view VEncabezadosCont. IsReference keeps one instance per row when it is reached
    /// twice in one graph.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class VEncabezadosCont : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Integer setters use plain value comparison, so 0 is an ordinary value: setting 0 on a
        /// fresh row, whose field already defaults to 0, raises nothing and leaves the state
        /// untouched.
        /// </summary>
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

        /// <summary>
        /// IdEncab and IdDocumento follow the same rule; no setter checks a value against a range
        /// or another row, so negative or unknown ids are stored as given.
        /// </summary>
        [DataMember]
        public int IdEncab
        {
            get { return _idEncab; }
            set
            {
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
        public int IdCuenta
        {
            get { return _idCuenta; }
            set
            {
                if (_idCuenta != value)
                {
                    _idCuenta = value;
                    OnPropertyChanged("IdCuenta");
                }
            }
        }
        private int _idCuenta;

        [DataMember]
        public string NomCuenta
        {
            get { return _nomCuenta; }
            set
            {
                if (_nomCuenta != value)
                {
                    _nomCuenta = value;
                    OnPropertyChanged("NomCuenta");
                }
            }
        }
        private string _nomCuenta;

        /// <summary>
        /// Nullable&lt;int&gt; uses lifted comparison: 5 to null, or null to 5, is a change; null
        /// to null is not.
        /// </summary>
        [DataMember]
        public Nullable<int> IdGrupoCuenta
        {
            get { return _idGrupoCuenta; }
            set
            {
                if (_idGrupoCuenta != value)
                {
                    _idGrupoCuenta = value;
                    OnPropertyChanged("IdGrupoCuenta");
                }
            }
        }
        private Nullable<int> _idGrupoCuenta;

        /// <summary>
        /// decimal equality ignores scale: with Debito at 1.0m, assigning 1.00m compares equal, so
        /// the field keeps 1.0m and nothing is raised. Debito and Credito are independent; no
        /// setter keeps them balanced or non-negative.
        /// </summary>
        [DataMember]
        public decimal Debito
        {
            get { return _debito; }
            set
            {
                if (_debito != value)
                {
                    _debito = value;
                    OnPropertyChanged("Debito");
                }
            }
        }
        private decimal _debito;

        [DataMember]
        public decimal Credito
        {
            get { return _credito; }
            set
            {
                if (_credito != value)
                {
                    _credito = value;
                    OnPropertyChanged("Credito");
                }
            }
        }
        private decimal _credito;

        /// <summary>
        /// String setters compare by content, so a new string equal to the current one is ignored;
        /// null versus an empty string does count as a change.
        /// </summary>
        [DataMember]
        public string NotaCont
        {
            get { return _notaCont; }
            set
            {
                if (_notaCont != value)
                {
                    _notaCont = value;
                    OnPropertyChanged("NotaCont");
                }
            }
        }
        private string _notaCont;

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

        /// <summary>
        /// IdDocumentoReferencia and DocReferencia have separate setters; changing one does not
        /// update the other.
        /// </summary>
        [DataMember]
        public Nullable<int> IdDocumentoReferencia
        {
            get { return _idDocumentoReferencia; }
            set
            {
                if (_idDocumentoReferencia != value)
                {
                    _idDocumentoReferencia = value;
                    OnPropertyChanged("IdDocumentoReferencia");
                }
            }
        }
        private Nullable<int> _idDocumentoReferencia;

        [DataMember]
        public Nullable<int> IdCentroCostoCont
        {
            get { return _idCentroCostoCont; }
            set
            {
                if (_idCentroCostoCont != value)
                {
                    _idCentroCostoCont = value;
                    OnPropertyChanged("IdCentroCostoCont");
                }
            }
        }
        private Nullable<int> _idCentroCostoCont;

        [DataMember]
        public string NomCentroCostoCont
        {
            get { return _nomCentroCostoCont; }
            set
            {
                if (_nomCentroCostoCont != value)
                {
                    _nomCentroCostoCont = value;
                    OnPropertyChanged("NomCentroCostoCont");
                }
            }
        }
        private string _nomCentroCostoCont;

        [DataMember]
        public string NombresClienteCont
        {
            get { return _nombresClienteCont; }
            set
            {
                if (_nombresClienteCont != value)
                {
                    _nombresClienteCont = value;
                    OnPropertyChanged("NombresClienteCont");
                }
            }
        }
        private string _nombresClienteCont;

        [DataMember]
        public string NombresBanco
        {
            get { return _nombresBanco; }
            set
            {
                if (_nombresBanco != value)
                {
                    _nombresBanco = value;
                    OnPropertyChanged("NombresBanco");
                }
            }
        }
        private string _nombresBanco;

        [DataMember]
        public string DescripcionAbonaDoc
        {
            get { return _descripcionAbonaDoc; }
            set
            {
                if (_descripcionAbonaDoc != value)
                {
                    _descripcionAbonaDoc = value;
                    OnPropertyChanged("DescripcionAbonaDoc");
                }
            }
        }
        private string _descripcionAbonaDoc;

        [DataMember]
        public string DescripcionAbonaCheque
        {
            get { return _descripcionAbonaCheque; }
            set
            {
                if (_descripcionAbonaCheque != value)
                {
                    _descripcionAbonaCheque = value;
                    OnPropertyChanged("DescripcionAbonaCheque");
                }
            }
        }
        private string _descripcionAbonaCheque;

        /// <summary>
        /// Going from null to 0m is a change, because a null decimal is unequal to any value, so a
        /// cleared retention and a zero retention stay distinguishable. RetencionBase and
        /// RetencionPorc are stored independently; nothing here multiplies them.
        /// </summary>
        [DataMember]
        public Nullable<decimal> RetencionBase
        {
            get { return _retencionBase; }
            set
            {
                if (_retencionBase != value)
                {
                    _retencionBase = value;
                    OnPropertyChanged("RetencionBase");
                }
            }
        }
        private Nullable<decimal> _retencionBase;

        [DataMember]
        public Nullable<decimal> RetencionPorc
        {
            get { return _retencionPorc; }
            set
            {
                if (_retencionPorc != value)
                {
                    _retencionPorc = value;
                    OnPropertyChanged("RetencionPorc");
                }
            }
        }
        private Nullable<decimal> _retencionPorc;

        [DataMember]
        public Nullable<int> IdInmueble
        {
            get { return _idInmueble; }
            set
            {
                if (_idInmueble != value)
                {
                    _idInmueble = value;
                    OnPropertyChanged("IdInmueble");
                }
            }
        }
        private Nullable<int> _idInmueble;

        /// <summary>
        /// DateTime comparison looks at ticks only, so an equal instant with another Kind is
        /// treated as unchanged and the stored Kind stays the old one.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> PeriodoIni
        {
            get { return _periodoIni; }
            set
            {
                if (_periodoIni != value)
                {
                    _periodoIni = value;
                    OnPropertyChanged("PeriodoIni");
                }
            }
        }
        private Nullable<System.DateTime> _periodoIni;

        [DataMember]
        public string CrucesFactElec
        {
            get { return _crucesFactElec; }
            set
            {
                if (_crucesFactElec != value)
                {
                    _crucesFactElec = value;
                    OnPropertyChanged("CrucesFactElec");
                }
            }
        }
        private string _crucesFactElec;

        [DataMember]
        public string CodCuenta
        {
            get { return _codCuenta; }
            set
            {
                if (_codCuenta != value)
                {
                    _codCuenta = value;
                    OnPropertyChanged("CodCuenta");
                }
            }
        }
        private string _codCuenta;

        /// <summary>
        /// Stored as given; the setter does not derive it from Debito or Credito, so it changes
        /// only when assigned directly.
        /// </summary>
        [DataMember]
        public Nullable<decimal> TotalCont
        {
            get { return _totalCont; }
            set
            {
                if (_totalCont != value)
                {
                    _totalCont = value;
                    OnPropertyChanged("TotalCont");
                }
            }
        }
        private Nullable<decimal> _totalCont;

        #endregion
        /// <summary>
        /// Plain copy of this row, as the REST service returns it.
        /// </summary>
        public VEncabezadosCont_NoRef VEncabezadosCont_NoRefGet()
        {
            // Passes this entity to VEncabezadosCont_NoRef.Create and returns its result. This
            // method sets no property itself, so on its own it leaves ChangeTracker.State alone
            // and raises no event.
            return VEncabezadosCont_NoRef.Create(this);
        }

        #region ChangeTracking

        /// <summary>
        /// Trace: a row in the Added state gets NomCuenta changed; the first test fails, so it
        /// stays Added and only the event fires. A row in any state other than Added or Deleted
        /// becomes Modified before handlers run. The setters pass their names explicitly, so the
        /// CallerMemberName default is not relied on.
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
        /// Explicit interface event: handlers attach only through an INotifyPropertyChanged
        /// reference and are kept in the private _propertyChanged field.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Lazily created, so OnPropertyChanged can read State even on a row built with new.
        /// Assigning null makes the next read create a new tracker, losing whatever state the old
        /// one held.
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
        /// True only between the two callbacks below, while the serializer is filling members.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before any member is assigned from the stream.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after every member, including ChangeTracker if it was serialized, has been set;
        /// enabling tracking here applies to that tracker, or to a new one if none arrived.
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
