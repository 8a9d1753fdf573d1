/*
 * Holds one flat record of many scalar values as a data-contract entity that reports its own
 * edits. Each public property wraps a private field, and its setter writes the field and calls
 * OnPropertyChanged only when the incoming value differs from the stored one under that type's own
 * != operator. OnPropertyChanged then does two things in order. First it moves the lazily created
 * ObjectChangeTracker to Modified unless the tracker already says Added or Deleted. Then it raises
 * PropertyChanged through an event that is reachable only through the INotifyPropertyChanged
 * interface. Two serialization callbacks set the IsDeserializing flag around deserialization and
 * turn change tracking on once a deserialized object is complete.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// With IsReference set, DataContractSerializer writes each instance once and emits references
    /// for later occurrences, so a graph that reaches the same record twice, or loops back to it,
    /// comes back as one shared object instead of copies. Only members marked DataMember are
    /// written. The private fields below carry no attribute, so on the way in they are filled
    /// through the property setters.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public class Audit_Encabezados_Mov : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Like the other int fields, this starts at 0 on a new instance, so 0 and "never assigned"
        /// look the same to any code that reads it.
        /// </summary>
        private int _IdAudit_EncabMov;
        private int _IdEncabMov;
        private int _IdEncab;
        private int _IdInventario;
        private int _IdBodega;
        /// <summary>
        /// Nullable&lt;int&gt; fields such as this start as null, and the setters treat null as
        /// distinct from 0. Assigning 0 to a field that is still null counts as a change and raises
        /// the notification.
        /// </summary>
        private Nullable<int> _IdLote;
        /// <summary>
        /// Decimal fields keep the scale they were given, but the setters compare by numeric value.
        /// A stored 5.0 is not replaced by an incoming 5.00, so the stored value keeps one decimal
        /// place.
        /// </summary>
        private decimal _Cantidad;
        private Nullable<decimal> _CantidadFisica;
        private Nullable<int> _IdUnidad;
        private decimal _FactorCantidad;
        /// <summary>
        /// A short field. Its setter accepts anything from -32768 to 32767 with no range check, and
        /// an int expression that is not a constant needs an explicit cast before it can be
        /// assigned.
        /// </summary>
        private short _FactorMovim;
        private decimal _ValorUnitario;
        private Nullable<decimal> _ValorUnitarioExt;
        private decimal _ValorIva;
        private Nullable<decimal> _ValorImptoConsumo;
        private Nullable<decimal> _TotalMov;
        private int _IdCliente;
        /// <summary>
        /// String fields start as null. Because string != compares contents ordinally and
        /// case-sensitively, replacing null with "" counts as a change. Assigning an equal string
        /// held in a different instance does not.
        /// </summary>
        private string _Nota;
        /// <summary>
        /// Nullable DateTime fields start as null. The lifted != compares only tick counts, so two
        /// values that differ only in DateTimeKind are treated as equal, and the second assignment
        /// is skipped, leaving the original Kind stored.
        /// </summary>
        private Nullable<global::System.DateTime> _Vence;
        private Nullable<int> _IdCentroCosto;
        private decimal _Dcto;
        /// <summary>
        /// Bool fields start false, so setting false on a fresh instance is not a change and
        /// neither marks the tracker nor raises an event.
        /// </summary>
        private bool _EsIvaAlCosto;
        private bool _EsVisible;
        private bool _EsImpreso;
        private bool _EsRevisado;
        private bool _EsExcluirCruce;
        private Nullable<decimal> _CostoPromValor;
        private Nullable<decimal> _CostoPromCosto;
        private Nullable<decimal> _CostoPromCant;
        private string _NumSerial;
        private Nullable<int> _IdEncabMov2;
        /// <summary>
        /// Nothing in this class fills the Sist_ prefixed fields automatically. Their values come
        /// only from whoever sets the properties, or from deserialization through those same
        /// setters.
        /// </summary>
        private bool _Sist_EsProcesado;
        private int _Sist_TipoOperacion;
        private int _Sist_IdUsuario;
        private string _Sist_NomUsuario;
        /// <summary>
        /// Unlike the other date fields, this one is not nullable. A new instance holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        private global::System.DateTime _Sist_Fecha;
        /// <summary>
        /// The AdNom strings are independent of the Id fields near them. Each setter touches only
        /// its own field, so changing an Id leaves every string untouched.
        /// </summary>
        private string _AdNomInventario;
        private string _AdNomBodega;
        private string _AdNomLote;
        private string _AdNomUnidad;
        private string _AdNomCliente;
        private string _AdNomCentroCosto;
        private string _AdNomEncabMov2;
        private Nullable<int> _FinanNumCuotas;
        private Nullable<decimal> _FinanInteres;
        private Nullable<decimal> _FinanAporte;
        private Nullable<int> _IdInmueble;
        private Nullable<global::System.DateTime> _PeriodoIni;
        private Nullable<global::System.DateTime> _PeriodoFin;
        private Nullable<int> _IdEmpleado;
        private Nullable<global::System.DateTime> _FechaIniActividad;
        private Nullable<global::System.DateTime> _FechaFinActividad;
        /// <summary>
        /// Another short field; like the others it takes any short value without validation.
        /// </summary>
        private short _TipoImptoConsumo;
        private Nullable<int> _IdEncabMov3;
        /// <summary>
        /// A non-nullable decimal, so it starts at 0 rather than null and cannot be cleared back to
        /// "no value".
        /// </summary>
        private decimal _ValorTRM;
        private Nullable<int> _IdMoneda;
        private short _CostoPromTipo;
        private Nullable<decimal> _CantidadIni;
        private Nullable<decimal> _CantidadFin;
        private Nullable<decimal> _CantidadDcto;
        private string _NotaDcto;
        private Nullable<int> _IdUnidad1;
        private Nullable<int> _IdVendedor;
        private short _TipoComision;
        private Nullable<decimal> _ValorComision;
        private Nullable<global::System.DateTime> _FechaCreacion;
        private Nullable<global::System.DateTime> _FechaUltModificacion;
        private Nullable<decimal> _Cantidad1;
        private bool _EsExcluir;
        private string _AdNomInmueble;
        private string _AdNomEmpleado;
        private string _AdNomMoneda;
        private string _AdNomUnidad1;
        private string _AdNomVendedor;
        private short _FactorCostoPromedio;
        private Nullable<int> _IdRutaEncMov;
        private decimal _CantDim1;
        private decimal _CantDim2;
        /// <summary>
        /// Unlike the other Id fields, this is a string, not a number. It starts as null and
        /// compares ordinally and case-sensitively, so "a" and "A" are different values to its
        /// setter.
        /// </summary>
        private string _IdTipoReg;
        private Nullable<decimal> _CantidadReal;
        private Nullable<decimal> _ValorUnitarioReal;
        private string _AdNomRutaEncMov;
        private string _AdNomEncabMov3;
        private decimal _CantDim3;
        private decimal _CantDim4;
        /// <summary>
        /// Last backing field. Every field above is private, so all outside access, and all change
        /// marking, goes through the matching property.
        /// </summary>
        private decimal _ValorPuntos;
    
        #region Primitive Properties
    
        /// <summary>
        /// DataMember without a Name means the serialized element uses the property name. Without
        /// an Order, members are written alphabetically, so renaming a property changes both the
        /// element name and possibly its position in the stream.
        /// </summary>
        [DataMemberAttribute()]
        public int IdAudit_EncabMov
        {
            // Getters return the field directly with no side effects, so reading a property never
            // touches the change tracker.
            get
            {
                return _IdAudit_EncabMov;
            }
            set
            {
                // Comparing first keeps a repeated assignment of the same value from flagging the
                // record or raising a redundant notification. For example, setting 7 twice raises
                // one event, and only if the field held something other than 7 before the first
                // call.
                if (_IdAudit_EncabMov != value)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // the property back sees the new value.
                    _IdAudit_EncabMov = value;
                    // The name is passed as a literal. CallerMemberName would supply the same text
                    // from inside this setter, but the literal has to be edited by hand if the
                    // property is renamed.
                    OnPropertyChanged("IdAudit_EncabMov");
                }
            }
        }
    
        /// <summary>
        /// Same compare-then-notify shape as the property above: no validation, so negative numbers
        /// are stored as given.
        /// </summary>
        [DataMemberAttribute()]
        public int IdEncabMov
        {
            get
            {
                return _IdEncabMov;
            }
            set
            {
                if (_IdEncabMov != value)
                {
                    _IdEncabMov = value;
                    OnPropertyChanged("IdEncabMov");
                }
            }
        }
    
        [DataMemberAttribute()]
        public int IdEncab
        {
            get
            {
                return _IdEncab;
            }
            set
            {
                if (_IdEncab != value)
                {
                    _IdEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
    
        [DataMemberAttribute()]
        public int IdInventario
        {
            get
            {
                return _IdInventario;
            }
            set
            {
                if (_IdInventario != value)
                {
                    _IdInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
    
        [DataMemberAttribute()]
        public int IdBodega
        {
            get
            {
                return _IdBodega;
            }
            set
            {
                if (_IdBodega != value)
                {
                    _IdBodega = value;
                    OnPropertyChanged("IdBodega");
                }
            }
        }
    
        /// <summary>
        /// Nullable property: the lifted != gives true when exactly one side is null.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> IdLote
        {
            get
            {
                return _IdLote;
            }
            set
            {
                // If _IdLote is null and value is 3, the comparison is true and the event fires.
                // Null to null is false and nothing happens. Setting null over 3 is again a
                // change.
                if (_IdLote != value)
                {
                    _IdLote = value;
                    OnPropertyChanged("IdLote");
                }
            }
        }
    
        /// <summary>
        /// Decimal property with no range or sign check: any decimal, including negatives and zero,
        /// is stored.
        /// </summary>
        [DataMemberAttribute()]
        public decimal Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                // With _Cantidad at 2.50 and value 2.5, the comparison is false, so nothing is
                // written, the tracker keeps its state, and the stored value keeps its two decimal
                // places.
                if (_Cantidad != value)
                {
                    _Cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal: clearing a value to null is reported as a change. So is going from
        /// null to 0, because null and 0 compare unequal.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> CantidadFisica
        {
            get
            {
                return _CantidadFisica;
            }
            set
            {
                if (_CantidadFisica != value)
                {
                    _CantidadFisica = value;
                    OnPropertyChanged("CantidadFisica");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<int> IdUnidad
        {
            get
            {
                return _IdUnidad;
            }
            set
            {
                if (_IdUnidad != value)
                {
                    _IdUnidad = value;
                    OnPropertyChanged("IdUnidad");
                }
            }
        }
    
        /// <summary>
        /// Nothing in this class multiplies or otherwise combines decimal properties. Each one is
        /// stored exactly as assigned, independent of the others.
        /// </summary>
        [DataMemberAttribute()]
        public decimal FactorCantidad
        {
            get
            {
                return _FactorCantidad;
            }
            set
            {
                if (_FactorCantidad != value)
                {
                    _FactorCantidad = value;
                    OnPropertyChanged("FactorCantidad");
                }
            }
        }
    
        /// <summary>
        /// Short property: values outside the short range cannot reach this setter at all, because
        /// the conversion has to happen at the call site.
        /// </summary>
        [DataMemberAttribute()]
        public short FactorMovim
        {
            get
            {
                return _FactorMovim;
            }
            set
            {
                // Comparison of two shorts promotes both to int, so the check is exact: -1 and
                // 65535 cannot be confused here.
                if (_FactorMovim != value)
                {
                    _FactorMovim = value;
                    OnPropertyChanged("FactorMovim");
                }
            }
        }
    
        [DataMemberAttribute()]
        public decimal ValorUnitario
        {
            get
            {
                return _ValorUnitario;
            }
            set
            {
                if (_ValorUnitario != value)
                {
                    _ValorUnitario = value;
                    OnPropertyChanged("ValorUnitario");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> ValorUnitarioExt
        {
            get
            {
                return _ValorUnitarioExt;
            }
            set
            {
                if (_ValorUnitarioExt != value)
                {
                    _ValorUnitarioExt = value;
                    OnPropertyChanged("ValorUnitarioExt");
                }
            }
        }
    
        [DataMemberAttribute()]
        public decimal ValorIva
        {
            get
            {
                return _ValorIva;
            }
            set
            {
                if (_ValorIva != value)
                {
                    _ValorIva = value;
                    OnPropertyChanged("ValorIva");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> ValorImptoConsumo
        {
            get
            {
                return _ValorImptoConsumo;
            }
            set
            {
                if (_ValorImptoConsumo != value)
                {
                    _ValorImptoConsumo = value;
                    OnPropertyChanged("ValorImptoConsumo");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> TotalMov
        {
            get
            {
                return _TotalMov;
            }
            set
            {
                if (_TotalMov != value)
                {
                    _TotalMov = value;
                    OnPropertyChanged("TotalMov");
                }
            }
        }
    
        [DataMemberAttribute()]
        public int IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                if (_IdCliente != value)
                {
                    _IdCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
    
        /// <summary>
        /// String property with no trimming or length check; whitespace-only and very long strings
        /// are stored as given.
        /// </summary>
        [DataMemberAttribute()]
        public string Nota
        {
            get
            {
                return _Nota;
            }
            set
            {
                // Null and "" are different values here, so switching between them marks the
                // record Modified even though both may display as empty.
                if (_Nota != value)
                {
                    _Nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
    
        /// <summary>
        /// Nullable date with no time-zone normalisation; whatever Kind the caller supplies is
        /// kept, unless the only difference from the stored value is the Kind.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Vence
        {
            get
            {
                return _Vence;
            }
            set
            {
                // Assigning a date with the same ticks but a different Kind skips the write, so
                // the previously stored Kind survives.
                if (_Vence != value)
                {
                    _Vence = value;
                    OnPropertyChanged("Vence");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<int> IdCentroCosto
        {
            get
            {
                return _IdCentroCosto;
            }
            set
            {
                if (_IdCentroCosto != value)
                {
                    _IdCentroCosto = value;
                    OnPropertyChanged("IdCentroCosto");
                }
            }
        }
    
        [DataMemberAttribute()]
        public decimal Dcto
        {
            get
            {
                return _Dcto;
            }
            set
            {
                if (_Dcto != value)
                {
                    _Dcto = value;
                    OnPropertyChanged("Dcto");
                }
            }
        }
    
        /// <summary>
        /// A bool setter fires only on a flip: true to true, or false to false, is ignored.
        /// </summary>
        [DataMemberAttribute()]
        public bool EsIvaAlCosto
        {
            get
            {
                return _EsIvaAlCosto;
            }
            set
            {
                if (_EsIvaAlCosto != value)
                {
                    _EsIvaAlCosto = value;
                    OnPropertyChanged("EsIvaAlCosto");
                }
            }
        }
    
        [DataMemberAttribute()]
        public bool EsVisible
        {
            get
            {
                return _EsVisible;
            }
            set
            {
                if (_EsVisible != value)
                {
                    _EsVisible = value;
                    OnPropertyChanged("EsVisible");
                }
            }
        }
    
        [DataMemberAttribute()]
        public bool EsImpreso
        {
            get
            {
                return _EsImpreso;
            }
            set
            {
                if (_EsImpreso != value)
                {
                    _EsImpreso = value;
                    OnPropertyChanged("EsImpreso");
                }
            }
        }
    
        [DataMemberAttribute()]
        public bool EsRevisado
        {
            get
            {
                return _EsRevisado;
            }
            set
            {
                if (_EsRevisado != value)
                {
                    _EsRevisado = value;
                    OnPropertyChanged("EsRevisado");
                }
            }
        }
    
        [DataMemberAttribute()]
        public bool EsExcluirCruce
        {
            get
            {
                return _EsExcluirCruce;
            }
            set
            {
                if (_EsExcluirCruce != value)
                {
                    _EsExcluirCruce = value;
                    OnPropertyChanged("EsExcluirCruce");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> CostoPromValor
        {
            get
            {
                return _CostoPromValor;
            }
            set
            {
                if (_CostoPromValor != value)
                {
                    _CostoPromValor = value;
                    OnPropertyChanged("CostoPromValor");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> CostoPromCosto
        {
            get
            {
                return _CostoPromCosto;
            }
            set
            {
                if (_CostoPromCosto != value)
                {
                    _CostoPromCosto = value;
                    OnPropertyChanged("CostoPromCosto");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> CostoPromCant
        {
            get
            {
                return _CostoPromCant;
            }
            set
            {
                if (_CostoPromCant != value)
                {
                    _CostoPromCant = value;
                    OnPropertyChanged("CostoPromCant");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string NumSerial
        {
            get
            {
                return _NumSerial;
            }
            set
            {
                if (_NumSerial != value)
                {
                    _NumSerial = value;
                    OnPropertyChanged("NumSerial");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<int> IdEncabMov2
        {
            get
            {
                return _IdEncabMov2;
            }
            set
            {
                if (_IdEncabMov2 != value)
                {
                    _IdEncabMov2 = value;
                    OnPropertyChanged("IdEncabMov2");
                }
            }
        }
    
        /// <summary>
        /// Bool like the others; nothing here sets it as a side effect of other assignments.
        /// </summary>
        [DataMemberAttribute()]
        public bool Sist_EsProcesado
        {
            get
            {
                return _Sist_EsProcesado;
            }
            set
            {
                if (_Sist_EsProcesado != value)
                {
                    _Sist_EsProcesado = value;
                    OnPropertyChanged("Sist_EsProcesado");
                }
            }
        }
    
        /// <summary>
        /// Plain int starting at 0. No set of allowed values is enforced, so any int is accepted.
        /// </summary>
        [DataMemberAttribute()]
        public int Sist_TipoOperacion
        {
            get
            {
                return _Sist_TipoOperacion;
            }
            set
            {
                if (_Sist_TipoOperacion != value)
                {
                    _Sist_TipoOperacion = value;
                    OnPropertyChanged("Sist_TipoOperacion");
                }
            }
        }
    
        [DataMemberAttribute()]
        public int Sist_IdUsuario
        {
            get
            {
                return _Sist_IdUsuario;
            }
            set
            {
                if (_Sist_IdUsuario != value)
                {
                    _Sist_IdUsuario = value;
                    OnPropertyChanged("Sist_IdUsuario");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Sist_NomUsuario
        {
            get
            {
                return _Sist_NomUsuario;
            }
            set
            {
                if (_Sist_NomUsuario != value)
                {
                    _Sist_NomUsuario = value;
                    OnPropertyChanged("Sist_NomUsuario");
                }
            }
        }
    
        /// <summary>
        /// Non-nullable DateTime property: comparison ignores Kind, as with the nullable dates, and
        /// the value can never be null.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.DateTime Sist_Fecha
        {
            get
            {
                return _Sist_Fecha;
            }
            set
            {
                // With the field still at DateTime.MinValue, assigning DateTime.MinValue is not a
                // change and raises nothing.
                if (_Sist_Fecha != value)
                {
                    _Sist_Fecha = value;
                    OnPropertyChanged("Sist_Fecha");
                }
            }
        }
    
        /// <summary>
        /// Setting this string has no effect on IdInventario or any other property; only this field
        /// changes.
        /// </summary>
        [DataMemberAttribute()]
        public string AdNomInventario
        {
            get
            {
                return _AdNomInventario;
            }
            set
            {
                if (_AdNomInventario != value)
                {
                    _AdNomInventario = value;
                    OnPropertyChanged("AdNomInventario");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string AdNomBodega
        {
            get
            {
                return _AdNomBodega;
            }
            set
            {
                if (_AdNomBodega != value)
                {
                    _AdNomBodega = value;
                    OnPropertyChanged("AdNomBodega");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string AdNomLote
        {
            get
            {
                return _AdNomLote;
            }
            set
            {
                if (_AdNomLote != value)
                {
                    _AdNomLote = value;
                    OnPropertyChanged("AdNomLote");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string AdNomUnidad
        {
            get
            {
                return _AdNomUnidad;
            }
            set
            {
                if (_AdNomUnidad != value)
                {
                    _AdNomUnidad = value;
                    OnPropertyChanged("AdNomUnidad");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string AdNomCliente
        {
            get
            {
                return _AdNomCliente;
            }
            set
            {
                if (_AdNomCliente != value)
                {
                    _AdNomCliente = value;
                    OnPropertyChanged("AdNomCliente");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string AdNomCentroCosto
        {
            get
            {
                return _AdNomCentroCosto;
            }
            set
            {
                if (_AdNomCentroCosto != value)
                {
                    _AdNomCentroCosto = value;
                    OnPropertyChanged("AdNomCentroCosto");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string AdNomEncabMov2
        {
            get
            {
                return _AdNomEncabMov2;
            }
            set
            {
                if (_AdNomEncabMov2 != value)
                {
                    _AdNomEncabMov2 = value;
                    OnPropertyChanged("AdNomEncabMov2");
                }
            }
        }
    
        /// <summary>
        /// Nullable int with no lower bound: 0 and negative counts are accepted as readily as
        /// positive ones.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> FinanNumCuotas
        {
            get
            {
                return _FinanNumCuotas;
            }
            set
            {
                if (_FinanNumCuotas != value)
                {
                    _FinanNumCuotas = value;
                    OnPropertyChanged("FinanNumCuotas");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> FinanInteres
        {
            get
            {
                return _FinanInteres;
            }
            set
            {
                if (_FinanInteres != value)
                {
                    _FinanInteres = value;
                    OnPropertyChanged("FinanInteres");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> FinanAporte
        {
            get
            {
                return _FinanAporte;
            }
            set
            {
                if (_FinanAporte != value)
                {
                    _FinanAporte = value;
                    OnPropertyChanged("FinanAporte");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<int> IdInmueble
        {
            get
            {
                return _IdInmueble;
            }
            set
            {
                if (_IdInmueble != value)
                {
                    _IdInmueble = value;
                    OnPropertyChanged("IdInmueble");
                }
            }
        }
    
        /// <summary>
        /// Each date is independent: the setters do not compare PeriodoIni with PeriodoFin, so any
        /// ordering of the two can be stored.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PeriodoIni
        {
            get
            {
                return _PeriodoIni;
            }
            set
            {
                if (_PeriodoIni != value)
                {
                    _PeriodoIni = value;
                    OnPropertyChanged("PeriodoIni");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PeriodoFin
        {
            get
            {
                return _PeriodoFin;
            }
            set
            {
                if (_PeriodoFin != value)
                {
                    _PeriodoFin = value;
                    OnPropertyChanged("PeriodoFin");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<int> IdEmpleado
        {
            get
            {
                return _IdEmpleado;
            }
            set
            {
                if (_IdEmpleado != value)
                {
                    _IdEmpleado = value;
                    OnPropertyChanged("IdEmpleado");
                }
            }
        }
    
        /// <summary>
        /// As with the period pair, FechaIniActividad and FechaFinActividad are checked only
        /// against their own previous values, never against each other.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FechaIniActividad
        {
            get
            {
                return _FechaIniActividad;
            }
            set
            {
                if (_FechaIniActividad != value)
                {
                    _FechaIniActividad = value;
                    OnPropertyChanged("FechaIniActividad");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FechaFinActividad
        {
            get
            {
                return _FechaFinActividad;
            }
            set
            {
                if (_FechaFinActividad != value)
                {
                    _FechaFinActividad = value;
                    OnPropertyChanged("FechaFinActividad");
                }
            }
        }
    
        /// <summary>
        /// Short type code; any short is accepted and stored without checking it against a list of
        /// known values.
        /// </summary>
        [DataMemberAttribute()]
        public short TipoImptoConsumo
        {
            get
            {
                return _TipoImptoConsumo;
            }
            set
            {
                if (_TipoImptoConsumo != value)
                {
                    _TipoImptoConsumo = value;
                    OnPropertyChanged("TipoImptoConsumo");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<int> IdEncabMov3
        {
            get
            {
                return _IdEncabMov3;
            }
            set
            {
                if (_IdEncabMov3 != value)
                {
                    _IdEncabMov3 = value;
                    OnPropertyChanged("IdEncabMov3");
                }
            }
        }
    
        /// <summary>
        /// Decimal with no guard against zero. Storing 0 is allowed, and any code that later
        /// divides by this value has to handle that case itself.
        /// </summary>
        [DataMemberAttribute()]
        public decimal ValorTRM
        {
            get
            {
                return _ValorTRM;
            }
            set
            {
                if (_ValorTRM != value)
                {
                    _ValorTRM = value;
                    OnPropertyChanged("ValorTRM");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<int> IdMoneda
        {
            get
            {
                return _IdMoneda;
            }
            set
            {
                if (_IdMoneda != value)
                {
                    _IdMoneda = value;
                    OnPropertyChanged("IdMoneda");
                }
            }
        }
    
        /// <summary>
        /// Short property with the same no-validation behaviour as the other short fields.
        /// </summary>
        [DataMemberAttribute()]
        public short CostoPromTipo
        {
            get
            {
                return _CostoPromTipo;
            }
            set
            {
                if (_CostoPromTipo != value)
                {
                    _CostoPromTipo = value;
                    OnPropertyChanged("CostoPromTipo");
                }
            }
        }
    
        /// <summary>
        /// CantidadIni and CantidadFin are separate nullable decimals. Either can be null while the
        /// other has a value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> CantidadIni
        {
            get
            {
                return _CantidadIni;
            }
            set
            {
                if (_CantidadIni != value)
                {
                    _CantidadIni = value;
                    OnPropertyChanged("CantidadIni");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> CantidadFin
        {
            get
            {
                return _CantidadFin;
            }
            set
            {
                if (_CantidadFin != value)
                {
                    _CantidadFin = value;
                    OnPropertyChanged("CantidadFin");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> CantidadDcto
        {
            get
            {
                return _CantidadDcto;
            }
            set
            {
                if (_CantidadDcto != value)
                {
                    _CantidadDcto = value;
                    OnPropertyChanged("CantidadDcto");
                }
            }
        }
    
        /// <summary>
        /// String with the same ordinal compare-then-notify behaviour as Nota.
        /// </summary>
        [DataMemberAttribute()]
        public string NotaDcto
        {
            get
            {
                return _NotaDcto;
            }
            set
            {
                if (_NotaDcto != value)
                {
                    _NotaDcto = value;
                    OnPropertyChanged("NotaDcto");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<int> IdUnidad1
        {
            get
            {
                return _IdUnidad1;
            }
            set
            {
                if (_IdUnidad1 != value)
                {
                    _IdUnidad1 = value;
                    OnPropertyChanged("IdUnidad1");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<int> IdVendedor
        {
            get
            {
                return _IdVendedor;
            }
            set
            {
                if (_IdVendedor != value)
                {
                    _IdVendedor = value;
                    OnPropertyChanged("IdVendedor");
                }
            }
        }
    
        [DataMemberAttribute()]
        public short TipoComision
        {
            get
            {
                return _TipoComision;
            }
            set
            {
                if (_TipoComision != value)
                {
                    _TipoComision = value;
                    OnPropertyChanged("TipoComision");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> ValorComision
        {
            get
            {
                return _ValorComision;
            }
            set
            {
                if (_ValorComision != value)
                {
                    _ValorComision = value;
                    OnPropertyChanged("ValorComision");
                }
            }
        }
    
        /// <summary>
        /// Nothing in this class stamps these dates. Setting FechaCreacion or FechaUltModificacion
        /// goes through the same compare-and-notify path as any other property, and so itself marks
        /// the record Modified.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FechaCreacion
        {
            get
            {
                return _FechaCreacion;
            }
            set
            {
                if (_FechaCreacion != value)
                {
                    _FechaCreacion = value;
                    OnPropertyChanged("FechaCreacion");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FechaUltModificacion
        {
            get
            {
                return _FechaUltModificacion;
            }
            set
            {
                if (_FechaUltModificacion != value)
                {
                    _FechaUltModificacion = value;
                    OnPropertyChanged("FechaUltModificacion");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad1
        {
            get
            {
                return _Cantidad1;
            }
            set
            {
                if (_Cantidad1 != value)
                {
                    _Cantidad1 = value;
                    OnPropertyChanged("Cantidad1");
                }
            }
        }
    
        /// <summary>
        /// Bool starting false; toggling it twice returns the value but leaves the tracker at
        /// Modified, since nothing moves the state back.
        /// </summary>
        [DataMemberAttribute()]
        public bool EsExcluir
        {
            get
            {
                return _EsExcluir;
            }
            set
            {
                if (_EsExcluir != value)
                {
                    _EsExcluir = value;
                    OnPropertyChanged("EsExcluir");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string AdNomInmueble
        {
            get
            {
                return _AdNomInmueble;
            }
            set
            {
                if (_AdNomInmueble != value)
                {
                    _AdNomInmueble = value;
                    OnPropertyChanged("AdNomInmueble");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string AdNomEmpleado
        {
            get
            {
                return _AdNomEmpleado;
            }
            set
            {
                if (_AdNomEmpleado != value)
                {
                    _AdNomEmpleado = value;
                    OnPropertyChanged("AdNomEmpleado");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string AdNomMoneda
        {
            get
            {
                return _AdNomMoneda;
            }
            set
            {
                if (_AdNomMoneda != value)
                {
                    _AdNomMoneda = value;
                    OnPropertyChanged("AdNomMoneda");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string AdNomUnidad1
        {
            get
            {
                return _AdNomUnidad1;
            }
            set
            {
                if (_AdNomUnidad1 != value)
                {
                    _AdNomUnidad1 = value;
                    OnPropertyChanged("AdNomUnidad1");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string AdNomVendedor
        {
            get
            {
                return _AdNomVendedor;
            }
            set
            {
                if (_AdNomVendedor != value)
                {
                    _AdNomVendedor = value;
                    OnPropertyChanged("AdNomVendedor");
                }
            }
        }
    
        /// <summary>
        /// Short property: the setter stores any short, including 0 and negative values.
        /// </summary>
        [DataMemberAttribute()]
        public short FactorCostoPromedio
        {
            get
            {
                return _FactorCostoPromedio;
            }
            set
            {
                if (_FactorCostoPromedio != value)
                {
                    _FactorCostoPromedio = value;
                    OnPropertyChanged("FactorCostoPromedio");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<int> IdRutaEncMov
        {
            get
            {
                return _IdRutaEncMov;
            }
            set
            {
                if (_IdRutaEncMov != value)
                {
                    _IdRutaEncMov = value;
                    OnPropertyChanged("IdRutaEncMov");
                }
            }
        }
    
        /// <summary>
        /// The four CantDim decimals are non-nullable and start at 0. Each is compared and notified
        /// on its own.
        /// </summary>
        [DataMemberAttribute()]
        public decimal CantDim1
        {
            get
            {
                return _CantDim1;
            }
            set
            {
                if (_CantDim1 != value)
                {
                    _CantDim1 = value;
                    OnPropertyChanged("CantDim1");
                }
            }
        }
    
        [DataMemberAttribute()]
        public decimal CantDim2
        {
            get
            {
                return _CantDim2;
            }
            set
            {
                if (_CantDim2 != value)
                {
                    _CantDim2 = value;
                    OnPropertyChanged("CantDim2");
                }
            }
        }
    
        /// <summary>
        /// String identifier. The case-sensitive comparison means changing only letter case counts
        /// as a change.
        /// </summary>
        [DataMemberAttribute()]
        public string IdTipoReg
        {
            get
            {
                return _IdTipoReg;
            }
            set
            {
                // A null-to-"" or ""-to-null assignment also counts as a change here.
                if (_IdTipoReg != value)
                {
                    _IdTipoReg = value;
                    OnPropertyChanged("IdTipoReg");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> CantidadReal
        {
            get
            {
                return _CantidadReal;
            }
            set
            {
                if (_CantidadReal != value)
                {
                    _CantidadReal = value;
                    OnPropertyChanged("CantidadReal");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> ValorUnitarioReal
        {
            get
            {
                return _ValorUnitarioReal;
            }
            set
            {
                if (_ValorUnitarioReal != value)
                {
                    _ValorUnitarioReal = value;
                    OnPropertyChanged("ValorUnitarioReal");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string AdNomRutaEncMov
        {
            get
            {
                return _AdNomRutaEncMov;
            }
            set
            {
                if (_AdNomRutaEncMov != value)
                {
                    _AdNomRutaEncMov = value;
                    OnPropertyChanged("AdNomRutaEncMov");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string AdNomEncabMov3
        {
            get
            {
                return _AdNomEncabMov3;
            }
            set
            {
                if (_AdNomEncabMov3 != value)
                {
                    _AdNomEncabMov3 = value;
                    OnPropertyChanged("AdNomEncabMov3");
                }
            }
        }
    
        [DataMemberAttribute()]
        public decimal CantDim3
        {
            get
            {
                return _CantDim3;
            }
            set
            {
                if (_CantDim3 != value)
                {
                    _CantDim3 = value;
                    OnPropertyChanged("CantDim3");
                }
            }
        }
    
        [DataMemberAttribute()]
        public decimal CantDim4
        {
            get
            {
                return _CantDim4;
            }
            set
            {
                if (_CantDim4 != value)
                {
                    _CantDim4 = value;
                    OnPropertyChanged("CantDim4");
                }
            }
        }
    
        /// <summary>
        /// Last property. Like every property in this region, it reports through the single
        /// OnPropertyChanged below.
        /// </summary>
        [DataMemberAttribute()]
        public decimal ValorPuntos
        {
            get
            {
                return _ValorPuntos;
            }
            set
            {
                if (_ValorPuntos != value)
                {
                    _ValorPuntos = value;
                    OnPropertyChanged("ValorPuntos");
                }
            }
        }
        #endregion
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// CallerMemberName lets a caller inside a property omit the argument, though the setters
        /// here always pass their name explicitly. A null or empty name is forwarded unchanged in
        /// PropertyChangedEventArgs, which INotifyPropertyChanged listeners commonly treat as "all
        /// properties changed".
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Reading ChangeTracker creates a tracker on first use, so the first property set on a
            // fresh object allocates one. An object flagged Added or Deleted keeps that flag
            // through later edits instead of having it overwritten.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                // Any other state, including Modified itself, ends up Modified. This happens
                // before handlers run, so a PropertyChanged listener already sees the new state.
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local first means a subscriber removed on another thread
            // between the null check and the call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                // Handlers run synchronously, in subscription order, on the setter's thread. An
                // exception from one stops the rest and propagates out of the property setter,
                // after the field and tracker state have already changed.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation keeps the event off the class's public surface. Subscribers go
        /// through an INotifyPropertyChanged reference, for example
        /// ((INotifyPropertyChanged)entity).PropertyChanged += h, and the accessors forward to the
        /// private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Delegates combine, so adding the same handler twice makes it run twice per
                // change.
                _propertyChanged += value;
            }
            remove
            {
                // Removing a handler that was never added leaves the list unchanged and does not
                // throw. Removing a handler added twice removes only one of its entries.
                _propertyChanged -= value;
            }
        }
    
        /// <summary>
        /// This private event holds the subscribers. It is null until the first handler is added,
        /// which is why OnPropertyChanged checks for null.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
        #region ChangeTracking
        
        /// <summary>
        /// Marked DataMember so the tracker, and whatever state it holds, is serialized with the
        /// field values and restored with them on the receiving side.
        /// </summary>
        [DataMemberAttribute()]
        public global::Lansazo.DataAccess.ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The first read builds and stores a tracker, so the getter never returns null.
                // Later reads return the same instance until the setter replaces it.
                return _changeTracker ?? (_changeTracker = new global::Lansazo.DataAccess.ObjectChangeTracker());
            }
            set
            {
                // There is no null check here. Assigning null discards the current tracker, and
                // the next read creates a new one, dropping any state the old one held.
                _changeTracker = value;
            }
        }
        /// <summary>
        /// DataContractSerializer does not run constructors or field initializers, so after
        /// deserialization this field is null unless the stream carried a tracker. The lazy getter
        /// covers that case.
        /// </summary>
        private global::Lansazo.DataAccess.ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Protected with a private setter, so derived types can read the flag but only the two
        /// callbacks below change it. Nothing else in this class reads it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// OnDeserializing is invoked before any member of this object is read from the stream, so
        /// the flag is already true while the serializer assigns the properties.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the property setters run during deserialization; those setters call
            // OnPropertyChanged like any other assignment.
            IsDeserializing = true;
        }
        
        /// <summary>
        /// OnDeserialized is invoked after all members of this object have been read, which is why
        /// re-enabling tracking happens here rather than in the first callback.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is switched on, marking the end of the
            // member-assignment phase.
            IsDeserializing = false;
            // If no tracker came from the stream, this read creates one first, so
            // ChangeTrackingEnabled is always set on an existing tracker rather than failing on
            // null.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    }
}
