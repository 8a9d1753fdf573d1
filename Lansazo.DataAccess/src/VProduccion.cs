/*
 * Holds one record of many independent scalar values as a data-contract object that reports its
 * own edits. Each value property is backed by a private field, and its setter stores a new value
 * and calls OnPropertyChanged only when that value differs from the stored one, so repeated
 * identical assignments are silent. OnPropertyChanged first updates the shared ChangeTracker state
 * and then raises PropertyChanged, so a change-tracking consumer and data-binding listeners see
 * the same edit. The tracker is created on first read and is itself serialized, and two
 * serialization callbacks bracket deserialization, clearing IsDeserializing and switching tracking
 * on once all members are assigned.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the data contract serializer write each instance once with an id and
    /// write later occurrences as references to it. A graph that reaches the same VProduccion
    /// twice, or loops back to it, therefore round-trips as one shared object rather than as
    /// copies. Every public value property below is a [DataMember], as is ChangeTracker, so all of
    /// them travel with the object.
    /// </summary>
    [DataContract(IsReference=true)]
    public class VProduccion : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the properties below. No member of the class writes them except the
        /// matching property setter, and each setter writes only after its equality check.
        /// Non-nullable fields start at 0 or false, and nullable and string fields start at null,
        /// until something assigns them.
        /// </summary>
        private int _IdEncabMov;
        private int _IdEncab;
        private int _IdInventario;
        private int _IdBodega;
        /// <summary>
        /// Nullable int: null and 0 are distinct states here, and the setter treats a move between
        /// them as a real change.
        /// </summary>
        private int? _IdLote;
        /// <summary>
        /// A plain decimal, so it can't be null. An instance whose serialized data lacks this
        /// member reads 0.
        /// </summary>
        private decimal _Cantidad;
        private int? _IdUnidad;
        private decimal _ValorUnitario;
        private decimal _IVAporc;
        /// <summary>
        /// String fields start null. Their setters compare exact character content, so a difference
        /// in case or whitespace alone counts as a change.
        /// </summary>
        private string _NotaMov;
        private string _NomInventario;
        private string _CodInventario;
        private string _NomBodega;
        private string _NomLote;
        private string _NombresClienteMov;
        private string _NombresEmpleadoMov;
        private string _NomCentroCostoMov;
        /// <summary>
        /// For DateTime? values the setter's comparison looks only at ticks, not at DateTimeKind.
        /// </summary>
        private DateTime? _VenceMov;
        private decimal? _TotalMov;
        private decimal? _ValorImptoConsumo;
        private decimal _FactorCantidad;
        private decimal _Dcto;
        private int? _IdCentroCostoMov;
        private string _CodLote;
        private string _NumSerial;
        private int? _IdEncabMov2;
        private bool _EsVisible;
        private decimal? _TotalMovExt;
        private decimal? _ValorUnitarioExt;
        private string _Abreviatura;
        private string _NomUnidad;
        /// <summary>
        /// Stored as a string rather than a DateTime?, so its setter compares text and not ticks.
        /// </summary>
        private string _VenceLote;
        private int _IdClasifImpto;
        /// <summary>
        /// A short rather than an int. The setter compares two boxed Int16 values, which works
        /// because the incoming value and the field have the same type.
        /// </summary>
        private short _FactorMovim;
        private int _IdCliente;
        private int? _IdInmueble;
        private DateTime? _PeriodoIni;
        private decimal? _CostoPromCosto;
        private decimal? _CostoPromCant;
        private decimal? _CostoPromValor;
        private int? _FinanNumCuotas;
        private decimal? _FinanInteres;
        private int? _FinanAporte;
        private DateTime? _PeriodoFin;
        private DateTime? _FechaIniActividad;
        private DateTime? _FechaFinActividad;
        private int? _IdEmpleado;
        private decimal? _SubTotalSinDcto;
        private decimal? _ValorDcto;
        private decimal? _ValorIva;
        private decimal? _ValorImptoConsumoMov;
        private short _TipoImptoConsumo;
        private decimal? _TotalMovCal;
        private decimal? _SubTotalMov;
        private decimal? _ValorUnitarioConDcto;
        private decimal? _TotalMovMasIva;
        private decimal? _ValorUnitConIva;
        private int? _IdEncabMov3;
        private string _CodigoBarras;
        private string _NomAgrup1;
        private string _NomAgrup2;
        /// <summary>
        /// An int field, so a caller holding a decimal needs an explicit cast. That cast truncates
        /// toward zero, so 12.9m is stored as 12.
        /// </summary>
        private int _ValorComi;
        private bool _EsRevisado;
        private decimal? _CantidadIni;
        private decimal? _CantidadFin;
        private decimal? _CantidadDcto;
        private string _NotaDcto;
        private int? _IdUnidad1;
        private string _NomUnidad1;
        private decimal? _Cantidad1;
        private string _TipoInv;
        private bool _EsExcluir;
        private decimal? _ValorUnitarioUnidad;
        private string _ProdNomAgrup1;
        private string _ProdNomAgrup2;
        private string _MovBase;
        private decimal? _CantidadReal;
        private decimal? _SubTotalMovReal;
        private decimal? _DeltaCantidad;
        private decimal? _DeltaSubTotal;
        /// <summary>
        /// Null until ChangeTracker is first read or assigned. Code must go through the property,
        /// which fills this lazily, rather than read this field directly and risk a null reference.
        /// </summary>
        private ObjectChangeTracker __ObjectChangeTracker;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks of one
        /// deserialization pass.
        /// </summary>
        private bool _IsDeserializing;

        /// <summary>
        /// The constructor does nothing, and the data contract serializer doesn't run constructors
        /// for the instances it builds. The lazy ChangeTracker getter therefore covers both ways an
        /// instance can come into existence.
        /// </summary>
        public VProduccion()
        {
        }

        /// <summary>
        /// Every data property follows the same shape: the getter returns the field, and the setter
        /// returns early when the new value equals the stored one. Otherwise the setter stores the
        /// value and calls OnPropertyChanged with the property's name as a literal string.
        /// </summary>
        [DataMember]
        public int IdEncabMov
        {
            get
            {
                // Getters have no side effects: reading a value never touches the tracker or
                // raises an event.
                return this._IdEncabMov;
            }
            set
            {
                // object.Equals boxes both ints and compares their values. With _IdEncabMov at 5,
                // assigning 5 returns here and leaves tracker state and listeners untouched.
                // Assigning 6 falls through, stores 6, and lets OnPropertyChanged move an
                // Unchanged tracker to Modified.
                if (object.Equals(value, this._IdEncabMov))
                    return;
                this._IdEncabMov = value;
                // The literal must match the property name exactly, because listeners that react
                // by name look up the property from this text. A rename that misses the literal
                // leaves them refreshing the wrong property or none.
                this.OnPropertyChanged("IdEncabMov");
            }
        }

        [DataMember]
        public int IdEncab
        {
            get
            {
                return this._IdEncab;
            }
            set
            {
                if (object.Equals(value, this._IdEncab))
                    return;
                this._IdEncab = value;
                this.OnPropertyChanged("IdEncab");
            }
        }

        [DataMember]
        public int IdInventario
        {
            get
            {
                return this._IdInventario;
            }
            set
            {
                if (object.Equals(value, this._IdInventario))
                    return;
                this._IdInventario = value;
                this.OnPropertyChanged("IdInventario");
            }
        }

        [DataMember]
        public int IdBodega
        {
            get
            {
                return this._IdBodega;
            }
            set
            {
                if (object.Equals(value, this._IdBodega))
                    return;
                this._IdBodega = value;
                this.OnPropertyChanged("IdBodega");
            }
        }

        [DataMember]
        public int? IdLote
        {
            get
            {
                return this._IdLote;
            }
            set
            {
                // For int? both sides box to either null or a boxed int. Null to null returns
                // here, but null to 0 gives object.Equals(0, null) as false, so it counts as a
                // change and marks the tracker Modified.
                if (object.Equals(value, this._IdLote))
                    return;
                this._IdLote = value;
                this.OnPropertyChanged("IdLote");
            }
        }

        [DataMember]
        public decimal Cantidad
        {
            get
            {
                return this._Cantidad;
            }
            set
            {
                // Decimal equality ignores scale. With _Cantidad holding 2.50m, assigning 2.5m
                // returns here, so the stored value keeps its two decimal places and no event
                // fires. Code that needs a particular scale can't rely on this setter to normalize
                // it.
                if (object.Equals(value, this._Cantidad))
                    return;
                this._Cantidad = value;
                this.OnPropertyChanged("Cantidad");
            }
        }

        [DataMember]
        public int? IdUnidad
        {
            get
            {
                return this._IdUnidad;
            }
            set
            {
                if (object.Equals(value, this._IdUnidad))
                    return;
                this._IdUnidad = value;
                this.OnPropertyChanged("IdUnidad");
            }
        }

        [DataMember]
        public decimal ValorUnitario
        {
            get
            {
                return this._ValorUnitario;
            }
            set
            {
                if (object.Equals(value, this._ValorUnitario))
                    return;
                this._ValorUnitario = value;
                this.OnPropertyChanged("ValorUnitario");
            }
        }

        [DataMember]
        public decimal IVAporc
        {
            get
            {
                return this._IVAporc;
            }
            set
            {
                if (object.Equals(value, this._IVAporc))
                    return;
                this._IVAporc = value;
                this.OnPropertyChanged("IVAporc");
            }
        }

        [DataMember]
        public string NotaMov
        {
            get
            {
                return this._NotaMov;
            }
            set
            {
                // object.Equals on two strings reaches String.Equals, an ordinal, case-sensitive
                // comparison, so changing a to A is a change. Null and an empty string also count
                // as different values, so moving between them marks the tracker Modified.
                if (object.Equals(value, this._NotaMov))
                    return;
                this._NotaMov = value;
                this.OnPropertyChanged("NotaMov");
            }
        }

        [DataMember]
        public string NomInventario
        {
            get
            {
                return this._NomInventario;
            }
            set
            {
                if (object.Equals(value, this._NomInventario))
                    return;
                this._NomInventario = value;
                this.OnPropertyChanged("NomInventario");
            }
        }

        [DataMember]
        public string CodInventario
        {
            get
            {
                return this._CodInventario;
            }
            set
            {
                if (object.Equals(value, this._CodInventario))
                    return;
                this._CodInventario = value;
                this.OnPropertyChanged("CodInventario");
            }
        }

        [DataMember]
        public string NomBodega
        {
            get
            {
                return this._NomBodega;
            }
            set
            {
                if (object.Equals(value, this._NomBodega))
                    return;
                this._NomBodega = value;
                this.OnPropertyChanged("NomBodega");
            }
        }

        [DataMember]
        public string NomLote
        {
            get
            {
                return this._NomLote;
            }
            set
            {
                if (object.Equals(value, this._NomLote))
                    return;
                this._NomLote = value;
                this.OnPropertyChanged("NomLote");
            }
        }

        [DataMember]
        public string NombresClienteMov
        {
            get
            {
                return this._NombresClienteMov;
            }
            set
            {
                if (object.Equals(value, this._NombresClienteMov))
                    return;
                this._NombresClienteMov = value;
                this.OnPropertyChanged("NombresClienteMov");
            }
        }

        [DataMember]
        public string NombresEmpleadoMov
        {
            get
            {
                return this._NombresEmpleadoMov;
            }
            set
            {
                if (object.Equals(value, this._NombresEmpleadoMov))
                    return;
                this._NombresEmpleadoMov = value;
                this.OnPropertyChanged("NombresEmpleadoMov");
            }
        }

        [DataMember]
        public string NomCentroCostoMov
        {
            get
            {
                return this._NomCentroCostoMov;
            }
            set
            {
                if (object.Equals(value, this._NomCentroCostoMov))
                    return;
                this._NomCentroCostoMov = value;
                this.OnPropertyChanged("NomCentroCostoMov");
            }
        }

        [DataMember]
        public DateTime? VenceMov
        {
            get
            {
                return this._VenceMov;
            }
            set
            {
                // DateTime equality compares ticks only. A replacement with the same ticks but a
                // different Kind, such as Local versus Utc, returns here and keeps the old Kind in
                // the field.
                if (object.Equals(value, this._VenceMov))
                    return;
                this._VenceMov = value;
                this.OnPropertyChanged("VenceMov");
            }
        }

        [DataMember]
        public decimal? TotalMov
        {
            get
            {
                return this._TotalMov;
            }
            set
            {
                // Nullable decimal combines the earlier rules: null to null is no change, null to
                // 0m is a change, and 10.0m to 10.00m is no change, so the earlier scale is kept.
                if (object.Equals(value, this._TotalMov))
                    return;
                this._TotalMov = value;
                this.OnPropertyChanged("TotalMov");
            }
        }

        [DataMember]
        public decimal? ValorImptoConsumo
        {
            get
            {
                return this._ValorImptoConsumo;
            }
            set
            {
                if (object.Equals(value, this._ValorImptoConsumo))
                    return;
                this._ValorImptoConsumo = value;
                this.OnPropertyChanged("ValorImptoConsumo");
            }
        }

        [DataMember]
        public decimal FactorCantidad
        {
            get
            {
                return this._FactorCantidad;
            }
            set
            {
                if (object.Equals(value, this._FactorCantidad))
                    return;
                this._FactorCantidad = value;
                this.OnPropertyChanged("FactorCantidad");
            }
        }

        [DataMember]
        public decimal Dcto
        {
            get
            {
                return this._Dcto;
            }
            set
            {
                if (object.Equals(value, this._Dcto))
                    return;
                this._Dcto = value;
                this.OnPropertyChanged("Dcto");
            }
        }

        [DataMember]
        public int? IdCentroCostoMov
        {
            get
            {
                return this._IdCentroCostoMov;
            }
            set
            {
                if (object.Equals(value, this._IdCentroCostoMov))
                    return;
                this._IdCentroCostoMov = value;
                this.OnPropertyChanged("IdCentroCostoMov");
            }
        }

        [DataMember]
        public string CodLote
        {
            get
            {
                return this._CodLote;
            }
            set
            {
                if (object.Equals(value, this._CodLote))
                    return;
                this._CodLote = value;
                this.OnPropertyChanged("CodLote");
            }
        }

        [DataMember]
        public string NumSerial
        {
            get
            {
                return this._NumSerial;
            }
            set
            {
                if (object.Equals(value, this._NumSerial))
                    return;
                this._NumSerial = value;
                this.OnPropertyChanged("NumSerial");
            }
        }

        [DataMember]
        public int? IdEncabMov2
        {
            get
            {
                return this._IdEncabMov2;
            }
            set
            {
                // Independent of IdEncabMov and IdEncabMov3: setting one never reads, checks or
                // changes the others.
                if (object.Equals(value, this._IdEncabMov2))
                    return;
                this._IdEncabMov2 = value;
                this.OnPropertyChanged("IdEncabMov2");
            }
        }

        [DataMember]
        public bool EsVisible
        {
            get
            {
                return this._EsVisible;
            }
            set
            {
                // A bool has two states, so assigning the opposite value always marks the tracker
                // Modified and raises the event, while assigning the current value again stays
                // silent.
                if (object.Equals(value, this._EsVisible))
                    return;
                this._EsVisible = value;
                this.OnPropertyChanged("EsVisible");
            }
        }

        [DataMember]
        public decimal? TotalMovExt
        {
            get
            {
                return this._TotalMovExt;
            }
            set
            {
                if (object.Equals(value, this._TotalMovExt))
                    return;
                this._TotalMovExt = value;
                this.OnPropertyChanged("TotalMovExt");
            }
        }

        [DataMember]
        public decimal? ValorUnitarioExt
        {
            get
            {
                return this._ValorUnitarioExt;
            }
            set
            {
                if (object.Equals(value, this._ValorUnitarioExt))
                    return;
                this._ValorUnitarioExt = value;
                this.OnPropertyChanged("ValorUnitarioExt");
            }
        }

        [DataMember]
        public string Abreviatura
        {
            get
            {
                return this._Abreviatura;
            }
            set
            {
                if (object.Equals(value, this._Abreviatura))
                    return;
                this._Abreviatura = value;
                this.OnPropertyChanged("Abreviatura");
            }
        }

        [DataMember]
        public string NomUnidad
        {
            get
            {
                return this._NomUnidad;
            }
            set
            {
                if (object.Equals(value, this._NomUnidad))
                    return;
                this._NomUnidad = value;
                this.OnPropertyChanged("NomUnidad");
            }
        }

        [DataMember]
        public string VenceLote
        {
            get
            {
                return this._VenceLote;
            }
            set
            {
                if (object.Equals(value, this._VenceLote))
                    return;
                this._VenceLote = value;
                this.OnPropertyChanged("VenceLote");
            }
        }

        [DataMember]
        public int IdClasifImpto
        {
            get
            {
                return this._IdClasifImpto;
            }
            set
            {
                if (object.Equals(value, this._IdClasifImpto))
                    return;
                this._IdClasifImpto = value;
                this.OnPropertyChanged("IdClasifImpto");
            }
        }

        [DataMember]
        public short FactorMovim
        {
            get
            {
                return this._FactorMovim;
            }
            set
            {
                // Both sides are short, so assigning an int variable needs an explicit cast. An
                // unchecked cast wraps out-of-range values, so 40000 becomes -25536 and is then
                // stored as a change.
                if (object.Equals(value, this._FactorMovim))
                    return;
                this._FactorMovim = value;
                this.OnPropertyChanged("FactorMovim");
            }
        }

        [DataMember]
        public int IdCliente
        {
            get
            {
                return this._IdCliente;
            }
            set
            {
                // A non-nullable int, so an unset value reads 0 rather than null, unlike the int?
                // identifiers such as IdEmpleado.
                if (object.Equals(value, this._IdCliente))
                    return;
                this._IdCliente = value;
                this.OnPropertyChanged("IdCliente");
            }
        }

        [DataMember]
        public int? IdInmueble
        {
            get
            {
                return this._IdInmueble;
            }
            set
            {
                if (object.Equals(value, this._IdInmueble))
                    return;
                this._IdInmueble = value;
                this.OnPropertyChanged("IdInmueble");
            }
        }

        [DataMember]
        public DateTime? PeriodoIni
        {
            get
            {
                return this._PeriodoIni;
            }
            set
            {
                if (object.Equals(value, this._PeriodoIni))
                    return;
                this._PeriodoIni = value;
                this.OnPropertyChanged("PeriodoIni");
            }
        }

        [DataMember]
        public decimal? CostoPromCosto
        {
            get
            {
                return this._CostoPromCosto;
            }
            set
            {
                if (object.Equals(value, this._CostoPromCosto))
                    return;
                this._CostoPromCosto = value;
                this.OnPropertyChanged("CostoPromCosto");
            }
        }

        [DataMember]
        public decimal? CostoPromCant
        {
            get
            {
                return this._CostoPromCant;
            }
            set
            {
                if (object.Equals(value, this._CostoPromCant))
                    return;
                this._CostoPromCant = value;
                this.OnPropertyChanged("CostoPromCant");
            }
        }

        [DataMember]
        public decimal? CostoPromValor
        {
            get
            {
                return this._CostoPromValor;
            }
            set
            {
                if (object.Equals(value, this._CostoPromValor))
                    return;
                this._CostoPromValor = value;
                this.OnPropertyChanged("CostoPromValor");
            }
        }

        [DataMember]
        public int? FinanNumCuotas
        {
            get
            {
                return this._FinanNumCuotas;
            }
            set
            {
                if (object.Equals(value, this._FinanNumCuotas))
                    return;
                this._FinanNumCuotas = value;
                this.OnPropertyChanged("FinanNumCuotas");
            }
        }

        [DataMember]
        public decimal? FinanInteres
        {
            get
            {
                return this._FinanInteres;
            }
            set
            {
                if (object.Equals(value, this._FinanInteres))
                    return;
                this._FinanInteres = value;
                this.OnPropertyChanged("FinanInteres");
            }
        }

        [DataMember]
        public int? FinanAporte
        {
            get
            {
                return this._FinanAporte;
            }
            set
            {
                if (object.Equals(value, this._FinanAporte))
                    return;
                this._FinanAporte = value;
                this.OnPropertyChanged("FinanAporte");
            }
        }

        [DataMember]
        public DateTime? PeriodoFin
        {
            get
            {
                return this._PeriodoFin;
            }
            set
            {
                if (object.Equals(value, this._PeriodoFin))
                    return;
                this._PeriodoFin = value;
                this.OnPropertyChanged("PeriodoFin");
            }
        }

        [DataMember]
        public DateTime? FechaIniActividad
        {
            get
            {
                return this._FechaIniActividad;
            }
            set
            {
                if (object.Equals(value, this._FechaIniActividad))
                    return;
                this._FechaIniActividad = value;
                this.OnPropertyChanged("FechaIniActividad");
            }
        }

        [DataMember]
        public DateTime? FechaFinActividad
        {
            get
            {
                return this._FechaFinActividad;
            }
            set
            {
                if (object.Equals(value, this._FechaFinActividad))
                    return;
                this._FechaFinActividad = value;
                this.OnPropertyChanged("FechaFinActividad");
            }
        }

        [DataMember]
        public int? IdEmpleado
        {
            get
            {
                return this._IdEmpleado;
            }
            set
            {
                if (object.Equals(value, this._IdEmpleado))
                    return;
                this._IdEmpleado = value;
                this.OnPropertyChanged("IdEmpleado");
            }
        }

        [DataMember]
        public decimal? SubTotalSinDcto
        {
            get
            {
                return this._SubTotalSinDcto;
            }
            set
            {
                if (object.Equals(value, this._SubTotalSinDcto))
                    return;
                this._SubTotalSinDcto = value;
                this.OnPropertyChanged("SubTotalSinDcto");
            }
        }

        [DataMember]
        public decimal? ValorDcto
        {
            get
            {
                return this._ValorDcto;
            }
            set
            {
                if (object.Equals(value, this._ValorDcto))
                    return;
                this._ValorDcto = value;
                this.OnPropertyChanged("ValorDcto");
            }
        }

        [DataMember]
        public decimal? ValorIva
        {
            get
            {
                return this._ValorIva;
            }
            set
            {
                if (object.Equals(value, this._ValorIva))
                    return;
                this._ValorIva = value;
                this.OnPropertyChanged("ValorIva");
            }
        }

        [DataMember]
        public decimal? ValorImptoConsumoMov
        {
            get
            {
                return this._ValorImptoConsumoMov;
            }
            set
            {
                if (object.Equals(value, this._ValorImptoConsumoMov))
                    return;
                this._ValorImptoConsumoMov = value;
                this.OnPropertyChanged("ValorImptoConsumoMov");
            }
        }

        [DataMember]
        public short TipoImptoConsumo
        {
            get
            {
                return this._TipoImptoConsumo;
            }
            set
            {
                if (object.Equals(value, this._TipoImptoConsumo))
                    return;
                this._TipoImptoConsumo = value;
                this.OnPropertyChanged("TipoImptoConsumo");
            }
        }

        [DataMember]
        public decimal? TotalMovCal
        {
            get
            {
                return this._TotalMovCal;
            }
            set
            {
                if (object.Equals(value, this._TotalMovCal))
                    return;
                this._TotalMovCal = value;
                this.OnPropertyChanged("TotalMovCal");
            }
        }

        [DataMember]
        public decimal? SubTotalMov
        {
            get
            {
                return this._SubTotalMov;
            }
            set
            {
                if (object.Equals(value, this._SubTotalMov))
                    return;
                // Every property is plain stored data, and none is derived from another. Changing
                // Cantidad, ValorUnitario or Dcto does not recompute SubTotalMov, TotalMov or any
                // other total here, so whoever changes one value must set the dependent ones too.
                this._SubTotalMov = value;
                this.OnPropertyChanged("SubTotalMov");
            }
        }

        [DataMember]
        public decimal? ValorUnitarioConDcto
        {
            get
            {
                return this._ValorUnitarioConDcto;
            }
            set
            {
                if (object.Equals(value, this._ValorUnitarioConDcto))
                    return;
                this._ValorUnitarioConDcto = value;
                this.OnPropertyChanged("ValorUnitarioConDcto");
            }
        }

        [DataMember]
        public decimal? TotalMovMasIva
        {
            get
            {
                return this._TotalMovMasIva;
            }
            set
            {
                if (object.Equals(value, this._TotalMovMasIva))
                    return;
                this._TotalMovMasIva = value;
                this.OnPropertyChanged("TotalMovMasIva");
            }
        }

        [DataMember]
        public decimal? ValorUnitConIva
        {
            get
            {
                return this._ValorUnitConIva;
            }
            set
            {
                if (object.Equals(value, this._ValorUnitConIva))
                    return;
                this._ValorUnitConIva = value;
                this.OnPropertyChanged("ValorUnitConIva");
            }
        }

        [DataMember]
        public int? IdEncabMov3
        {
            get
            {
                return this._IdEncabMov3;
            }
            set
            {
                if (object.Equals(value, this._IdEncabMov3))
                    return;
                this._IdEncabMov3 = value;
                this.OnPropertyChanged("IdEncabMov3");
            }
        }

        [DataMember]
        public string CodigoBarras
        {
            get
            {
                return this._CodigoBarras;
            }
            set
            {
                if (object.Equals(value, this._CodigoBarras))
                    return;
                this._CodigoBarras = value;
                this.OnPropertyChanged("CodigoBarras");
            }
        }

        [DataMember]
        public string NomAgrup1
        {
            get
            {
                return this._NomAgrup1;
            }
            set
            {
                if (object.Equals(value, this._NomAgrup1))
                    return;
                this._NomAgrup1 = value;
                this.OnPropertyChanged("NomAgrup1");
            }
        }

        [DataMember]
        public string NomAgrup2
        {
            get
            {
                return this._NomAgrup2;
            }
            set
            {
                if (object.Equals(value, this._NomAgrup2))
                    return;
                this._NomAgrup2 = value;
                this.OnPropertyChanged("NomAgrup2");
            }
        }

        [DataMember]
        public int ValorComi
        {
            get
            {
                return this._ValorComi;
            }
            set
            {
                if (object.Equals(value, this._ValorComi))
                    return;
                this._ValorComi = value;
                this.OnPropertyChanged("ValorComi");
            }
        }

        [DataMember]
        public bool EsRevisado
        {
            get
            {
                return this._EsRevisado;
            }
            set
            {
                if (object.Equals(value, this._EsRevisado))
                    return;
                this._EsRevisado = value;
                this.OnPropertyChanged("EsRevisado");
            }
        }

        [DataMember]
        public decimal? CantidadIni
        {
            get
            {
                return this._CantidadIni;
            }
            set
            {
                if (object.Equals(value, this._CantidadIni))
                    return;
                this._CantidadIni = value;
                this.OnPropertyChanged("CantidadIni");
            }
        }

        [DataMember]
        public decimal? CantidadFin
        {
            get
            {
                return this._CantidadFin;
            }
            set
            {
                if (object.Equals(value, this._CantidadFin))
                    return;
                this._CantidadFin = value;
                this.OnPropertyChanged("CantidadFin");
            }
        }

        [DataMember]
        public decimal? CantidadDcto
        {
            get
            {
                return this._CantidadDcto;
            }
            set
            {
                if (object.Equals(value, this._CantidadDcto))
                    return;
                this._CantidadDcto = value;
                this.OnPropertyChanged("CantidadDcto");
            }
        }

        [DataMember]
        public string NotaDcto
        {
            get
            {
                return this._NotaDcto;
            }
            set
            {
                if (object.Equals(value, this._NotaDcto))
                    return;
                this._NotaDcto = value;
                this.OnPropertyChanged("NotaDcto");
            }
        }

        [DataMember]
        public int? IdUnidad1
        {
            get
            {
                return this._IdUnidad1;
            }
            set
            {
                if (object.Equals(value, this._IdUnidad1))
                    return;
                this._IdUnidad1 = value;
                this.OnPropertyChanged("IdUnidad1");
            }
        }

        [DataMember]
        public string NomUnidad1
        {
            get
            {
                return this._NomUnidad1;
            }
            set
            {
                if (object.Equals(value, this._NomUnidad1))
                    return;
                this._NomUnidad1 = value;
                this.OnPropertyChanged("NomUnidad1");
            }
        }

        [DataMember]
        public decimal? Cantidad1
        {
            get
            {
                return this._Cantidad1;
            }
            set
            {
                if (object.Equals(value, this._Cantidad1))
                    return;
                this._Cantidad1 = value;
                this.OnPropertyChanged("Cantidad1");
            }
        }

        [DataMember]
        public string TipoInv
        {
            get
            {
                return this._TipoInv;
            }
            set
            {
                if (object.Equals(value, this._TipoInv))
                    return;
                this._TipoInv = value;
                this.OnPropertyChanged("TipoInv");
            }
        }

        [DataMember]
        public bool EsExcluir
        {
            get
            {
                return this._EsExcluir;
            }
            set
            {
                if (object.Equals(value, this._EsExcluir))
                    return;
                this._EsExcluir = value;
                this.OnPropertyChanged("EsExcluir");
            }
        }

        [DataMember]
        public decimal? ValorUnitarioUnidad
        {
            get
            {
                return this._ValorUnitarioUnidad;
            }
            set
            {
                if (object.Equals(value, this._ValorUnitarioUnidad))
                    return;
                this._ValorUnitarioUnidad = value;
                this.OnPropertyChanged("ValorUnitarioUnidad");
            }
        }

        [DataMember]
        public string ProdNomAgrup1
        {
            get
            {
                return this._ProdNomAgrup1;
            }
            set
            {
                if (object.Equals(value, this._ProdNomAgrup1))
                    return;
                this._ProdNomAgrup1 = value;
                this.OnPropertyChanged("ProdNomAgrup1");
            }
        }

        [DataMember]
        public string ProdNomAgrup2
        {
            get
            {
                return this._ProdNomAgrup2;
            }
            set
            {
                if (object.Equals(value, this._ProdNomAgrup2))
                    return;
                this._ProdNomAgrup2 = value;
                this.OnPropertyChanged("ProdNomAgrup2");
            }
        }

        [DataMember]
        public string MovBase
        {
            get
            {
                return this._MovBase;
            }
            set
            {
                if (object.Equals(value, this._MovBase))
                    return;
                this._MovBase = value;
                this.OnPropertyChanged("MovBase");
            }
        }

        [DataMember]
        public decimal? CantidadReal
        {
            get
            {
                return this._CantidadReal;
            }
            set
            {
                if (object.Equals(value, this._CantidadReal))
                    return;
                this._CantidadReal = value;
                this.OnPropertyChanged("CantidadReal");
            }
        }

        [DataMember]
        public decimal? SubTotalMovReal
        {
            get
            {
                return this._SubTotalMovReal;
            }
            set
            {
                if (object.Equals(value, this._SubTotalMovReal))
                    return;
                this._SubTotalMovReal = value;
                this.OnPropertyChanged("SubTotalMovReal");
            }
        }

        [DataMember]
        public decimal? DeltaCantidad
        {
            get
            {
                return this._DeltaCantidad;
            }
            set
            {
                if (object.Equals(value, this._DeltaCantidad))
                    return;
                this._DeltaCantidad = value;
                this.OnPropertyChanged("DeltaCantidad");
            }
        }

        [DataMember]
        public decimal? DeltaSubTotal
        {
            get
            {
                return this._DeltaSubTotal;
            }
            set
            {
                if (object.Equals(value, this._DeltaSubTotal))
                    return;
                this._DeltaSubTotal = value;
                // As in every setter, the event is raised synchronously on the calling thread, so
                // handlers finish before this assignment returns.
                this.OnPropertyChanged("DeltaSubTotal");
            }
        }

        /// <summary>
        /// Called by every setter only after the field is written, so the tracker and listeners
        /// always see the new value. The [CallerMemberName] default would supply the calling
        /// member's name if the argument were left out, but every setter passes the name
        /// explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Reading ChangeTracker creates a tracker if none exists, so the first change to a
            // fresh instance builds one before its state is read.
            EntityStateLocal state = this.ChangeTracker.State;
            // Added and Deleted states are kept as they are, so editing a newly added or deleted
            // instance doesn't turn it into a modification. Any other state, such as Unchanged,
            // becomes Modified, and further changes leave Modified as Modified.
            if (state != EntityStateLocal.Added && state != EntityStateLocal.Deleted)
                this.ChangeTracker.State = EntityStateLocal.Modified;
            // Copying the delegate to a local before the null check means a handler removed on
            // another thread between the check and the call can't make the invocation hit null.
            PropertyChangedEventHandler changedEventHandler = this.__PropertyChanged;
            // With no subscribers the method ends here, but the state update above has already
            // happened, so tracking doesn't depend on anyone listening.
            if (changedEventHandler == null)
                return;
            // Handlers run in subscription order and get this object as sender. An exception from
            // one stops the rest and propagates out of the property setter, after the field and
            // tracker state have already changed.
            changedEventHandler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Implemented explicitly, so code holding a VProduccion must cast it to
        /// INotifyPropertyChanged to subscribe, which data-binding frameworks do themselves. Both
        /// accessors forward to the private __PropertyChanged event that OnPropertyChanged invokes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.__PropertyChanged += value;
            }
            remove
            {
                this.__PropertyChanged -= value;
            }
        }

        /// <summary>
        /// A field-like event, so the language makes its add and remove thread-safe. It is not a
        /// [DataMember], so subscriptions are not serialized, and a deserialized instance starts
        /// with none.
        /// </summary>
        private event PropertyChangedEventHandler __PropertyChanged;

        /// <summary>
        /// Because this is a [DataMember], the tracker's state travels with the entity, and the
        /// receiving side can tell Added, Modified and Deleted instances apart.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                ObjectChangeTracker objectChangeTracker = this.__ObjectChangeTracker;
                // Lazy creation guarantees a non-null tracker both for constructed instances and
                // for serializer-built ones, whose constructor never runs.
                if (objectChangeTracker == null)
                    this.__ObjectChangeTracker = new ObjectChangeTracker();
                // Returns the field rather than the local, because the local is still null when a
                // tracker was just created on the line above.
                return this.__ObjectChangeTracker;
            }
            set
            {
                // Accepts any value, including null. After null, the next read builds a new
                // default tracker and discards the old one's state. When serialized data carries a
                // tracker, deserialization assigns it here, replacing any tracker that an earlier
                // setter created lazily in the same pass.
                this.__ObjectChangeTracker = value;
            }
        }

        /// <summary>
        /// Protected read with private write: only the two serialization callbacks change it.
        /// Derived classes can read it to tell a serializer-driven assignment from an ordinary one.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return this._IsDeserializing;
            }
            private set
            {
                this._IsDeserializing = value;
            }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any data member is read, so the flag is already set while the serializer
            // drives the property setters.
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after all members are assigned. The flag is cleared before tracking is enabled,
            // so no later assignment sees both the flag set and tracking on.
            this.IsDeserializing = false;
            // Enables tracking on whichever tracker is present at this point. That is the
            // deserialized one if the data carried it, otherwise one created lazily during the
            // pass or by this read.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
