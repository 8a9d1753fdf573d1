/*
 * Holds a set of quantity, price, tax, discount and total values, plus item, unit, lot and note
 * data and a group of FeRNCD_ values, as a serializable data object with change tracking. Each
 * value lives in a private field behind a public DataMember property. Every setter stores a new
 * value only when it differs from the current one, then calls OnPropertyChanged. That call moves
 * the shared ChangeTracker to Modified unless the state is Added or Deleted, and raises
 * PropertyChanged with the property's name. The tracker is created lazily on first read, and the
 * two serialization callbacks set IsDeserializing around deserialization, then switch change
 * tracking on once every member has been read.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the data contract serializer write each instance once per object
    /// graph and refer back to it by id, so the same object reached twice is restored as one shared
    /// instance rather than two copies.
    /// </summary>
    [DataContract(IsReference=true)]
    public class VMovimientosFactElectronica : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the DataMember properties below. Nullable ones start as null and the
        /// rest as zero, false or null, because nothing assigns them at construction.
        /// </summary>
        private long? _numLineas;
        private int _idEncab;
        private int _idEncabMov;
        private int _idInventario;
        private decimal _cantidad;
        private decimal _factorCantidad;
        private string _nomInventario;
        private decimal _valorUnitario;
        private string _codInventario;
        private string _codMoneda;
        private decimal _ivaPorc;
        /// <summary>
        /// Many amounts come as a plain field and an Ext-suffixed field. Each pair is kept
        /// independent, so updating one never touches the other.
        /// </summary>
        private decimal? _valorIva;
        private decimal? _valorIvaExt;
        private short _tipoImptoConsumo;
        private decimal? _valorImptoConsumo;
        private decimal? _valorImptoConsumoMov;
        private decimal? _valorImptoConsumoMovExt;
        private decimal? _porcentajeImpCon;
        private decimal _dcto;
        private decimal? _dctoFactor;
        private decimal? _valorDcto;
        private decimal? _valorDctoExt;
        private decimal? _subTotalSinDcto;
        private decimal? _subTotalSinDctoExt;
        private decimal? _totalMovCal;
        private decimal? _totalMovCalExt;
        private decimal? _subTotalMov;
        private decimal? _subTotalMovExt;
        private decimal? _valorUnitarioConDcto;
        private decimal? _totalMovMasIva;
        private decimal? _valorUnitConIva;
        private string _notaMov;
        private bool _esVisible;
        private string _codUnidadDIAN;
        private string _nomUnidadDIAN;
        private string _codUNSPSC;
        private string _notaLinea;
        private string _nomAgrup1;
        private string _nomAgrup2;
        private decimal? _valorUnitarioUnidad;
        private decimal? _valorUnitarioExt;
        private decimal? _precioTotal;
        private string _nomLote;
        private DateTime? _venceMov;
        private decimal _factorCantidad4;
        private int? _idUnidadDIAN;
        private int? _idUnidad;
        private string _abrevMedida;
        private short _imptoSaludableTipo;
        private decimal _imptoSaludableValor;
        private decimal? _imptoSaludableValorMov;
        private decimal? _imptoSaludableValorMovExt;
        private decimal? _imptoSaludablePorcentaje;
        /// <summary>
        /// The FeRNCD_ group is stored like every other field; FeRNCD_Es being false does not clear
        /// or hide the other five values.
        /// </summary>
        private bool _feRNCD_Es;
        private decimal? _feRNCD_Radicado;
        private string _feRNCD_Consecutivo;
        private int? _feRNCD_Valor;
        private int? _feRNCD_Unidad;
        private decimal? _feRNCD_Cantidad;
        private decimal _valorTRM;
        private int? _idMoneda;
        /// <summary>
        /// Stays null until ChangeTracker is first read or assigned; go through that property,
        /// which creates the tracker on demand.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        private bool _isDeserializing;

        /// <summary>
        /// Assigns nothing. The data contract serializer does not run constructors when it builds
        /// an instance, so setup placed here would be skipped for deserialized objects; the tracker
        /// is created lazily in ChangeTracker for that reason.
        /// </summary>
        public VMovimientosFactElectronica()
        {
        }

        /// <summary>
        /// Nullable long, so null and 0 are distinct values: changing from null to 0 passes the
        /// Equals check and marks the entity Modified.
        /// </summary>
        [DataMember]
        public long? numLineas
        {
            get { return _numLineas; }
            set
            {
                // object.Equals boxes both values and compares them by value. Reassigning the
                // current value therefore returns early without touching the tracker state or
                // raising PropertyChanged. Every setter in this class follows the same pattern.
                if (!Equals(value, _numLineas))
                {
                    _numLineas = value;
                    // CallerMemberName supplies the name of the property being set, so this raises
                    // PropertyChanged with "numLineas".
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Plain int identifiers read 0 on a new instance, and nothing here checks that they are
        /// positive or point to an existing record.
        /// </summary>
        [DataMember]
        public int IdEncab
        {
            get { return _idEncab; }
            set
            {
                if (!Equals(value, _idEncab))
                {
                    _idEncab = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Independent of IdEncab; nothing here checks that the two refer to related records.
        /// </summary>
        [DataMember]
        public int IdEncabMov
        {
            get { return _idEncabMov; }
            set
            {
                if (!Equals(value, _idEncabMov))
                {
                    _idEncabMov = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public int IdInventario
        {
            get { return _idInventario; }
            set
            {
                if (!Equals(value, _idInventario))
                {
                    _idInventario = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Stored as given: a zero or negative quantity is accepted. Changing it does not recompute
        /// SubTotalMov, TotalMovCal or any other amount on this object.
        /// </summary>
        [DataMember]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Decimals compare by numeric value, not by scale. If the field holds 1.0 and 1.00
                // is assigned, Equals is true, nothing is stored, and the field keeps the scale of
                // 1.0.
                if (!Equals(value, _cantidad))
                {
                    _cantidad = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Independent of FactorCantidad4; neither factor is multiplied into Cantidad here.
        /// </summary>
        [DataMember]
        public decimal FactorCantidad
        {
            get { return _factorCantidad; }
            set
            {
                if (!Equals(value, _factorCantidad))
                {
                    _factorCantidad = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Strings compare ordinally and case-sensitively, so assigning "abc" over "ABC" counts as
        /// a change, while null over null does not.
        /// </summary>
        [DataMember]
        public string NomInventario
        {
            get { return _nomInventario; }
            set
            {
                if (!Equals(value, _nomInventario))
                {
                    _nomInventario = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable, while ValorUnitarioConDcto, ValorUnitConIva, ValorUnitarioUnidad and
        /// ValorUnitarioExt are nullable. On a fresh instance this reads 0 and those read null.
        /// </summary>
        [DataMember]
        public decimal ValorUnitario
        {
            get { return _valorUnitario; }
            set
            {
                if (!Equals(value, _valorUnitario))
                {
                    _valorUnitario = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public string CodInventario
        {
            get { return _codInventario; }
            set
            {
                if (!Equals(value, _codInventario))
                {
                    _codInventario = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// CodMoneda, IdMoneda and ValorTRM are separate members; setting one does not look up or
        /// update the others.
        /// </summary>
        [DataMember]
        public string CodMoneda
        {
            get { return _codMoneda; }
            set
            {
                if (!Equals(value, _codMoneda))
                {
                    _codMoneda = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// A non-nullable percentage with no range check. ValorIva is not derived from it here, so
        /// both must be set by the caller.
        /// </summary>
        [DataMember]
        public decimal IVAporc
        {
            get { return _ivaPorc; }
            set
            {
                if (!Equals(value, _ivaPorc))
                {
                    _ivaPorc = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// For nullable members, assigning null over a stored value counts as a change, while
        /// assigning null when the field is already null does nothing.
        /// </summary>
        [DataMember]
        public decimal? ValorIva
        {
            get { return _valorIva; }
            set
            {
                if (!Equals(value, _valorIva))
                {
                    _valorIva = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? ValorIvaExt
        {
            get { return _valorIvaExt; }
            set
            {
                if (!Equals(value, _valorIvaExt))
                {
                    _valorIvaExt = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// A short code stored without validation; no member here reads it to decide how
        /// ValorImptoConsumo or PorcentajeImpCon are used.
        /// </summary>
        [DataMember]
        public short TipoImptoConsumo
        {
            get { return _tipoImptoConsumo; }
            set
            {
                if (!Equals(value, _tipoImptoConsumo))
                {
                    _tipoImptoConsumo = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? ValorImptoConsumo
        {
            get { return _valorImptoConsumo; }
            set
            {
                if (!Equals(value, _valorImptoConsumo))
                {
                    _valorImptoConsumo = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? ValorImptoConsumoMov
        {
            get { return _valorImptoConsumoMov; }
            set
            {
                if (!Equals(value, _valorImptoConsumoMov))
                {
                    _valorImptoConsumoMov = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? ValorImptoConsumoMovExt
        {
            get { return _valorImptoConsumoMovExt; }
            set
            {
                if (!Equals(value, _valorImptoConsumoMovExt))
                {
                    _valorImptoConsumoMovExt = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? PorcentajeImpCon
        {
            get { return _porcentajeImpCon; }
            set
            {
                if (!Equals(value, _porcentajeImpCon))
                {
                    _porcentajeImpCon = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Dcto, DctoFactor and ValorDcto are stored independently; this class keeps none of them
        /// consistent with the others.
        /// </summary>
        [DataMember]
        public decimal Dcto
        {
            get { return _dcto; }
            set
            {
                if (!Equals(value, _dcto))
                {
                    _dcto = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? DctoFactor
        {
            get { return _dctoFactor; }
            set
            {
                if (!Equals(value, _dctoFactor))
                {
                    _dctoFactor = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? ValorDcto
        {
            get { return _valorDcto; }
            set
            {
                if (!Equals(value, _valorDcto))
                {
                    _valorDcto = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? ValorDctoExt
        {
            get { return _valorDctoExt; }
            set
            {
                if (!Equals(value, _valorDctoExt))
                {
                    _valorDctoExt = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? SubTotalSinDcto
        {
            get { return _subTotalSinDcto; }
            set
            {
                if (!Equals(value, _subTotalSinDcto))
                {
                    _subTotalSinDcto = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? SubTotalSinDctoExt
        {
            get { return _subTotalSinDctoExt; }
            set
            {
                if (!Equals(value, _subTotalSinDctoExt))
                {
                    _subTotalSinDctoExt = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// TotalMovCal, SubTotalMov and TotalMovMasIva are plain stored values that the caller must
        /// keep in step with the quantity, price, tax and discount members.
        /// </summary>
        [DataMember]
        public decimal? TotalMovCal
        {
            get { return _totalMovCal; }
            set
            {
                if (!Equals(value, _totalMovCal))
                {
                    _totalMovCal = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? TotalMovCalExt
        {
            get { return _totalMovCalExt; }
            set
            {
                if (!Equals(value, _totalMovCalExt))
                {
                    _totalMovCalExt = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? SubTotalMov
        {
            get { return _subTotalMov; }
            set
            {
                if (!Equals(value, _subTotalMov))
                {
                    _subTotalMov = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? SubTotalMovExt
        {
            get { return _subTotalMovExt; }
            set
            {
                if (!Equals(value, _subTotalMovExt))
                {
                    _subTotalMovExt = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? ValorUnitarioConDcto
        {
            get { return _valorUnitarioConDcto; }
            set
            {
                if (!Equals(value, _valorUnitarioConDcto))
                {
                    _valorUnitarioConDcto = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? TotalMovMasIva
        {
            get { return _totalMovMasIva; }
            set
            {
                if (!Equals(value, _totalMovMasIva))
                {
                    _totalMovMasIva = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? ValorUnitConIva
        {
            get { return _valorUnitConIva; }
            set
            {
                if (!Equals(value, _valorUnitConIva))
                {
                    _valorUnitConIva = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Stored as given, with no trimming or length limit. An empty string and null are
        /// different values, so switching between them raises PropertyChanged.
        /// </summary>
        [DataMember]
        public string NotaMov
        {
            get { return _notaMov; }
            set
            {
                if (!Equals(value, _notaMov))
                {
                    _notaMov = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Reads false on a new instance and after deserialization if the stream does not supply
        /// it.
        /// </summary>
        [DataMember]
        public bool EsVisible
        {
            get { return _esVisible; }
            set
            {
                if (!Equals(value, _esVisible))
                {
                    _esVisible = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public string CodUnidadDIAN
        {
            get { return _codUnidadDIAN; }
            set
            {
                if (!Equals(value, _codUnidadDIAN))
                {
                    _codUnidadDIAN = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public string NomUnidadDIAN
        {
            get { return _nomUnidadDIAN; }
            set
            {
                if (!Equals(value, _nomUnidadDIAN))
                {
                    _nomUnidadDIAN = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public string CodUNSPSC
        {
            get { return _codUNSPSC; }
            set
            {
                if (!Equals(value, _codUNSPSC))
                {
                    _codUNSPSC = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public string NotaLinea
        {
            get { return _notaLinea; }
            set
            {
                if (!Equals(value, _notaLinea))
                {
                    _notaLinea = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public string NomAgrup1
        {
            get { return _nomAgrup1; }
            set
            {
                if (!Equals(value, _nomAgrup1))
                {
                    _nomAgrup1 = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public string NomAgrup2
        {
            get { return _nomAgrup2; }
            set
            {
                if (!Equals(value, _nomAgrup2))
                {
                    _nomAgrup2 = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? ValorUnitarioUnidad
        {
            get { return _valorUnitarioUnidad; }
            set
            {
                if (!Equals(value, _valorUnitarioUnidad))
                {
                    _valorUnitarioUnidad = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? ValorUnitarioExt
        {
            get { return _valorUnitarioExt; }
            set
            {
                if (!Equals(value, _valorUnitarioExt))
                {
                    _valorUnitarioExt = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Another stored total; it is not summed from or checked against TotalMovCal,
        /// TotalMovMasIva or SubTotalMov here.
        /// </summary>
        [DataMember]
        public decimal? PrecioTotal
        {
            get { return _precioTotal; }
            set
            {
                if (!Equals(value, _precioTotal))
                {
                    _precioTotal = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// NomLote and VenceMov are independent: a lot name can be set with no expiry date and the
        /// other way round.
        /// </summary>
        [DataMember]
        public string NomLote
        {
            get { return _nomLote; }
            set
            {
                if (!Equals(value, _nomLote))
                {
                    _nomLote = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Assigning the same clock time with a
        /// different Kind is treated as no change, and the stored Kind stays as it was.
        /// </summary>
        [DataMember]
        public DateTime? VenceMov
        {
            get { return _venceMov; }
            set
            {
                if (!Equals(value, _venceMov))
                {
                    _venceMov = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal FactorCantidad4
        {
            get { return _factorCantidad4; }
            set
            {
                if (!Equals(value, _factorCantidad4))
                {
                    _factorCantidad4 = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Setting this id does not refresh CodUnidadDIAN or NomUnidadDIAN; the three are assigned
        /// separately.
        /// </summary>
        [DataMember]
        public int? IdUnidadDIAN
        {
            get { return _idUnidadDIAN; }
            set
            {
                if (!Equals(value, _idUnidadDIAN))
                {
                    _idUnidadDIAN = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// IdUnidad and AbrevMedida are separate from the DIAN-suffixed unit members; none of them
        /// is looked up or synchronized here.
        /// </summary>
        [DataMember]
        public int? IdUnidad
        {
            get { return _idUnidad; }
            set
            {
                if (!Equals(value, _idUnidad))
                {
                    _idUnidad = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public string AbrevMedida
        {
            get { return _abrevMedida; }
            set
            {
                if (!Equals(value, _abrevMedida))
                {
                    _abrevMedida = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// ImptoSaludableValor is non-nullable while its Mov, MovExt and Porcentaje counterparts
        /// are nullable, so on a fresh instance it reads 0 where those read null.
        /// </summary>
        [DataMember]
        public short ImptoSaludableTipo
        {
            get { return _imptoSaludableTipo; }
            set
            {
                if (!Equals(value, _imptoSaludableTipo))
                {
                    _imptoSaludableTipo = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal ImptoSaludableValor
        {
            get { return _imptoSaludableValor; }
            set
            {
                if (!Equals(value, _imptoSaludableValor))
                {
                    _imptoSaludableValor = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? ImptoSaludableValorMov
        {
            get { return _imptoSaludableValorMov; }
            set
            {
                if (!Equals(value, _imptoSaludableValorMov))
                {
                    _imptoSaludableValorMov = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? ImptoSaludableValorMovExt
        {
            get { return _imptoSaludableValorMovExt; }
            set
            {
                if (!Equals(value, _imptoSaludableValorMovExt))
                {
                    _imptoSaludableValorMovExt = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? ImptoSaludablePorcentaje
        {
            get { return _imptoSaludablePorcentaje; }
            set
            {
                if (!Equals(value, _imptoSaludablePorcentaje))
                {
                    _imptoSaludablePorcentaje = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Toggling this flag raises PropertyChanged only for FeRNCD_Es, not for the other FeRNCD_
        /// members.
        /// </summary>
        [DataMember]
        public bool FeRNCD_Es
        {
            get { return _feRNCD_Es; }
            set
            {
                if (!Equals(value, _feRNCD_Es))
                {
                    _feRNCD_Es = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? FeRNCD_Radicado
        {
            get { return _feRNCD_Radicado; }
            set
            {
                if (!Equals(value, _feRNCD_Radicado))
                {
                    _feRNCD_Radicado = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public string FeRNCD_Consecutivo
        {
            get { return _feRNCD_Consecutivo; }
            set
            {
                if (!Equals(value, _feRNCD_Consecutivo))
                {
                    _feRNCD_Consecutivo = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public int? FeRNCD_Valor
        {
            get { return _feRNCD_Valor; }
            set
            {
                if (!Equals(value, _feRNCD_Valor))
                {
                    _feRNCD_Valor = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public int? FeRNCD_Unidad
        {
            get { return _feRNCD_Unidad; }
            set
            {
                if (!Equals(value, _feRNCD_Unidad))
                {
                    _feRNCD_Unidad = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public decimal? FeRNCD_Cantidad
        {
            get { return _feRNCD_Cantidad; }
            set
            {
                if (!Equals(value, _feRNCD_Cantidad))
                {
                    _feRNCD_Cantidad = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable, so it reads 0 until assigned; no member here multiplies or divides any
        /// amount by it.
        /// </summary>
        [DataMember]
        public decimal ValorTRM
        {
            get { return _valorTRM; }
            set
            {
                if (!Equals(value, _valorTRM))
                {
                    _valorTRM = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        public int? IdMoneda
        {
            get { return _idMoneda; }
            set
            {
                if (!Equals(value, _idMoneda))
                {
                    _idMoneda = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Updates the tracker state before notifying listeners, so a handler that reads
        /// ChangeTracker.State already sees Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are left unchanged, so a later edit does not turn a newly added or
            // deleted entity into a Modified one; every other state becomes Modified. Reading
            // ChangeTracker here creates a tracker if none exists yet.
            if ((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate into a local before the null check means a listener removed on
            // another thread between the check and the call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = this._propertyChanged;
            if (handler != null)
            {
                // Handlers run synchronously on the setter's thread. An exception from one
                // propagates out of the setter after the new value and the tracker state have
                // already been stored.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must use an INotifyPropertyChanged reference; add
        /// and remove forward to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }

        /// <summary>
        /// Private backing event; null until the first subscriber is added.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Serialized with the entity, so a deserialized instance carries whatever tracker state
        /// was written with it.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Reads into a local so the same instance that is stored is also returned. For
                // example, after ChangeTracker is set to null, the next read builds a fresh
                // ObjectChangeTracker, so this getter never returns null.
                ObjectChangeTracker changeTracker = this._changeTracker;
                if (changeTracker == null)
                {
                    this._changeTracker = changeTracker = new ObjectChangeTracker();
                }
                return changeTracker;
            }
            // Accepts null; the next read then replaces it with a new tracker, and any state the
            // old one held is lost.
            set
            {
                this._changeTracker = value;
            }
        }

        /// <summary>
        /// Subclasses can read it, but only the serialization callbacks below can change it.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return this._isDeserializing;
            }
            private set
            {
                this._isDeserializing = value;
            }
        }

        /// <summary>
        /// Runs before any member is read, so the flag is already true while the DataMember setters
        /// are being filled in.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members are read. The flag is cleared first, then tracking is enabled. If
        /// the stream held no ChangeTracker, the getter creates one here, so tracking is switched
        /// on for a brand-new tracker.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
