/*
 * Holds one record as a flat set of serializable properties, each backed by a private field, and
 * reports edits to a local change tracker and to PropertyChanged subscribers. Apart from
 * ChangeTracker and IsDeserializing, each setter compares the incoming value with its field. Only
 * on a difference does it store the value and call OnPropertyChanged, which moves
 * ChangeTracker.State to Modified unless it is Added or Deleted, then invokes the handlers.
 * Handlers join that list through the explicit INotifyPropertyChanged event, whose private
 * forwarding event swaps the delegate field with Interlocked.CompareExchange. The ChangeTracker
 * getter creates a tracker on first use, and the deserialization callbacks set IsDeserializing and
 * finally enable tracking.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Data contract with IsReference=true, so the serializer writes one copy of this object and
    /// refers back to it wherever the same instance appears again in the graph. This keeps shared
    /// or cyclic references intact across a round trip. Every public property marked DataMember is
    /// part of the wire shape. Renaming one changes the contract that the other side must match.
    /// </summary>
    [DataContract(IsReference=true)]
    public partial class VEncabezadosMov : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are paired one to one with the properties below. Nullable fields keep
        /// "not set" distinct from zero, and that difference reaches the setters' change checks.
        /// </summary>
        private int _idEncabMov;
        /// <summary>
        /// Non-nullable int fields such as this one start at 0, and 0 is compared like any other
        /// value. Assigning 0 to a fresh instance finds no difference, so no notification is raised
        /// and the tracker is not touched.
        /// </summary>
        private int _idEncab;
        /// <summary>
        /// Writing a field like this one directly, instead of through its property, skips
        /// OnPropertyChanged. Neither the tracker state nor any listener would learn of such a
        /// change. The property setters are the path that keeps the field, the tracker and
        /// subscribers in step.
        /// </summary>
        private int _idInventario;
        /// <summary>
        /// Like the other int fields, _idBodega cannot hold "not set". A fresh instance and one
        /// explicitly given 0 look the same to the IdBodega getter and to the serializer.
        /// </summary>
        private int _idBodega;
        /// <summary>
        /// Nullable because a line need not reference a lot. Assigning null over a value, or a
        /// value over null, counts as a change and raises notification.
        /// </summary>
        private int? _idLote;
        /// <summary>
        /// Non-nullable quantity, so a fresh instance starts at 0 rather than "unknown".
        /// </summary>
        private decimal _cantidad;
        /// <summary>
        /// _idUnidad is nullable, unlike _idInventario, so a fresh instance reports IdUnidad as
        /// null rather than 0. Setting it to 0 is then a real change and raises IdUnidad.
        /// </summary>
        private int? _idUnidad;
        /// <summary>
        /// _valorUnitario and _valorUnitarioExt have separate setters and separate notifications.
        /// Assigning one never copies into or clears the other.
        /// </summary>
        private decimal _valorUnitario;
        /// <summary>
        /// _ivaPorc backs IVAporc and is stored as given. Its setter applies no range check, so
        /// negative values or values above 100 are accepted unchanged.
        /// </summary>
        private decimal _ivaPorc;
        /// <summary>
        /// String fields start as null. Their setters use string inequality, which is ordinal and
        /// case-sensitive, so writing "a" over "A" counts as a change and marks the tracker
        /// Modified.
        /// </summary>
        private string _notaMov;
        private string _nomInventario;
        private string _codInventario;
        private string _nomBodega;
        private string _nomLote;
        private string _nombresClienteMov;
        private string _nombresEmpleadoMov;
        private string _nomCentroCostoMov;
        /// <summary>
        /// _venceMov is a DateTime?, while _venceLote further down is a string. The two are stored
        /// independently, and neither setter converts or copies between them.
        /// </summary>
        private DateTime? _venceMov;
        /// <summary>
        /// Totals such as _totalMov, _totalMovCal and _totalMovMasIva are nullable decimals stored
        /// exactly as assigned. Their setters do not derive one total from another, or from
        /// quantity and price.
        /// </summary>
        private decimal? _totalMov;
        private decimal? _valorImptoConsumo;
        /// <summary>
        /// _factorCantidad starts at 0 on a fresh instance. The FactorCantidad setter stores any
        /// value, 0 and negatives included, without checking it.
        /// </summary>
        private decimal _factorCantidad;
        /// <summary>
        /// _dcto is a non-nullable decimal, while _valorDcto and _cantidadDcto are nullable. A
        /// fresh instance therefore reads Dcto as 0 but ValorDcto and CantidadDcto as null.
        /// </summary>
        private decimal _dcto;
        private int? _idCentroCostoMov;
        private string _codLote;
        /// <summary>
        /// The twenty _especialInv fields and the twenty _especialMov fields are plain strings with
        /// identical setter logic. They differ only in the name each setter passes to
        /// OnPropertyChanged and in their wire names, which carry an underscore the field names
        /// lack.
        /// </summary>
        private string _especialInv01;
        private string _especialInv02;
        private string _especialInv03;
        private string _especialInv04;
        private string _especialInv05;
        private string _especialInv06;
        private string _especialInv07;
        private string _especialInv08;
        private string _especialInv09;
        private string _especialInv10;
        private string _especialInv11;
        private string _especialInv12;
        private string _especialInv13;
        private string _especialInv14;
        private string _especialInv15;
        private string _especialInv16;
        private string _especialInv17;
        private string _especialInv18;
        private string _especialInv19;
        private string _especialInv20;
        /// <summary>
        /// _numSerial is compared as text, so leading zeros matter. "007" and "7" are unequal, and
        /// assigning one over the other raises NumSerial.
        /// </summary>
        private string _numSerial;
        /// <summary>
        /// _idEncabMov2 and _idEncabMov3 are nullable, unlike _idEncabMov. On a fresh instance the
        /// first reads 0, and these two read null.
        /// </summary>
        private int? _idEncabMov2;
        /// <summary>
        /// Bool fields start false. A bool setter raises only on a true/false flip, so writing
        /// false to a fresh instance leaves the tracker untouched.
        /// </summary>
        private bool _esVisible;
        private decimal? _totalMovExt;
        private decimal? _valorUnitarioExt;
        private string _docCruce;
        private string _abreviatura;
        private string _especialMov01;
        private string _especialMov02;
        private string _especialMov03;
        private string _especialMov04;
        private string _especialMov05;
        private string _especialMov06;
        private string _especialMov07;
        private string _especialMov08;
        private string _especialMov09;
        private string _especialMov10;
        /// <summary>
        /// Field declaration order has no effect on behaviour. _especialMov12 is read and written
        /// by EspecialMov_12, and _especialMov11 by EspecialMov_11, regardless of which is declared
        /// first.
        /// </summary>
        private string _especialMov12;
        private string _especialMov11;
        private string _especialMov13;
        private string _especialMov14;
        private string _especialMov15;
        private string _especialMov16;
        private string _especialMov17;
        private string _especialMov18;
        private string _especialMov19;
        private string _especialMov20;
        private string _nomUnidad;
        private string _numPlacaMov;
        private string _numChasisMov;
        private string _numMotorMov;
        private string _colorMov;
        /// <summary>
        /// _kilometrajeMov is an int? with no range check in its setter, so negative readings are
        /// stored as given.
        /// </summary>
        private int? _kilometrajeMov;
        private string _modeloMov;
        private int? _idMarcaMov;
        private string _nomMarcaMov;
        /// <summary>
        /// _venceLote is a string, so its setter compares text and never parses it. Two different
        /// spellings are two different values and raise a notification.
        /// </summary>
        private string _venceLote;
        /// <summary>
        /// _idClasifImpto is non-nullable, so the property always reports some value, and 0 on a
        /// fresh instance.
        /// </summary>
        private int _idClasifImpto;
        /// <summary>
        /// _factorMovim is a short. An int variable needs an explicit cast to be assigned, and in
        /// an unchecked context a value outside -32768 to 32767 wraps before the setter ever sees
        /// it.
        /// </summary>
        private short _factorMovim;
        private int _idCliente;
        private int? _idInmueble;
        /// <summary>
        /// _periodoIni and _periodoFin are independent nullable dates. Their setters do not check
        /// that one precedes the other, and either can be null while the other is set.
        /// </summary>
        private DateTime? _periodoIni;
        /// <summary>
        /// The three _costoProm fields are nullable decimals stored as assigned. Their setters do
        /// not relate them to one another or compute any one of them from the other two.
        /// </summary>
        private decimal? _costoPromCosto;
        private decimal? _costoPromCant;
        private decimal? _costoPromValor;
        /// <summary>
        /// _finanNumCuotas and _finanAporte are int? and _finanInteres is decimal?. Each can be
        /// null on its own, and none is checked against the others.
        /// </summary>
        private int? _finanNumCuotas;
        private decimal? _finanInteres;
        private int? _finanAporte;
        private DateTime? _periodoFin;
        private DateTime? _fechaIniActividad;
        private DateTime? _fechaFinActividad;
        private int? _idEmpleado;
        private decimal? _subTotalSinDcto;
        private decimal? _valorDcto;
        private decimal? _valorIva;
        private decimal? _valorImptoConsumoMov;
        /// <summary>
        /// _tipoImptoConsumo is a short that defaults to 0. Its setter checks no list of allowed
        /// values.
        /// </summary>
        private short _tipoImptoConsumo;
        private decimal? _totalMovCal;
        private decimal? _subTotalMov;
        private decimal? _valorUnitarioConDcto;
        private decimal? _totalMovMasIva;
        private decimal? _valorUnitConIva;
        /// <summary>
        /// Byte array field. Setter equality on arrays compares references, not contents.
        /// </summary>
        private byte[] _imagenInv;
        private int? _idEncabMov3;
        private string _codigoBarras;
        private string _nomAgrup1;
        private string _nomAgrup2;
        /// <summary>
        /// _esRevisado and _esExcluir start false and change only through their setters' flip
        /// check, each raising its own property name.
        /// </summary>
        private bool _esRevisado;
        /// <summary>
        /// _cantidadIni, _cantidadFin, _cantidadDcto and _cantidad1 are nullable, unlike _cantidad,
        /// so each can report "not set" separately from zero.
        /// </summary>
        private decimal? _cantidadIni;
        private decimal? _cantidadFin;
        private decimal? _cantidadDcto;
        private string _notaDcto;
        /// <summary>
        /// _idUnidad1 and _nomUnidad1 are stored apart from _idUnidad and _nomUnidad. Setting one
        /// pair never touches the other.
        /// </summary>
        private int? _idUnidad1;
        private string _nomUnidad1;
        private decimal? _cantidad1;
        private string _tipoInv;
        private bool _esExcluir;
        private decimal? _valorUnitarioUnidad;
        /// <summary>
        /// _factorCantidad1 to _factorCantidad4 are non-nullable decimals that start at 0, like
        /// _factorCantidad, and no setter computes one from another.
        /// </summary>
        private decimal _factorCantidad1;
        private decimal _factorCantidad2;
        private string _nomTalla;
        private string _tallaAgrup1;
        private string _tallaAgrup2;
        private string _tallaAgrup3;
        private decimal _factorCantidad3;
        private decimal _factorCantidad4;
        /// <summary>
        /// _valorComision is a nullable decimal stored as assigned. Its setter neither reads nor
        /// updates any total.
        /// </summary>
        private decimal? _valorComision;
        /// <summary>
        /// The Ext fields (_subTotalSinDctoExt, _valorDctoExt, _subTotalMovExt, _totalMovExt and
        /// _valorUnitarioExt) are kept apart from their counterparts without the suffix. Assigning
        /// one never updates the other.
        /// </summary>
        private decimal? _subTotalSinDctoExt;
        private decimal? _valorDctoExt;
        private decimal? _subTotalMovExt;
        private decimal _imptoSaludableValor;
        /// <summary>
        /// _imptoSaludableTipo is a short defaulting to 0, and its setter checks it against no list
        /// of values.
        /// </summary>
        private short _imptoSaludableTipo;
        private decimal? _imptoSaludableValorMov;
        /// <summary>
        /// Holds the combined delegate list. It is only replaced as a whole through the
        /// compare-and-swap accessors below.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// May stay null until first read. The ChangeTracker getter creates it on demand.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Not a data member, so it is never serialized. It defaults to false on every new or
        /// deserialized instance.
        /// </summary>
        private bool _isDeserializing;

        /// <summary>
        /// Intentionally empty: the tracker is created lazily, and notification state needs no
        /// setup. The serializer does not run this constructor.
        /// </summary>
        public VEncabezadosMov() { }

        /// <summary>
        /// The attribute sets no Name, so the wire element is named after the property, IdEncabMov.
        /// The private field name never appears in the serialized form.
        /// </summary>
        [DataMember]
        public int IdEncabMov
        {
            get
            {
                return this._idEncabMov;
            }
            // Pattern used by every setter in this class: assign and notify only when the new
            // value differs. Reassigning an equal value leaves the tracker state and listeners
            // untouched, so a binding that writes back unchanged values does not mark the row
            // Modified.
            set
            {
                if (this._idEncabMov != value)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // IdEncabMov during the event gets the new value, not the old one.
                    this._idEncabMov = value;
                    // Trace: with the tracker Unchanged and IdEncabMov at 0, setting 42 stores 42,
                    // marks the tracker Modified and raises one event named IdEncabMov. Setting 42
                    // again stops at the comparison above.
                    this.OnPropertyChanged("IdEncabMov");
                }
            }
        }

        /// <summary>
        /// IdEncab is a non-nullable int like IdEncabMov, so a fresh instance reads 0 and the
        /// serialized form always carries a number for it.
        /// </summary>
        [DataMember]
        public int IdEncab
        {
            get
            {
                return this._idEncab;
            }
            set
            {
                if (this._idEncab != value)
                {
                    this._idEncab = value;
                    this.OnPropertyChanged("IdEncab");
                }
            }
        }

        /// <summary>
        /// The same compare, store and notify sequence applies here, with exact equality: 7 over 7
        /// is ignored, while 8 over 7 stores and notifies.
        /// </summary>
        [DataMember]
        public int IdInventario
        {
            get
            {
                return this._idInventario;
            }
            set
            {
                if (this._idInventario != value)
                {
                    this._idInventario = value;
                    this.OnPropertyChanged("IdInventario");
                }
            }
        }

        /// <summary>
        /// IdBodega has no nullable form, so the only way to express "no value" through this
        /// property is a number chosen by convention. The setter treats that number like any other.
        /// </summary>
        [DataMember]
        public int IdBodega
        {
            get
            {
                return this._idBodega;
            }
            set
            {
                if (this._idBodega != value)
                {
                    this._idBodega = value;
                    this.OnPropertyChanged("IdBodega");
                }
            }
        }

        [DataMember]
        public int? IdLote
        {
            get
            {
                return this._idLote;
            }
            // For nullable value types, != is lifted. null versus 0 counts as different, and null
            // versus null counts as equal, so clearing an already-null lot raises nothing.
            set
            {
                if (this._idLote != value)
                {
                    this._idLote = value;
                    // Clearing a set value, for example 12 to null, passes the lifted comparison,
                    // stores null and raises IdLote.
                    this.OnPropertyChanged("IdLote");
                }
            }
        }

        [DataMember]
        public decimal Cantidad
        {
            get
            {
                return this._cantidad;
            }
            // Decimal comparison is by numeric value, so 1.0m and 1.00m compare equal and
            // assigning one over the other raises no change, even though their scale differs.
            set
            {
                // Because decimal equality ignores scale, the stored scale stays that of the first
                // value written. After 1.0m and then 1.00m the field still holds 1.0m.
                if (this._cantidad != value)
                {
                    this._cantidad = value;
                    this.OnPropertyChanged("Cantidad");
                }
            }
        }

        /// <summary>
        /// IdUnidad is nullable, so on the wire a missing value travels as nil rather than 0, and a
        /// round trip keeps that distinction.
        /// </summary>
        [DataMember]
        public int? IdUnidad
        {
            get
            {
                return this._idUnidad;
            }
            set
            {
                if (this._idUnidad != value)
                {
                    this._idUnidad = value;
                    this.OnPropertyChanged("IdUnidad");
                }
            }
        }

        /// <summary>
        /// ValorUnitario is non-nullable, so it always serializes as a number, and a fresh instance
        /// sends 0.
        /// </summary>
        [DataMember]
        public decimal ValorUnitario
        {
            get
            {
                return this._valorUnitario;
            }
            set
            {
                // Setting ValorUnitario does not recompute ValorUnitarioConDcto, ValorUnitConIva
                // or any total. Those are separate properties that keep their last assigned
                // values.
                if (this._valorUnitario != value)
                {
                    this._valorUnitario = value;
                    this.OnPropertyChanged("ValorUnitario");
                }
            }
        }

        /// <summary>
        /// The property name IVAporc differs in casing from its field. The notification string must
        /// match the property name exactly, not the field name, or bindings will not refresh.
        /// </summary>
        [DataMember]
        public decimal IVAporc
        {
            get
            {
                return this._ivaPorc;
            }
            set
            {
                // Any decimal is accepted here, including negatives. The comparison is the only
                // check made before storing.
                if (this._ivaPorc != value)
                {
                    this._ivaPorc = value;
                    this.OnPropertyChanged("IVAporc");
                }
            }
        }

        /// <summary>
        /// A null string is written as nil by the serializer, so a null NotaMov stays null after a
        /// round trip instead of becoming empty.
        /// </summary>
        [DataMember]
        public string NotaMov
        {
            get
            {
                return this._notaMov;
            }
            // String != compares contents, not references, so assigning an equal string built
            // elsewhere is not a change. Null and empty string are different, so switching between
            // them is a change.
            set
            {
                if (this._notaMov != value)
                {
                    // No trimming or length limit is applied, so whitespace-only text is stored
                    // and reported exactly as assigned.
                    this._notaMov = value;
                    this.OnPropertyChanged("NotaMov");
                }
            }
        }

        /// <summary>
        /// NomInventario and CodInventario are stored apart from IdInventario. Changing
        /// IdInventario does not clear or refresh either of them.
        /// </summary>
        [DataMember]
        public string NomInventario
        {
            get
            {
                return this._nomInventario;
            }
            set
            {
                if (this._nomInventario != value)
                {
                    this._nomInventario = value;
                    this.OnPropertyChanged("NomInventario");
                }
            }
        }

        [DataMember]
        public string CodInventario
        {
            get
            {
                return this._codInventario;
            }
            set
            {
                if (this._codInventario != value)
                {
                    this._codInventario = value;
                    this.OnPropertyChanged("CodInventario");
                }
            }
        }

        /// <summary>
        /// NomBodega is not refreshed when IdBodega changes, because each setter raises only its
        /// own property name.
        /// </summary>
        [DataMember]
        public string NomBodega
        {
            get
            {
                return this._nomBodega;
            }
            set
            {
                if (this._nomBodega != value)
                {
                    this._nomBodega = value;
                    this.OnPropertyChanged("NomBodega");
                }
            }
        }

        /// <summary>
        /// NomLote and CodLote keep their values when IdLote changes, including when IdLote is
        /// cleared to null.
        /// </summary>
        [DataMember]
        public string NomLote
        {
            get
            {
                return this._nomLote;
            }
            set
            {
                if (this._nomLote != value)
                {
                    this._nomLote = value;
                    this.OnPropertyChanged("NomLote");
                }
            }
        }

        /// <summary>
        /// NombresClienteMov is independent of IdCliente, and neither setter touches the other.
        /// </summary>
        [DataMember]
        public string NombresClienteMov
        {
            get
            {
                return this._nombresClienteMov;
            }
            set
            {
                if (this._nombresClienteMov != value)
                {
                    this._nombresClienteMov = value;
                    this.OnPropertyChanged("NombresClienteMov");
                }
            }
        }

        /// <summary>
        /// NombresEmpleadoMov and IdEmpleado are set separately. Assigning IdEmpleado leaves this
        /// text as it was.
        /// </summary>
        [DataMember]
        public string NombresEmpleadoMov
        {
            get
            {
                return this._nombresEmpleadoMov;
            }
            set
            {
                if (this._nombresEmpleadoMov != value)
                {
                    this._nombresEmpleadoMov = value;
                    this.OnPropertyChanged("NombresEmpleadoMov");
                }
            }
        }

        /// <summary>
        /// NomCentroCostoMov and IdCentroCostoMov are set separately, so clearing IdCentroCostoMov
        /// to null does not clear this name.
        /// </summary>
        [DataMember]
        public string NomCentroCostoMov
        {
            get
            {
                return this._nomCentroCostoMov;
            }
            set
            {
                if (this._nomCentroCostoMov != value)
                {
                    this._nomCentroCostoMov = value;
                    this.OnPropertyChanged("NomCentroCostoMov");
                }
            }
        }

        /// <summary>
        /// DateTime? comparison includes the Kind-independent ticks only. Two values with equal
        /// ticks but different Kind compare equal and raise no change.
        /// </summary>
        [DataMember]
        public DateTime? VenceMov
        {
            get
            {
                return this._venceMov;
            }
            set
            {
                if (this._venceMov != value)
                {
                    // The stored value keeps the Kind it was written with. After an assignment
                    // with equal ticks but a different Kind, the old Kind stays in the field
                    // because nothing is stored.
                    this._venceMov = value;
                    this.OnPropertyChanged("VenceMov");
                }
            }
        }

        /// <summary>
        /// TotalMov is nullable, so null and 0 are distinct. Moving from null to 0m raises TotalMov
        /// and marks the tracker Modified.
        /// </summary>
        [DataMember]
        public decimal? TotalMov
        {
            get
            {
                return this._totalMov;
            }
            set
            {
                if (this._totalMov != value)
                {
                    this._totalMov = value;
                    this.OnPropertyChanged("TotalMov");
                }
            }
        }

        /// <summary>
        /// ValorImptoConsumo and ValorImptoConsumoMov are separate fields with separate
        /// notifications. Setting one leaves the other unchanged.
        /// </summary>
        [DataMember]
        public decimal? ValorImptoConsumo
        {
            get
            {
                return this._valorImptoConsumo;
            }
            set
            {
                if (this._valorImptoConsumo != value)
                {
                    this._valorImptoConsumo = value;
                    this.OnPropertyChanged("ValorImptoConsumo");
                }
            }
        }

        /// <summary>
        /// FactorCantidad is not applied to Cantidad by either setter. Setting it changes only its
        /// own field and raises only its own name.
        /// </summary>
        [DataMember]
        public decimal FactorCantidad
        {
            get
            {
                return this._factorCantidad;
            }
            set
            {
                if (this._factorCantidad != value)
                {
                    this._factorCantidad = value;
                    this.OnPropertyChanged("FactorCantidad");
                }
            }
        }

        /// <summary>
        /// Dcto accepts any decimal, including values above 100 or below 0, and its setter does not
        /// recompute ValorDcto.
        /// </summary>
        [DataMember]
        public decimal Dcto
        {
            get
            {
                return this._dcto;
            }
            set
            {
                if (this._dcto != value)
                {
                    this._dcto = value;
                    this.OnPropertyChanged("Dcto");
                }
            }
        }

        [DataMember]
        public int? IdCentroCostoMov
        {
            get
            {
                return this._idCentroCostoMov;
            }
            set
            {
                if (this._idCentroCostoMov != value)
                {
                    this._idCentroCostoMov = value;
                    this.OnPropertyChanged("IdCentroCostoMov");
                }
            }
        }

        [DataMember]
        public string CodLote
        {
            get
            {
                return this._codLote;
            }
            set
            {
                if (this._codLote != value)
                {
                    this._codLote = value;
                    this.OnPropertyChanged("CodLote");
                }
            }
        }

        /// <summary>
        /// The wire name keeps the underscore, EspecialInv_01, because the serializer uses the
        /// property name. Renaming the backing field changes nothing on the wire, while renaming
        /// the property does.
        /// </summary>
        [DataMember]
        public string EspecialInv_01
        {
            get
            {
                return this._especialInv01;
            }
            set
            {
                if (this._especialInv01 != value)
                {
                    this._especialInv01 = value;
                    // The raised name is EspecialInv_01 with the underscore, so a listener
                    // filtering on PropertyName must compare against that exact spelling.
                    this.OnPropertyChanged("EspecialInv_01");
                }
            }
        }

        [DataMember]
        public string EspecialInv_02
        {
            get
            {
                return this._especialInv02;
            }
            set
            {
                if (this._especialInv02 != value)
                {
                    this._especialInv02 = value;
                    this.OnPropertyChanged("EspecialInv_02");
                }
            }
        }

        [DataMember]
        public string EspecialInv_03
        {
            get
            {
                return this._especialInv03;
            }
            set
            {
                if (this._especialInv03 != value)
                {
                    this._especialInv03 = value;
                    this.OnPropertyChanged("EspecialInv_03");
                }
            }
        }

        [DataMember]
        public string EspecialInv_04
        {
            get
            {
                return this._especialInv04;
            }
            set
            {
                if (this._especialInv04 != value)
                {
                    this._especialInv04 = value;
                    this.OnPropertyChanged("EspecialInv_04");
                }
            }
        }

        [DataMember]
        public string EspecialInv_05
        {
            get
            {
                return this._especialInv05;
            }
            set
            {
                if (this._especialInv05 != value)
                {
                    this._especialInv05 = value;
                    this.OnPropertyChanged("EspecialInv_05");
                }
            }
        }

        [DataMember]
        public string EspecialInv_06
        {
            get
            {
                return this._especialInv06;
            }
            set
            {
                if (this._especialInv06 != value)
                {
                    this._especialInv06 = value;
                    this.OnPropertyChanged("EspecialInv_06");
                }
            }
        }

        [DataMember]
        public string EspecialInv_07
        {
            get
            {
                return this._especialInv07;
            }
            set
            {
                if (this._especialInv07 != value)
                {
                    this._especialInv07 = value;
                    this.OnPropertyChanged("EspecialInv_07");
                }
            }
        }

        [DataMember]
        public string EspecialInv_08
        {
            get
            {
                return this._especialInv08;
            }
            set
            {
                if (this._especialInv08 != value)
                {
                    this._especialInv08 = value;
                    this.OnPropertyChanged("EspecialInv_08");
                }
            }
        }

        [DataMember]
        public string EspecialInv_09
        {
            get
            {
                return this._especialInv09;
            }
            set
            {
                if (this._especialInv09 != value)
                {
                    this._especialInv09 = value;
                    this.OnPropertyChanged("EspecialInv_09");
                }
            }
        }

        /// <summary>
        /// Each EspecialInv property raises only its own name. Assigning five of them in a row
        /// raises five separate events and sets Modified five times, with no combined notification.
        /// </summary>
        [DataMember]
        public string EspecialInv_10
        {
            get
            {
                return this._especialInv10;
            }
            set
            {
                if (this._especialInv10 != value)
                {
                    this._especialInv10 = value;
                    this.OnPropertyChanged("EspecialInv_10");
                }
            }
        }

        [DataMember]
        public string EspecialInv_11
        {
            get
            {
                return this._especialInv11;
            }
            set
            {
                if (this._especialInv11 != value)
                {
                    this._especialInv11 = value;
                    this.OnPropertyChanged("EspecialInv_11");
                }
            }
        }

        [DataMember]
        public string EspecialInv_12
        {
            get
            {
                return this._especialInv12;
            }
            set
            {
                if (this._especialInv12 != value)
                {
                    this._especialInv12 = value;
                    this.OnPropertyChanged("EspecialInv_12");
                }
            }
        }

        [DataMember]
        public string EspecialInv_13
        {
            get
            {
                return this._especialInv13;
            }
            set
            {
                if (this._especialInv13 != value)
                {
                    this._especialInv13 = value;
                    this.OnPropertyChanged("EspecialInv_13");
                }
            }
        }

        [DataMember]
        public string EspecialInv_14
        {
            get
            {
                return this._especialInv14;
            }
            set
            {
                if (this._especialInv14 != value)
                {
                    this._especialInv14 = value;
                    this.OnPropertyChanged("EspecialInv_14");
                }
            }
        }

        [DataMember]
        public string EspecialInv_15
        {
            get
            {
                return this._especialInv15;
            }
            set
            {
                if (this._especialInv15 != value)
                {
                    this._especialInv15 = value;
                    this.OnPropertyChanged("EspecialInv_15");
                }
            }
        }

        [DataMember]
        public string EspecialInv_16
        {
            get
            {
                return this._especialInv16;
            }
            set
            {
                if (this._especialInv16 != value)
                {
                    this._especialInv16 = value;
                    this.OnPropertyChanged("EspecialInv_16");
                }
            }
        }

        [DataMember]
        public string EspecialInv_17
        {
            get
            {
                return this._especialInv17;
            }
            set
            {
                if (this._especialInv17 != value)
                {
                    this._especialInv17 = value;
                    this.OnPropertyChanged("EspecialInv_17");
                }
            }
        }

        [DataMember]
        public string EspecialInv_18
        {
            get
            {
                return this._especialInv18;
            }
            set
            {
                if (this._especialInv18 != value)
                {
                    this._especialInv18 = value;
                    this.OnPropertyChanged("EspecialInv_18");
                }
            }
        }

        [DataMember]
        public string EspecialInv_19
        {
            get
            {
                return this._especialInv19;
            }
            set
            {
                if (this._especialInv19 != value)
                {
                    this._especialInv19 = value;
                    this.OnPropertyChanged("EspecialInv_19");
                }
            }
        }

        /// <summary>
        /// The series stops at EspecialInv_20. Another slot would need a new field, property and
        /// data member, which changes the contract both sides must match.
        /// </summary>
        [DataMember]
        public string EspecialInv_20
        {
            get
            {
                return this._especialInv20;
            }
            set
            {
                if (this._especialInv20 != value)
                {
                    this._especialInv20 = value;
                    this.OnPropertyChanged("EspecialInv_20");
                }
            }
        }

        [DataMember]
        public string NumSerial
        {
            get
            {
                return this._numSerial;
            }
            set
            {
                if (this._numSerial != value)
                {
                    this._numSerial = value;
                    this.OnPropertyChanged("NumSerial");
                }
            }
        }

        /// <summary>
        /// IdEncabMov2 is not checked against IdEncabMov; it may equal it, differ from it, or be
        /// null.
        /// </summary>
        [DataMember]
        public int? IdEncabMov2
        {
            get
            {
                return this._idEncabMov2;
            }
            set
            {
                if (this._idEncabMov2 != value)
                {
                    this._idEncabMov2 = value;
                    this.OnPropertyChanged("IdEncabMov2");
                }
            }
        }

        /// <summary>
        /// EsVisible is false on a fresh instance. If a serialized stream omits it, it also stays
        /// false, because the serializer does not run the constructor and leaves the field at its
        /// default.
        /// </summary>
        [DataMember]
        public bool EsVisible
        {
            get
            {
                return this._esVisible;
            }
            set
            {
                if (this._esVisible != value)
                {
                    this._esVisible = value;
                    this.OnPropertyChanged("EsVisible");
                }
            }
        }

        /// <summary>
        /// TotalMovExt and TotalMov are both nullable but independent, so one can hold a value
        /// while the other stays null.
        /// </summary>
        [DataMember]
        public decimal? TotalMovExt
        {
            get
            {
                return this._totalMovExt;
            }
            set
            {
                if (this._totalMovExt != value)
                {
                    this._totalMovExt = value;
                    this.OnPropertyChanged("TotalMovExt");
                }
            }
        }

        [DataMember]
        public decimal? ValorUnitarioExt
        {
            get
            {
                return this._valorUnitarioExt;
            }
            set
            {
                if (this._valorUnitarioExt != value)
                {
                    this._valorUnitarioExt = value;
                    this.OnPropertyChanged("ValorUnitarioExt");
                }
            }
        }

        /// <summary>
        /// DocCruce is stored as plain text, and its setter neither parses nor validates a format.
        /// </summary>
        [DataMember]
        public string DocCruce
        {
            get
            {
                return this._docCruce;
            }
            set
            {
                if (this._docCruce != value)
                {
                    this._docCruce = value;
                    this.OnPropertyChanged("DocCruce");
                }
            }
        }

        [DataMember]
        public string Abreviatura
        {
            get
            {
                return this._abreviatura;
            }
            set
            {
                if (this._abreviatura != value)
                {
                    this._abreviatura = value;
                    this.OnPropertyChanged("Abreviatura");
                }
            }
        }

        /// <summary>
        /// The EspecialMov series mirrors EspecialInv in shape but uses its own fields, so setting
        /// EspecialMov_01 never changes EspecialInv_01.
        /// </summary>
        [DataMember]
        public string EspecialMov_01
        {
            get
            {
                return this._especialMov01;
            }
            set
            {
                if (this._especialMov01 != value)
                {
                    this._especialMov01 = value;
                    this.OnPropertyChanged("EspecialMov_01");
                }
            }
        }

        [DataMember]
        public string EspecialMov_02
        {
            get
            {
                return this._especialMov02;
            }
            set
            {
                if (this._especialMov02 != value)
                {
                    this._especialMov02 = value;
                    this.OnPropertyChanged("EspecialMov_02");
                }
            }
        }

        [DataMember]
        public string EspecialMov_03
        {
            get
            {
                return this._especialMov03;
            }
            set
            {
                if (this._especialMov03 != value)
                {
                    this._especialMov03 = value;
                    this.OnPropertyChanged("EspecialMov_03");
                }
            }
        }

        [DataMember]
        public string EspecialMov_04
        {
            get
            {
                return this._especialMov04;
            }
            set
            {
                if (this._especialMov04 != value)
                {
                    this._especialMov04 = value;
                    this.OnPropertyChanged("EspecialMov_04");
                }
            }
        }

        [DataMember]
        public string EspecialMov_05
        {
            get
            {
                return this._especialMov05;
            }
            set
            {
                if (this._especialMov05 != value)
                {
                    this._especialMov05 = value;
                    this.OnPropertyChanged("EspecialMov_05");
                }
            }
        }

        [DataMember]
        public string EspecialMov_06
        {
            get
            {
                return this._especialMov06;
            }
            set
            {
                if (this._especialMov06 != value)
                {
                    this._especialMov06 = value;
                    this.OnPropertyChanged("EspecialMov_06");
                }
            }
        }

        [DataMember]
        public string EspecialMov_07
        {
            get
            {
                return this._especialMov07;
            }
            set
            {
                if (this._especialMov07 != value)
                {
                    this._especialMov07 = value;
                    this.OnPropertyChanged("EspecialMov_07");
                }
            }
        }

        [DataMember]
        public string EspecialMov_08
        {
            get
            {
                return this._especialMov08;
            }
            set
            {
                if (this._especialMov08 != value)
                {
                    this._especialMov08 = value;
                    this.OnPropertyChanged("EspecialMov_08");
                }
            }
        }

        [DataMember]
        public string EspecialMov_09
        {
            get
            {
                return this._especialMov09;
            }
            set
            {
                if (this._especialMov09 != value)
                {
                    this._especialMov09 = value;
                    this.OnPropertyChanged("EspecialMov_09");
                }
            }
        }

        [DataMember]
        public string EspecialMov_10
        {
            get
            {
                return this._especialMov10;
            }
            set
            {
                if (this._especialMov10 != value)
                {
                    this._especialMov10 = value;
                    this.OnPropertyChanged("EspecialMov_10");
                }
            }
        }

        /// <summary>
        /// Declared before EspecialMov_11. Serialized member order is alphabetical regardless of
        /// declaration order, so this placement does not affect the wire format.
        /// </summary>
        [DataMember]
        public string EspecialMov_12
        {
            get
            {
                return this._especialMov12;
            }
            set
            {
                if (this._especialMov12 != value)
                {
                    this._especialMov12 = value;
                    this.OnPropertyChanged("EspecialMov_12");
                }
            }
        }

        /// <summary>
        /// EspecialMov_11 reads and writes _especialMov11 even though it is declared after
        /// EspecialMov_12. Properties pair with fields by name, not by position.
        /// </summary>
        [DataMember]
        public string EspecialMov_11
        {
            get
            {
                return this._especialMov11;
            }
            set
            {
                if (this._especialMov11 != value)
                {
                    this._especialMov11 = value;
                    this.OnPropertyChanged("EspecialMov_11");
                }
            }
        }

        [DataMember]
        public string EspecialMov_13
        {
            get
            {
                return this._especialMov13;
            }
            set
            {
                if (this._especialMov13 != value)
                {
                    this._especialMov13 = value;
                    this.OnPropertyChanged("EspecialMov_13");
                }
            }
        }

        [DataMember]
        public string EspecialMov_14
        {
            get
            {
                return this._especialMov14;
            }
            set
            {
                if (this._especialMov14 != value)
                {
                    this._especialMov14 = value;
                    this.OnPropertyChanged("EspecialMov_14");
                }
            }
        }

        [DataMember]
        public string EspecialMov_15
        {
            get
            {
                return this._especialMov15;
            }
            set
            {
                if (this._especialMov15 != value)
                {
                    this._especialMov15 = value;
                    this.OnPropertyChanged("EspecialMov_15");
                }
            }
        }

        [DataMember]
        public string EspecialMov_16
        {
            get
            {
                return this._especialMov16;
            }
            set
            {
                if (this._especialMov16 != value)
                {
                    this._especialMov16 = value;
                    this.OnPropertyChanged("EspecialMov_16");
                }
            }
        }

        [DataMember]
        public string EspecialMov_17
        {
            get
            {
                return this._especialMov17;
            }
            set
            {
                if (this._especialMov17 != value)
                {
                    this._especialMov17 = value;
                    this.OnPropertyChanged("EspecialMov_17");
                }
            }
        }

        [DataMember]
        public string EspecialMov_18
        {
            get
            {
                return this._especialMov18;
            }
            set
            {
                if (this._especialMov18 != value)
                {
                    this._especialMov18 = value;
                    this.OnPropertyChanged("EspecialMov_18");
                }
            }
        }

        [DataMember]
        public string EspecialMov_19
        {
            get
            {
                return this._especialMov19;
            }
            set
            {
                if (this._especialMov19 != value)
                {
                    this._especialMov19 = value;
                    this.OnPropertyChanged("EspecialMov_19");
                }
            }
        }

        [DataMember]
        public string EspecialMov_20
        {
            get
            {
                return this._especialMov20;
            }
            set
            {
                if (this._especialMov20 != value)
                {
                    this._especialMov20 = value;
                    this.OnPropertyChanged("EspecialMov_20");
                }
            }
        }

        /// <summary>
        /// NomUnidad is stored separately from IdUnidad, so clearing IdUnidad to null leaves
        /// NomUnidad as it was.
        /// </summary>
        [DataMember]
        public string NomUnidad
        {
            get
            {
                return this._nomUnidad;
            }
            set
            {
                if (this._nomUnidad != value)
                {
                    this._nomUnidad = value;
                    this.OnPropertyChanged("NomUnidad");
                }
            }
        }

        /// <summary>
        /// NumPlacaMov, NumChasisMov, NumMotorMov, ColorMov and ModeloMov are free strings with the
        /// shared setter logic. None is normalized, so case or spacing differences count as
        /// changes.
        /// </summary>
        [DataMember]
        public string NumPlacaMov
        {
            get
            {
                return this._numPlacaMov;
            }
            set
            {
                if (this._numPlacaMov != value)
                {
                    this._numPlacaMov = value;
                    this.OnPropertyChanged("NumPlacaMov");
                }
            }
        }

        [DataMember]
        public string NumChasisMov
        {
            get
            {
                return this._numChasisMov;
            }
            set
            {
                if (this._numChasisMov != value)
                {
                    this._numChasisMov = value;
                    this.OnPropertyChanged("NumChasisMov");
                }
            }
        }

        [DataMember]
        public string NumMotorMov
        {
            get
            {
                return this._numMotorMov;
            }
            set
            {
                if (this._numMotorMov != value)
                {
                    this._numMotorMov = value;
                    this.OnPropertyChanged("NumMotorMov");
                }
            }
        }

        [DataMember]
        public string ColorMov
        {
            get
            {
                return this._colorMov;
            }
            set
            {
                if (this._colorMov != value)
                {
                    this._colorMov = value;
                    this.OnPropertyChanged("ColorMov");
                }
            }
        }

        [DataMember]
        public int? KilometrajeMov
        {
            get
            {
                return this._kilometrajeMov;
            }
            set
            {
                // Going from 1000 to null passes the lifted comparison and raises KilometrajeMov,
                // while null to null raises nothing.
                if (this._kilometrajeMov != value)
                {
                    this._kilometrajeMov = value;
                    this.OnPropertyChanged("KilometrajeMov");
                }
            }
        }

        [DataMember]
        public string ModeloMov
        {
            get
            {
                return this._modeloMov;
            }
            set
            {
                if (this._modeloMov != value)
                {
                    this._modeloMov = value;
                    this.OnPropertyChanged("ModeloMov");
                }
            }
        }

        /// <summary>
        /// IdMarcaMov and NomMarcaMov are independent; setting the id leaves the name as last
        /// assigned.
        /// </summary>
        [DataMember]
        public int? IdMarcaMov
        {
            get
            {
                return this._idMarcaMov;
            }
            set
            {
                if (this._idMarcaMov != value)
                {
                    this._idMarcaMov = value;
                    this.OnPropertyChanged("IdMarcaMov");
                }
            }
        }

        [DataMember]
        public string NomMarcaMov
        {
            get
            {
                return this._nomMarcaMov;
            }
            set
            {
                if (this._nomMarcaMov != value)
                {
                    this._nomMarcaMov = value;
                    this.OnPropertyChanged("NomMarcaMov");
                }
            }
        }

        [DataMember]
        public string VenceLote
        {
            get
            {
                return this._venceLote;
            }
            set
            {
                if (this._venceLote != value)
                {
                    this._venceLote = value;
                    this.OnPropertyChanged("VenceLote");
                }
            }
        }

        [DataMember]
        public int IdClasifImpto
        {
            get
            {
                return this._idClasifImpto;
            }
            set
            {
                if (this._idClasifImpto != value)
                {
                    this._idClasifImpto = value;
                    this.OnPropertyChanged("IdClasifImpto");
                }
            }
        }

        /// <summary>
        /// Short-typed field. Its values come from outside this class, and no range is enforced
        /// here.
        /// </summary>
        [DataMember]
        public short FactorMovim
        {
            get
            {
                return this._factorMovim;
            }
            set
            {
                if (this._factorMovim != value)
                {
                    this._factorMovim = value;
                    this.OnPropertyChanged("FactorMovim");
                }
            }
        }

        /// <summary>
        /// IdCliente is non-nullable while IdEmpleado and IdInmueble are nullable, so only
        /// IdCliente reports 0 when never assigned.
        /// </summary>
        [DataMember]
        public int IdCliente
        {
            get
            {
                return this._idCliente;
            }
            set
            {
                if (this._idCliente != value)
                {
                    this._idCliente = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }

        [DataMember]
        public int? IdInmueble
        {
            get
            {
                return this._idInmueble;
            }
            set
            {
                if (this._idInmueble != value)
                {
                    this._idInmueble = value;
                    this.OnPropertyChanged("IdInmueble");
                }
            }
        }

        [DataMember]
        public DateTime? PeriodoIni
        {
            get
            {
                return this._periodoIni;
            }
            set
            {
                // A set date compared with null is unequal, so clearing PeriodoIni raises an
                // event. Two non-null dates compare by ticks.
                if (this._periodoIni != value)
                {
                    this._periodoIni = value;
                    this.OnPropertyChanged("PeriodoIni");
                }
            }
        }

        [DataMember]
        public decimal? CostoPromCosto
        {
            get
            {
                return this._costoPromCosto;
            }
            set
            {
                if (this._costoPromCosto != value)
                {
                    this._costoPromCosto = value;
                    this.OnPropertyChanged("CostoPromCosto");
                }
            }
        }

        [DataMember]
        public decimal? CostoPromCant
        {
            get
            {
                return this._costoPromCant;
            }
            set
            {
                if (this._costoPromCant != value)
                {
                    this._costoPromCant = value;
                    this.OnPropertyChanged("CostoPromCant");
                }
            }
        }

        [DataMember]
        public decimal? CostoPromValor
        {
            get
            {
                return this._costoPromValor;
            }
            set
            {
                if (this._costoPromValor != value)
                {
                    this._costoPromValor = value;
                    this.OnPropertyChanged("CostoPromValor");
                }
            }
        }

        /// <summary>
        /// Zero and negative counts are stored as given; the comparison is the only check before
        /// the write.
        /// </summary>
        [DataMember]
        public int? FinanNumCuotas
        {
            get
            {
                return this._finanNumCuotas;
            }
            set
            {
                if (this._finanNumCuotas != value)
                {
                    this._finanNumCuotas = value;
                    this.OnPropertyChanged("FinanNumCuotas");
                }
            }
        }

        /// <summary>
        /// FinanInteres is stored without rounding, so its full decimal scale is kept and returned
        /// unchanged by the getter.
        /// </summary>
        [DataMember]
        public decimal? FinanInteres
        {
            get
            {
                return this._finanInteres;
            }
            set
            {
                if (this._finanInteres != value)
                {
                    this._finanInteres = value;
                    this.OnPropertyChanged("FinanInteres");
                }
            }
        }

        [DataMember]
        public int? FinanAporte
        {
            get
            {
                return this._finanAporte;
            }
            set
            {
                if (this._finanAporte != value)
                {
                    this._finanAporte = value;
                    this.OnPropertyChanged("FinanAporte");
                }
            }
        }

        [DataMember]
        public DateTime? PeriodoFin
        {
            get
            {
                return this._periodoFin;
            }
            set
            {
                if (this._periodoFin != value)
                {
                    this._periodoFin = value;
                    this.OnPropertyChanged("PeriodoFin");
                }
            }
        }

        /// <summary>
        /// FechaIniActividad and FechaFinActividad are independent of PeriodoIni, PeriodoFin and
        /// each other. Each setter compares only against its own field.
        /// </summary>
        [DataMember]
        public DateTime? FechaIniActividad
        {
            get
            {
                return this._fechaIniActividad;
            }
            set
            {
                if (this._fechaIniActividad != value)
                {
                    this._fechaIniActividad = value;
                    this.OnPropertyChanged("FechaIniActividad");
                }
            }
        }

        [DataMember]
        public DateTime? FechaFinActividad
        {
            get
            {
                return this._fechaFinActividad;
            }
            set
            {
                if (this._fechaFinActividad != value)
                {
                    this._fechaFinActividad = value;
                    this.OnPropertyChanged("FechaFinActividad");
                }
            }
        }

        [DataMember]
        public int? IdEmpleado
        {
            get
            {
                return this._idEmpleado;
            }
            set
            {
                if (this._idEmpleado != value)
                {
                    this._idEmpleado = value;
                    this.OnPropertyChanged("IdEmpleado");
                }
            }
        }

        /// <summary>
        /// SubTotalSinDcto, ValorDcto, SubTotalMov, ValorIva and TotalMovMasIva are each stored as
        /// given. If a caller sets SubTotalSinDcto to 100 and ValorDcto to 10, SubTotalMov keeps
        /// whatever was last assigned rather than becoming 90.
        /// </summary>
        [DataMember]
        public decimal? SubTotalSinDcto
        {
            get
            {
                return this._subTotalSinDcto;
            }
            set
            {
                if (this._subTotalSinDcto != value)
                {
                    this._subTotalSinDcto = value;
                    this.OnPropertyChanged("SubTotalSinDcto");
                }
            }
        }

        [DataMember]
        public decimal? ValorDcto
        {
            get
            {
                return this._valorDcto;
            }
            set
            {
                if (this._valorDcto != value)
                {
                    this._valorDcto = value;
                    this.OnPropertyChanged("ValorDcto");
                }
            }
        }

        [DataMember]
        public decimal? ValorIva
        {
            get
            {
                return this._valorIva;
            }
            set
            {
                if (this._valorIva != value)
                {
                    this._valorIva = value;
                    this.OnPropertyChanged("ValorIva");
                }
            }
        }

        [DataMember]
        public decimal? ValorImptoConsumoMov
        {
            get
            {
                return this._valorImptoConsumoMov;
            }
            set
            {
                if (this._valorImptoConsumoMov != value)
                {
                    this._valorImptoConsumoMov = value;
                    this.OnPropertyChanged("ValorImptoConsumoMov");
                }
            }
        }

        [DataMember]
        public short TipoImptoConsumo
        {
            get
            {
                return this._tipoImptoConsumo;
            }
            set
            {
                if (this._tipoImptoConsumo != value)
                {
                    this._tipoImptoConsumo = value;
                    this.OnPropertyChanged("TipoImptoConsumo");
                }
            }
        }

        /// <summary>
        /// TotalMovCal is a stored value, not a computed one. Its getter returns the field and
        /// never recalculates from Cantidad and ValorUnitario.
        /// </summary>
        [DataMember]
        public decimal? TotalMovCal
        {
            get
            {
                return this._totalMovCal;
            }
            set
            {
                if (this._totalMovCal != value)
                {
                    this._totalMovCal = value;
                    this.OnPropertyChanged("TotalMovCal");
                }
            }
        }

        [DataMember]
        public decimal? SubTotalMov
        {
            get
            {
                return this._subTotalMov;
            }
            set
            {
                if (this._subTotalMov != value)
                {
                    this._subTotalMov = value;
                    this.OnPropertyChanged("SubTotalMov");
                }
            }
        }

        /// <summary>
        /// Changing Dcto or ValorUnitario leaves ValorUnitarioConDcto unchanged until a caller
        /// assigns it directly.
        /// </summary>
        [DataMember]
        public decimal? ValorUnitarioConDcto
        {
            get
            {
                return this._valorUnitarioConDcto;
            }
            set
            {
                if (this._valorUnitarioConDcto != value)
                {
                    this._valorUnitarioConDcto = value;
                    this.OnPropertyChanged("ValorUnitarioConDcto");
                }
            }
        }

        [DataMember]
        public decimal? TotalMovMasIva
        {
            get
            {
                return this._totalMovMasIva;
            }
            set
            {
                if (this._totalMovMasIva != value)
                {
                    this._totalMovMasIva = value;
                    this.OnPropertyChanged("TotalMovMasIva");
                }
            }
        }

        /// <summary>
        /// ValorUnitConIva is not refreshed when IVAporc or ValorUnitario changes; it holds the
        /// last value written through this setter.
        /// </summary>
        [DataMember]
        public decimal? ValorUnitConIva
        {
            get
            {
                return this._valorUnitConIva;
            }
            set
            {
                if (this._valorUnitConIva != value)
                {
                    this._valorUnitConIva = value;
                    this.OnPropertyChanged("ValorUnitConIva");
                }
            }
        }

        /// <summary>
        /// The DataContract serializer writes a byte array as base64 text, so the image's size adds
        /// to every serialized copy of this entity.
        /// </summary>
        [DataMember]
        public byte[] ImagenInv
        {
            get
            {
                return this._imagenInv;
            }
            // Array comparison is by reference. A new array with identical bytes counts as a
            // change and marks the row Modified. Mutating the existing array in place raises
            // nothing and leaves the tracker state unchanged.
            set
            {
                if (this._imagenInv != value)
                {
                    // The array reference itself is stored, not a copy, so after assignment the
                    // caller and the entity share the same buffer.
                    this._imagenInv = value;
                    this.OnPropertyChanged("ImagenInv");
                }
            }
        }

        [DataMember]
        public int? IdEncabMov3
        {
            get
            {
                return this._idEncabMov3;
            }
            set
            {
                if (this._idEncabMov3 != value)
                {
                    this._idEncabMov3 = value;
                    this.OnPropertyChanged("IdEncabMov3");
                }
            }
        }

        /// <summary>
        /// CodigoBarras is compared as ordinal text, so differing case or leading zeros count as a
        /// different value.
        /// </summary>
        [DataMember]
        public string CodigoBarras
        {
            get
            {
                return this._codigoBarras;
            }
            set
            {
                if (this._codigoBarras != value)
                {
                    this._codigoBarras = value;
                    this.OnPropertyChanged("CodigoBarras");
                }
            }
        }

        [DataMember]
        public string NomAgrup1
        {
            get
            {
                return this._nomAgrup1;
            }
            set
            {
                if (this._nomAgrup1 != value)
                {
                    this._nomAgrup1 = value;
                    this.OnPropertyChanged("NomAgrup1");
                }
            }
        }

        [DataMember]
        public string NomAgrup2
        {
            get
            {
                return this._nomAgrup2;
            }
            set
            {
                if (this._nomAgrup2 != value)
                {
                    this._nomAgrup2 = value;
                    this.OnPropertyChanged("NomAgrup2");
                }
            }
        }

        /// <summary>
        /// The setter raises on a flip only: false to true raises EsRevisado, and true to true
        /// raises nothing.
        /// </summary>
        [DataMember]
        public bool EsRevisado
        {
            get
            {
                return this._esRevisado;
            }
            set
            {
                if (this._esRevisado != value)
                {
                    this._esRevisado = value;
                    this.OnPropertyChanged("EsRevisado");
                }
            }
        }

        [DataMember]
        public decimal? CantidadIni
        {
            get
            {
                return this._cantidadIni;
            }
            set
            {
                if (this._cantidadIni != value)
                {
                    this._cantidadIni = value;
                    this.OnPropertyChanged("CantidadIni");
                }
            }
        }

        [DataMember]
        public decimal? CantidadFin
        {
            get
            {
                return this._cantidadFin;
            }
            set
            {
                if (this._cantidadFin != value)
                {
                    this._cantidadFin = value;
                    this.OnPropertyChanged("CantidadFin");
                }
            }
        }

        [DataMember]
        public decimal? CantidadDcto
        {
            get
            {
                return this._cantidadDcto;
            }
            set
            {
                if (this._cantidadDcto != value)
                {
                    this._cantidadDcto = value;
                    this.OnPropertyChanged("CantidadDcto");
                }
            }
        }

        [DataMember]
        public string NotaDcto
        {
            get
            {
                return this._notaDcto;
            }
            set
            {
                if (this._notaDcto != value)
                {
                    this._notaDcto = value;
                    this.OnPropertyChanged("NotaDcto");
                }
            }
        }

        [DataMember]
        public int? IdUnidad1
        {
            get
            {
                return this._idUnidad1;
            }
            set
            {
                if (this._idUnidad1 != value)
                {
                    this._idUnidad1 = value;
                    this.OnPropertyChanged("IdUnidad1");
                }
            }
        }

        [DataMember]
        public string NomUnidad1
        {
            get
            {
                return this._nomUnidad1;
            }
            set
            {
                if (this._nomUnidad1 != value)
                {
                    this._nomUnidad1 = value;
                    this.OnPropertyChanged("NomUnidad1");
                }
            }
        }

        /// <summary>
        /// Cantidad1 is not derived from Cantidad or any FactorCantidad. The two quantities are
        /// independent stored values.
        /// </summary>
        [DataMember]
        public decimal? Cantidad1
        {
            get
            {
                return this._cantidad1;
            }
            set
            {
                if (this._cantidad1 != value)
                {
                    this._cantidad1 = value;
                    this.OnPropertyChanged("Cantidad1");
                }
            }
        }

        /// <summary>
        /// TipoInv is free text. Its setter checks no list of values, and case differences count as
        /// changes.
        /// </summary>
        [DataMember]
        public string TipoInv
        {
            get
            {
                return this._tipoInv;
            }
            set
            {
                if (this._tipoInv != value)
                {
                    this._tipoInv = value;
                    this.OnPropertyChanged("TipoInv");
                }
            }
        }

        [DataMember]
        public bool EsExcluir
        {
            get
            {
                return this._esExcluir;
            }
            set
            {
                if (this._esExcluir != value)
                {
                    this._esExcluir = value;
                    this.OnPropertyChanged("EsExcluir");
                }
            }
        }

        /// <summary>
        /// ValorUnitarioUnidad is nullable and independent of ValorUnitario, so each can be set or
        /// left unset separately.
        /// </summary>
        [DataMember]
        public decimal? ValorUnitarioUnidad
        {
            get
            {
                return this._valorUnitarioUnidad;
            }
            set
            {
                if (this._valorUnitarioUnidad != value)
                {
                    this._valorUnitarioUnidad = value;
                    this.OnPropertyChanged("ValorUnitarioUnidad");
                }
            }
        }

        [DataMember]
        public decimal FactorCantidad1
        {
            get
            {
                return this._factorCantidad1;
            }
            set
            {
                if (this._factorCantidad1 != value)
                {
                    this._factorCantidad1 = value;
                    this.OnPropertyChanged("FactorCantidad1");
                }
            }
        }

        [DataMember]
        public decimal FactorCantidad2
        {
            get
            {
                return this._factorCantidad2;
            }
            set
            {
                if (this._factorCantidad2 != value)
                {
                    this._factorCantidad2 = value;
                    this.OnPropertyChanged("FactorCantidad2");
                }
            }
        }

        /// <summary>
        /// NomTalla and the three TallaAgrup properties are independent strings; setting one never
        /// fills or clears the others.
        /// </summary>
        [DataMember]
        public string NomTalla
        {
            get
            {
                return this._nomTalla;
            }
            set
            {
                if (this._nomTalla != value)
                {
                    this._nomTalla = value;
                    this.OnPropertyChanged("NomTalla");
                }
            }
        }

        [DataMember]
        public string TallaAgrup1
        {
            get
            {
                return this._tallaAgrup1;
            }
            set
            {
                if (this._tallaAgrup1 != value)
                {
                    this._tallaAgrup1 = value;
                    this.OnPropertyChanged("TallaAgrup1");
                }
            }
        }

        [DataMember]
        public string TallaAgrup2
        {
            get
            {
                return this._tallaAgrup2;
            }
            set
            {
                if (this._tallaAgrup2 != value)
                {
                    this._tallaAgrup2 = value;
                    this.OnPropertyChanged("TallaAgrup2");
                }
            }
        }

        [DataMember]
        public string TallaAgrup3
        {
            get
            {
                return this._tallaAgrup3;
            }
            set
            {
                if (this._tallaAgrup3 != value)
                {
                    this._tallaAgrup3 = value;
                    this.OnPropertyChanged("TallaAgrup3");
                }
            }
        }

        [DataMember]
        public decimal FactorCantidad3
        {
            get
            {
                return this._factorCantidad3;
            }
            set
            {
                if (this._factorCantidad3 != value)
                {
                    this._factorCantidad3 = value;
                    this.OnPropertyChanged("FactorCantidad3");
                }
            }
        }

        [DataMember]
        public decimal FactorCantidad4
        {
            get
            {
                return this._factorCantidad4;
            }
            set
            {
                if (this._factorCantidad4 != value)
                {
                    this._factorCantidad4 = value;
                    this.OnPropertyChanged("FactorCantidad4");
                }
            }
        }

        /// <summary>
        /// ValorComision is stored as assigned and is neither read nor updated by any total's
        /// setter.
        /// </summary>
        [DataMember]
        public decimal? ValorComision
        {
            get
            {
                return this._valorComision;
            }
            set
            {
                if (this._valorComision != value)
                {
                    this._valorComision = value;
                    this.OnPropertyChanged("ValorComision");
                }
            }
        }

        [DataMember]
        public decimal? SubTotalSinDctoExt
        {
            get
            {
                return this._subTotalSinDctoExt;
            }
            set
            {
                if (this._subTotalSinDctoExt != value)
                {
                    this._subTotalSinDctoExt = value;
                    this.OnPropertyChanged("SubTotalSinDctoExt");
                }
            }
        }

        [DataMember]
        public decimal? ValorDctoExt
        {
            get
            {
                return this._valorDctoExt;
            }
            set
            {
                if (this._valorDctoExt != value)
                {
                    this._valorDctoExt = value;
                    this.OnPropertyChanged("ValorDctoExt");
                }
            }
        }

        [DataMember]
        public decimal? SubTotalMovExt
        {
            get
            {
                return this._subTotalMovExt;
            }
            set
            {
                if (this._subTotalMovExt != value)
                {
                    this._subTotalMovExt = value;
                    this.OnPropertyChanged("SubTotalMovExt");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so it defaults to 0 on new instances. The companion ImptoSaludableValorMov
        /// is nullable and can stay unset separately.
        /// </summary>
        [DataMember]
        public decimal ImptoSaludableValor
        {
            get
            {
                return this._imptoSaludableValor;
            }
            set
            {
                if (this._imptoSaludableValor != value)
                {
                    this._imptoSaludableValor = value;
                    this.OnPropertyChanged("ImptoSaludableValor");
                }
            }
        }

        [DataMember]
        public short ImptoSaludableTipo
        {
            get
            {
                return this._imptoSaludableTipo;
            }
            set
            {
                if (this._imptoSaludableTipo != value)
                {
                    this._imptoSaludableTipo = value;
                    this.OnPropertyChanged("ImptoSaludableTipo");
                }
            }
        }

        [DataMember]
        public decimal? ImptoSaludableValorMov
        {
            get
            {
                return this._imptoSaludableValorMov;
            }
            set
            {
                // From null, assigning 0m raises ImptoSaludableValorMov, because the lifted
                // comparison treats null and 0m as different.
                if (this._imptoSaludableValorMov != value)
                {
                    this._imptoSaludableValorMov = value;
                    this.OnPropertyChanged("ImptoSaludableValorMov");
                }
            }
        }

        /// <summary>
        /// Every property setter funnels through here, so this is the single point where an edit
        /// both updates the change-tracking state and notifies bound listeners. The tracker is
        /// updated first, so a handler that reads ChangeTracker.State inside the event already sees
        /// Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are left as they are. Downgrading an Added row to Modified would
            // make the persistence layer try to update a row that does not exist yet. Resurrecting
            // a Deleted row as Modified would cancel the delete. Any other state, including
            // Unchanged and Modified, becomes Modified.
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                // The state is assigned on every edit that reaches this line, including when it is
                // already Modified. This method does not compare before writing.
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The event may have no subscribers, in which case the field is null and only the
            // tracker is touched. The field is read twice here, so a handler removed on another
            // thread between the check and the call can still make the invocation see null.
            if (this._propertyChanged != null)
            {
                // The name passed is the literal given by each setter, not the caller member name.
                // The CallerMemberName default applies only when a caller omits the argument.
                // Every setter in this class passes a string equal to its own property name, which
                // bindings rely on.
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so it is only reachable through an
        /// INotifyPropertyChanged reference. Subscriptions are forwarded to the private event,
        /// which owns the thread-safe add and remove logic.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Handlers attached here land in the same delegate field that OnPropertyChanged
            // invokes; there is no second list.
            add
            {
                // A null handler passes through Delegate.Combine, which returns the original list,
                // so the exchange succeeds at once and the field keeps its value.
                this.PropertyChangedInternal += value;
            }
            remove
            {
                // Worked case: with handler A subscribed twice, one removal leaves a single A,
                // which still runs once per change until it is removed again.
                this.PropertyChangedInternal -= value;
            }
        }

        /// <summary>
        /// Custom accessors replace the compiler-generated field-like event so that add and remove
        /// can use an explicit compare-and-swap loop on _propertyChanged.
        /// </summary>
        private event PropertyChangedEventHandler PropertyChangedInternal
        {
            add
            {
                // The first read of the field is a plain read. If it is stale, the first
                // CompareExchange fails, returns the live value and the loop retries from that
                // value.
                PropertyChangedEventHandler
                    current = this._propertyChanged,
                    original;
                // Lock-free update: build the combined delegate from the value last seen, then
                // publish it only if nobody changed the field in between. If another thread won
                // the race, CompareExchange returns the newer value and the loop retries with it.
                // Delegates are immutable, so a losing attempt leaves nothing half-applied.
                do
                {
                    // original is the snapshot the new list is built from. CompareExchange writes
                    // only if the field still holds this exact reference.
                    original = current;
                    // Delegate.Combine treats a null original as empty, so the first subscriber
                    // simply becomes the field value. Subscribing the same handler twice adds it
                    // twice, and it will then be invoked twice per change.
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, (PropertyChangedEventHandler)Delegate.Combine(original, value), original);
                } while (current != original);
            }
            remove
            {
                PropertyChangedEventHandler
                    current = this._propertyChanged,
                    original;
                // Same retry pattern as add. Delegate.Remove drops the last matching occurrence
                // only. Removing a handler that was never added leaves the list unchanged.
                // Removing the last handler stores null, which turns OnPropertyChanged back into a
                // tracker-only update.
                do
                {
                    // Trace: with A and B subscribed, removing B builds a list of A alone and
                    // swaps it in if the field still holds A and B. If another thread added C
                    // meanwhile, the swap fails and the retry removes B from A, B and C.
                    original = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, (PropertyChangedEventHandler)Delegate.Remove(original, value), original);
                } while (current != original);
            }
        }

        /// <summary>
        /// The tracker is itself a data member, so its state travels with the entity and a
        /// Modified, Added or Deleted mark survives a round trip through the serializer.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created so that code paths that never assign a tracker, including a plain
                // constructor call and any setter invoked before one is assigned, always find a
                // non-null tracker. Without this, the first property assignment would throw in
                // OnPropertyChanged.
                if (this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                }
                // After creation, the getter returns the same instance on every read until the
                // setter replaces it. A reference a caller kept keeps pointing at the old tracker
                // after a replacement.
                return this._changeTracker;
            }
            // No null check and no notification. Assigning null is allowed and makes the next
            // getter call create a fresh default tracker, discarding the previous state.
            set
            {
                this._changeTracker = value;
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The private setter
        /// means only those callbacks can change it. Derived classes can read it.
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
        /// Runs before any member is read from the stream. The DataContract serializer does not
        /// call the constructor, so fields start at their default values when it begins filling the
        /// object.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context) { this.IsDeserializing = true; }

        /// <summary>
        /// Runs after all data members, including ChangeTracker, have been populated.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared first so that anything triggered by enabling tracking observes a finished
            // object.
            this.IsDeserializing = false;
            // Tracking is switched on only after the stream has been read. The DataContract
            // serializer writes members in alphabetical order when no Order is given, and setters
            // are used to fill properties. So members sorting before ChangeTracker (such as
            // Abreviatura and Cantidad) are assigned through setters against a lazily created
            // tracker, which is then replaced when the serialized tracker is read.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
