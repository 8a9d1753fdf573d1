/*
 * Holds one inventory record as a serializable data contract whose property setters feed a change
 * tracker and a property-changed event. Each data property setter compares the incoming value with
 * its backing field and, only on a difference, stores it and calls OnPropertyChanged. That method
 * moves the ChangeTracker state to Modified unless the record is Added or Deleted, then raises
 * PropertyChanged. The ChangeTracker getter creates the tracker lazily, so every state check goes
 * through one tracker per record. While a record is rebuilt, the OnDeserializing callback raises
 * IsDeserializing and the OnDeserialized callback clears it and enables tracking.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// A data-contract entity for one stock item. IsReference=true keeps object identity when the
    /// record is serialized, so the same instance reached twice in a graph is written once and
    /// rebuilt as one object. Every public property follows the same pattern: the setter compares
    /// the old and new values, and only on a real change stores the value and calls
    /// OnPropertyChanged. Assigning the same value again therefore raises no event and leaves the
    /// tracker state as it was.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public partial class VInventarios : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are written only by the matching setters below; value-type fields start
        /// at 0 or false, and the strings and Nullable fields start at null until a setter assigns
        /// them.
        /// </summary>
        private int _idInventario;
        /// <summary>
        /// Codes, names and barcodes are plain strings with no length, case or format rule applied
        /// in this class.
        /// </summary>
        private string _codInventario;
        private string _codigoBarras;
        private string _nomInventario;
        /// <summary>
        /// Flag fields are plain bools, so they cannot hold an unknown state; only _esKitConSerial
        /// is declared as Nullable&lt;bool&gt;.
        /// </summary>
        private bool _esActivo;
        private bool _esEspecial;
        /// <summary>
        /// These three stock limits are nullable, so an unset limit stays null rather than reading
        /// as 0.
        /// </summary>
        private Nullable<decimal> _cantMaxima;
        private Nullable<decimal> _cantMinima;
        private Nullable<decimal> _puntoReorden;
        private int _idUnidad;
        /// <summary>
        /// _valorIva is a plain decimal, so a record that never sets it holds 0, not null.
        /// </summary>
        private decimal _valorIva;
        private Nullable<int> _idAgrup1;
        private Nullable<int> _idAgrup2;
        private string _observacion;
        /// <summary>
        /// _idContab and _idContCosto are nullable ints, so a missing reference is null rather than
        /// 0.
        /// </summary>
        private Nullable<int> _idContab;
        private int _idTipoInv;
        private bool _esFactSinExistencia;
        private bool _esIvaAlCosto;
        private Nullable<decimal> _valorImptoConsumo;
        private Nullable<decimal> _valorUtilidadEst;
        private Nullable<int> _idContCosto;
        private bool _esSerialRequerido;
        /// <summary>
        /// _tipoVentaKit is a Nullable&lt;short&gt;, so it can hold null as well as any value from
        /// -32768 to 32767.
        /// </summary>
        private Nullable<short> _tipoVentaKit;
        private Nullable<int> _idRecursoPOS;
        private string _nomUnidad;
        private Nullable<int> _idTipoUnidad;
        /// <summary>
        /// The custom-field backing fields hold text only; no member of this class reads or
        /// interprets them.
        /// </summary>
        private string _especial_01;
        private string _especial_03;
        private string _especial_02;
        private string _especial_04;
        private string _especial_05;
        private string _especial_06;
        private string _especial_07;
        private string _especial_08;
        private string _especial_09;
        private string _especial_10;
        private string _especial_11;
        private string _especial_12;
        private string _especial_13;
        private string _especial_14;
        private string _especial_15;
        private string _especial_16;
        private string _especial_17;
        private string _especial_18;
        private string _especial_19;
        private string _especial_20;
        /// <summary>
        /// _idClasifImpto and _idTipoInv are non-nullable ints, so they read 0 until assigned.
        /// </summary>
        private int _idClasifImpto;
        /// <summary>
        /// _esFactorMov and _tipoImptoConsumo are shorts stored as given; no range of allowed codes
        /// is enforced here.
        /// </summary>
        private short _esFactorMov;
        private bool _esImptoNalCons;
        private short _tipoImptoConsumo;
        private bool _esIvaIncluido;
        /// <summary>
        /// The fields ending in 1 form a second unit set beside _idUnidad, _idTipoUnidad,
        /// _nomUnidad and _factorEscala; nothing in this class keeps the two sets in step.
        /// </summary>
        private Nullable<int> _idTipoUnidad1;
        private string _nomUnidad1;
        private Nullable<bool> _esKitConSerial;
        private Nullable<int> _idUnidad1;
        /// <summary>
        /// Grouping codes and names sit next to the _idAgrup1 and _idAgrup2 ids but are not derived
        /// from them, so they keep whatever values were last assigned.
        /// </summary>
        private string _codigoAgrup1;
        private string _nomAgrup1;
        private string _codigoAgrup2;
        private string _nomAgrup2;
        private Nullable<decimal> _factorEscala;
        private Nullable<decimal> _factorEscala1;
        private bool _esNoBalanza;
        private bool _esControlado;
        /// <summary>
        /// The dimension quantities are declared 1, 3, 2, 4; data contract members without an Order
        /// are written in alphabetical order, so this source order does not change the wire layout.
        /// </summary>
        private Nullable<decimal> _cantDim1;
        private Nullable<decimal> _cantDim3;
        private Nullable<decimal> _cantDim2;
        private Nullable<decimal> _cantDim4;
        /// <summary>
        /// Each points flag sits beside nullable amounts that are stored independently, so a flag
        /// can be false while its amount holds a value.
        /// </summary>
        private bool _esPuntosAcumulados;
        private Nullable<decimal> _puntosAcumuladosValor;
        private Nullable<decimal> _puntosAcumuladosPuntos;
        private bool _esPuntosRedimir;
        private Nullable<decimal> _puntosRedimir;
        /// <summary>
        /// _imptoSaludableTipo, _imptoSaludableEs and _imptoSaludableValor are not tied together
        /// here, so any combination of type, flag and value can be stored.
        /// </summary>
        private short _imptoSaludableTipo;
        private bool _imptoSaludableEs;
        private decimal _imptoSaludableValor;
        private bool _esImptoConsumoIncluido;
        private bool _esImptoSaludIncluido;
        /// <summary>
        /// This is created on demand by the ChangeTracker getter. Code inside the class should read
        /// the property rather than this field, because the field can be null.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        private bool _isDeserializing;
        /// <summary>
        /// Each data property carries DataMember without a Name, so its member name on the wire is
        /// the property name; renaming a property changes the contract seen by the other side.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdInventario
        {
            get
            {
                // Getters return the backing field directly, so reading a property never touches
                // the tracker or raises an event.
                return this._idInventario;
            }
            set
            {
                // The int comparison means that assigning the current key again neither marks the
                // record Modified nor notifies anyone.
                if (this._idInventario != value)
                {
                    // The field is written before OnPropertyChanged runs, so a PropertyChanged
                    // handler that reads IdInventario already sees the new key.
                    this._idInventario = value;
                    // The key takes the same path as every other field, so changing it on a record
                    // that is neither Added nor Deleted marks that record Modified.
                    this.OnPropertyChanged("IdInventario");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodInventario
        {
            get
            {
                return this._codInventario;
            }
            set
            {
                // String != is an ordinal value comparison, so an equal string held in a different
                // instance counts as no change. Null and the empty string count as different, so
                // switching between them marks the record Modified.
                if (this._codInventario != value)
                {
                    // The string is stored as given, with no trimming, so "A01 " and "A01" are
                    // different codes and replacing one with the other raises a notification.
                    this._codInventario = value;
                    this.OnPropertyChanged("CodInventario");
                }
            }
        }

        /// <summary>
        /// Barcode text is stored without any check digit, length or character check in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>
        /// String comparison is case-sensitive, so setting "Caja" over "caja" counts as a change
        /// and raises a notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>
        /// A bool defaults to false, so a record built in code starts with EsActivo false; the
        /// first set to true is a change and goes through OnPropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsActivo
        {
            get
            {
                return this._esActivo;
            }
            set
            {
                if (this._esActivo != value)
                {
                    this._esActivo = value;
                    this.OnPropertyChanged("EsActivo");
                }
            }
        }

        /// <summary>
        /// EsEspecial is an independent flag; setting it does not touch any of the Especial_ custom
        /// fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsEspecial
        {
            get
            {
                return this._esEspecial;
            }
            set
            {
                if (this._esEspecial != value)
                {
                    this._esEspecial = value;
                    this.OnPropertyChanged("EsEspecial");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantMaxima
        {
            get
            {
                return this._cantMaxima;
            }
            set
            {
                // Lifted nullable comparison: going from null to any value, or from any value to
                // null, counts as a change. Decimal equality ignores trailing zeros, so 5.0
                // replacing 5.00 raises nothing and leaves the stored scale as it was.
                if (this._cantMaxima != value)
                {
                    this._cantMaxima = value;
                    this.OnPropertyChanged("CantMaxima");
                }
            }
        }

        /// <summary>
        /// CantMinima, CantMaxima and PuntoReorden are set independently; the class puts no order
        /// on minimum, reorder point and maximum, so a minimum of 10 with a maximum of 5 is
        /// accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantMinima
        {
            get
            {
                return this._cantMinima;
            }
            set
            {
                if (this._cantMinima != value)
                {
                    this._cantMinima = value;
                    this.OnPropertyChanged("CantMinima");
                }
            }
        }

        /// <summary>
        /// PuntoReorden follows the nullable rule of the other limits: setting 0 where null was
        /// stored is a change, while setting 0 again is not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PuntoReorden
        {
            get
            {
                return this._puntoReorden;
            }
            set
            {
                if (this._puntoReorden != value)
                {
                    this._puntoReorden = value;
                    this.OnPropertyChanged("PuntoReorden");
                }
            }
        }

        /// <summary>
        /// IdUnidad is a non-nullable int, so it reads 0 when never set, whereas IdUnidad1 can be
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdUnidad
        {
            get
            {
                return this._idUnidad;
            }
            set
            {
                if (this._idUnidad != value)
                {
                    // Changing IdUnidad does not update NomUnidad, IdTipoUnidad or FactorEscala;
                    // each keeps its last assigned value.
                    this._idUnidad = value;
                    this.OnPropertyChanged("IdUnidad");
                }
            }
        }

        /// <summary>
        /// ValorIva has no range check, so a negative or very large rate is stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorIva
        {
            get
            {
                return this._valorIva;
            }
            set
            {
                if (this._valorIva != value)
                {
                    // Decimal equality ignores scale, so setting 19.00 over 19 is treated as no
                    // change, and the earlier representation is the one kept and sent.
                    this._valorIva = value;
                    this.OnPropertyChanged("ValorIva");
                }
            }
        }

        /// <summary>
        /// IdAgrup1 is paired with CodigoAgrup1 and NomAgrup1 only by name; setting it raises one
        /// notification, for IdAgrup1 alone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdAgrup1
        {
            get
            {
                return this._idAgrup1;
            }
            set
            {
                // A nullable int compares null against a value as unequal, so clearing the
                // grouping counts as a change, while setting null over null does not.
                if (this._idAgrup1 != value)
                {
                    this._idAgrup1 = value;
                    this.OnPropertyChanged("IdAgrup1");
                }
            }
        }

        /// <summary>
        /// IdAgrup2 is stored apart from CodigoAgrup2 and NomAgrup2, so setting it leaves them
        /// untouched.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdAgrup2
        {
            get
            {
                return this._idAgrup2;
            }
            set
            {
                if (this._idAgrup2 != value)
                {
                    this._idAgrup2 = value;
                    this.OnPropertyChanged("IdAgrup2");
                }
            }
        }

        /// <summary>
        /// Observacion compares ordinally like the other strings, so a difference only in line
        /// endings, such as CRLF against LF, counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacion
        {
            get
            {
                return this._observacion;
            }
            set
            {
                if (this._observacion != value)
                {
                    this._observacion = value;
                    this.OnPropertyChanged("Observacion");
                }
            }
        }

        /// <summary>
        /// IdContab can be cleared by setting null; with 7 stored that is a change, and setting
        /// null again afterwards is not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdContab
        {
            get
            {
                return this._idContab;
            }
            set
            {
                if (this._idContab != value)
                {
                    this._idContab = value;
                    this.OnPropertyChanged("IdContab");
                }
            }
        }

        /// <summary>
        /// IdTipoInv is a non-nullable int, so an unset type reads 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdTipoInv
        {
            get
            {
                return this._idTipoInv;
            }
            set
            {
                if (this._idTipoInv != value)
                {
                    this._idTipoInv = value;
                    this.OnPropertyChanged("IdTipoInv");
                }
            }
        }

        /// <summary>
        /// EsFactSinExistencia is a stored flag only; no stock quantity in this class is checked
        /// against it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsFactSinExistencia
        {
            get
            {
                return this._esFactSinExistencia;
            }
            set
            {
                if (this._esFactSinExistencia != value)
                {
                    this._esFactSinExistencia = value;
                    this.OnPropertyChanged("EsFactSinExistencia");
                }
            }
        }

        /// <summary>
        /// EsIvaAlCosto and EsIvaIncluido are independent flags; the class allows both to be true
        /// at once and computes no tax from them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsIvaAlCosto
        {
            get
            {
                return this._esIvaAlCosto;
            }
            set
            {
                if (this._esIvaAlCosto != value)
                {
                    this._esIvaAlCosto = value;
                    this.OnPropertyChanged("EsIvaAlCosto");
                }
            }
        }

        /// <summary>
        /// Unlike ValorIva, this value is nullable, so null and 0 are distinct: setting 0 where
        /// null was stored counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorImptoConsumo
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
        /// ValorUtilidadEst is stored as given; no price or cost in this class is derived from it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorUtilidadEst
        {
            get
            {
                return this._valorUtilidadEst;
            }
            set
            {
                if (this._valorUtilidadEst != value)
                {
                    this._valorUtilidadEst = value;
                    this.OnPropertyChanged("ValorUtilidadEst");
                }
            }
        }

        /// <summary>
        /// IdContCosto follows the same nullable rule as IdContab: null over a value is a change,
        /// null over null is not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdContCosto
        {
            get
            {
                return this._idContCosto;
            }
            set
            {
                if (this._idContCosto != value)
                {
                    this._idContCosto = value;
                    this.OnPropertyChanged("IdContCosto");
                }
            }
        }

        /// <summary>
        /// EsSerialRequerido is a plain bool while EsKitConSerial is nullable; the two are stored
        /// separately and neither sets the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsSerialRequerido
        {
            get
            {
                return this._esSerialRequerido;
            }
            set
            {
                if (this._esSerialRequerido != value)
                {
                    this._esSerialRequerido = value;
                    this.OnPropertyChanged("EsSerialRequerido");
                }
            }
        }

        /// <summary>
        /// TipoVentaKit compares as a lifted Nullable&lt;short&gt;: from null, setting 0 is a
        /// change; from 0, setting 0 again is not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> TipoVentaKit
        {
            get
            {
                return this._tipoVentaKit;
            }
            set
            {
                if (this._tipoVentaKit != value)
                {
                    this._tipoVentaKit = value;
                    this.OnPropertyChanged("TipoVentaKit");
                }
            }
        }

        /// <summary>
        /// IdRecursoPOS is a nullable int stored as given, with no lookup done here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdRecursoPOS
        {
            get
            {
                return this._idRecursoPOS;
            }
            set
            {
                if (this._idRecursoPOS != value)
                {
                    this._idRecursoPOS = value;
                    this.OnPropertyChanged("IdRecursoPOS");
                }
            }
        }

        /// <summary>
        /// NomUnidad is a stored display name, not computed from IdUnidad, so it can disagree with
        /// the id if only one of them is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// IdTipoUnidad is nullable even though IdUnidad is not, so a unit id can be present while
        /// its type is null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdTipoUnidad
        {
            get
            {
                return this._idTipoUnidad;
            }
            set
            {
                if (this._idTipoUnidad != value)
                {
                    this._idTipoUnidad = value;
                    this.OnPropertyChanged("IdTipoUnidad");
                }
            }
        }

        /// <summary>
        /// The twenty custom fields are plain strings with no length or format rule applied here.
        /// Their declaration order is not numeric, because 03 comes before 02. Each is matched by
        /// its own name, so that order has no effect on the property names.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_01
        {
            get
            {
                return this._especial_01;
            }
            set
            {
                if (this._especial_01 != value)
                {
                    this._especial_01 = value;
                    // The property name is passed as a literal even though CallerMemberName would
                    // supply it. Renaming the property without changing this string would send
                    // notifications under the old name.
                    this.OnPropertyChanged("Especial_01");
                }
            }
        }

        /// <summary>
        /// Especial_03 appears before Especial_02 in source, but without an Order it is still
        /// written after Especial_02, because data contract members are sorted alphabetically.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_03
        {
            get
            {
                return this._especial_03;
            }
            set
            {
                if (this._especial_03 != value)
                {
                    this._especial_03 = value;
                    this.OnPropertyChanged("Especial_03");
                }
            }
        }

        /// <summary>
        /// Especial_02 behaves like the other custom fields: any string, including null, is stored,
        /// and a differing value raises one notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_02
        {
            get
            {
                return this._especial_02;
            }
            set
            {
                if (this._especial_02 != value)
                {
                    this._especial_02 = value;
                    this.OnPropertyChanged("Especial_02");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_04
        {
            get
            {
                return this._especial_04;
            }
            set
            {
                if (this._especial_04 != value)
                {
                    this._especial_04 = value;
                    this.OnPropertyChanged("Especial_04");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_05
        {
            get
            {
                return this._especial_05;
            }
            set
            {
                if (this._especial_05 != value)
                {
                    this._especial_05 = value;
                    this.OnPropertyChanged("Especial_05");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_06
        {
            get
            {
                return this._especial_06;
            }
            set
            {
                if (this._especial_06 != value)
                {
                    this._especial_06 = value;
                    this.OnPropertyChanged("Especial_06");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_07
        {
            get
            {
                return this._especial_07;
            }
            set
            {
                if (this._especial_07 != value)
                {
                    this._especial_07 = value;
                    this.OnPropertyChanged("Especial_07");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_08
        {
            get
            {
                return this._especial_08;
            }
            set
            {
                if (this._especial_08 != value)
                {
                    this._especial_08 = value;
                    this.OnPropertyChanged("Especial_08");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_09
        {
            get
            {
                return this._especial_09;
            }
            set
            {
                if (this._especial_09 != value)
                {
                    this._especial_09 = value;
                    this.OnPropertyChanged("Especial_09");
                }
            }
        }

        /// <summary>
        /// The two-digit numbering makes alphabetical and numeric order agree, so Especial_10 sorts
        /// after Especial_09 rather than after Especial_01.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_10
        {
            get
            {
                return this._especial_10;
            }
            set
            {
                if (this._especial_10 != value)
                {
                    this._especial_10 = value;
                    this.OnPropertyChanged("Especial_10");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_11
        {
            get
            {
                return this._especial_11;
            }
            set
            {
                if (this._especial_11 != value)
                {
                    this._especial_11 = value;
                    this.OnPropertyChanged("Especial_11");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_12
        {
            get
            {
                return this._especial_12;
            }
            set
            {
                if (this._especial_12 != value)
                {
                    this._especial_12 = value;
                    this.OnPropertyChanged("Especial_12");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_13
        {
            get
            {
                return this._especial_13;
            }
            set
            {
                if (this._especial_13 != value)
                {
                    this._especial_13 = value;
                    this.OnPropertyChanged("Especial_13");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_14
        {
            get
            {
                return this._especial_14;
            }
            set
            {
                if (this._especial_14 != value)
                {
                    this._especial_14 = value;
                    this.OnPropertyChanged("Especial_14");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_15
        {
            get
            {
                return this._especial_15;
            }
            set
            {
                if (this._especial_15 != value)
                {
                    this._especial_15 = value;
                    this.OnPropertyChanged("Especial_15");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_16
        {
            get
            {
                return this._especial_16;
            }
            set
            {
                if (this._especial_16 != value)
                {
                    this._especial_16 = value;
                    this.OnPropertyChanged("Especial_16");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_17
        {
            get
            {
                return this._especial_17;
            }
            set
            {
                if (this._especial_17 != value)
                {
                    this._especial_17 = value;
                    this.OnPropertyChanged("Especial_17");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_18
        {
            get
            {
                return this._especial_18;
            }
            set
            {
                if (this._especial_18 != value)
                {
                    this._especial_18 = value;
                    this.OnPropertyChanged("Especial_18");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_19
        {
            get
            {
                return this._especial_19;
            }
            set
            {
                if (this._especial_19 != value)
                {
                    this._especial_19 = value;
                    this.OnPropertyChanged("Especial_19");
                }
            }
        }

        /// <summary>
        /// Especial_20 is the last custom field; the class has no indexer or collection over the
        /// twenty, so each is read and written through its own property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_20
        {
            get
            {
                return this._especial_20;
            }
            set
            {
                if (this._especial_20 != value)
                {
                    this._especial_20 = value;
                    this.OnPropertyChanged("Especial_20");
                }
            }
        }

        /// <summary>
        /// IdClasifImpto is stored as given; no tax value in this class is looked up or changed
        /// when it changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Despite the Es prefix used for flags elsewhere, this is a short, not a bool. Any value
        /// compares numerically, so 0 and any non-zero value are distinct changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short EsFactorMov
        {
            get
            {
                return this._esFactorMov;
            }
            set
            {
                if (this._esFactorMov != value)
                {
                    this._esFactorMov = value;
                    this.OnPropertyChanged("EsFactorMov");
                }
            }
        }

        /// <summary>
        /// EsImptoNalCons is independent of TipoImptoConsumo and ValorImptoConsumo; setting it
        /// changes neither.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsImptoNalCons
        {
            get
            {
                return this._esImptoNalCons;
            }
            set
            {
                if (this._esImptoNalCons != value)
                {
                    this._esImptoNalCons = value;
                    this.OnPropertyChanged("EsImptoNalCons");
                }
            }
        }

        /// <summary>
        /// TipoImptoConsumo is a plain short, so it reads 0 when never set, while ValorImptoConsumo
        /// beside it can be null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsIvaIncluido
        {
            get
            {
                return this._esIvaIncluido;
            }
            set
            {
                if (this._esIvaIncluido != value)
                {
                    this._esIvaIncluido = value;
                    this.OnPropertyChanged("EsIvaIncluido");
                }
            }
        }

        /// <summary>
        /// IdTipoUnidad1 mirrors IdTipoUnidad for the second unit set and, like it, can be null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdTipoUnidad1
        {
            get
            {
                return this._idTipoUnidad1;
            }
            set
            {
                if (this._idTipoUnidad1 != value)
                {
                    this._idTipoUnidad1 = value;
                    this.OnPropertyChanged("IdTipoUnidad1");
                }
            }
        }

        /// <summary>
        /// NomUnidad1 is stored apart from IdUnidad1, so changing the id leaves the name as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> EsKitConSerial
        {
            get
            {
                return this._esKitConSerial;
            }
            set
            {
                // A three-state value: null, false and true are all distinct, so moving from null
                // to false counts as a change and marks the record Modified.
                if (this._esKitConSerial != value)
                {
                    this._esKitConSerial = value;
                    this.OnPropertyChanged("EsKitConSerial");
                }
            }
        }

        /// <summary>
        /// IdUnidad1 is nullable, unlike IdUnidad, so the second unit can be absent altogether.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdUnidad1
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

        /// <summary>
        /// CodigoAgrup1 and NomAgrup1 are plain strings, not looked up from IdAgrup1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoAgrup1
        {
            get
            {
                return this._codigoAgrup1;
            }
            set
            {
                if (this._codigoAgrup1 != value)
                {
                    this._codigoAgrup1 = value;
                    this.OnPropertyChanged("CodigoAgrup1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoAgrup2
        {
            get
            {
                return this._codigoAgrup2;
            }
            set
            {
                if (this._codigoAgrup2 != value)
                {
                    this._codigoAgrup2 = value;
                    this.OnPropertyChanged("CodigoAgrup2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> FactorEscala
        {
            get
            {
                return this._factorEscala;
            }
            set
            {
                // A null factor and a factor of zero are different values here. Going from one to
                // the other raises a notification.
                if (this._factorEscala != value)
                {
                    this._factorEscala = value;
                    this.OnPropertyChanged("FactorEscala");
                }
            }
        }

        /// <summary>
        /// The class does no arithmetic with either scale factor, so a zero or negative
        /// FactorEscala1 is stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> FactorEscala1
        {
            get
            {
                return this._factorEscala1;
            }
            set
            {
                if (this._factorEscala1 != value)
                {
                    this._factorEscala1 = value;
                    this.OnPropertyChanged("FactorEscala1");
                }
            }
        }

        /// <summary>
        /// EsNoBalanza and EsControlado are plain flags stored independently of each other and of
        /// every quantity field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsNoBalanza
        {
            get
            {
                return this._esNoBalanza;
            }
            set
            {
                if (this._esNoBalanza != value)
                {
                    this._esNoBalanza = value;
                    this.OnPropertyChanged("EsNoBalanza");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsControlado
        {
            get
            {
                return this._esControlado;
            }
            set
            {
                if (this._esControlado != value)
                {
                    this._esControlado = value;
                    this.OnPropertyChanged("EsControlado");
                }
            }
        }

        /// <summary>
        /// CantDim1 through CantDim4 are independent nullable quantities; no total or product of
        /// them is computed here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantDim1
        {
            get
            {
                return this._cantDim1;
            }
            set
            {
                if (this._cantDim1 != value)
                {
                    this._cantDim1 = value;
                    this.OnPropertyChanged("CantDim1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantDim3
        {
            get
            {
                return this._cantDim3;
            }
            set
            {
                if (this._cantDim3 != value)
                {
                    this._cantDim3 = value;
                    this.OnPropertyChanged("CantDim3");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantDim2
        {
            get
            {
                return this._cantDim2;
            }
            set
            {
                if (this._cantDim2 != value)
                {
                    this._cantDim2 = value;
                    this.OnPropertyChanged("CantDim2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantDim4
        {
            get
            {
                return this._cantDim4;
            }
            set
            {
                if (this._cantDim4 != value)
                {
                    this._cantDim4 = value;
                    this.OnPropertyChanged("CantDim4");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsPuntosAcumulados
        {
            get
            {
                return this._esPuntosAcumulados;
            }
            set
            {
                if (this._esPuntosAcumulados != value)
                {
                    this._esPuntosAcumulados = value;
                    this.OnPropertyChanged("EsPuntosAcumulados");
                }
            }
        }

        /// <summary>
        /// PuntosAcumuladosValor and PuntosAcumuladosPuntos have no computed relation: setting them
        /// to 1000 and 10 stores both as given and raises two notifications, with no ratio derived
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PuntosAcumuladosValor
        {
            get
            {
                return this._puntosAcumuladosValor;
            }
            set
            {
                if (this._puntosAcumuladosValor != value)
                {
                    this._puntosAcumuladosValor = value;
                    this.OnPropertyChanged("PuntosAcumuladosValor");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PuntosAcumuladosPuntos
        {
            get
            {
                return this._puntosAcumuladosPuntos;
            }
            set
            {
                if (this._puntosAcumuladosPuntos != value)
                {
                    this._puntosAcumuladosPuntos = value;
                    this.OnPropertyChanged("PuntosAcumuladosPuntos");
                }
            }
        }

        /// <summary>
        /// EsPuntosRedimir does not clear or require PuntosRedimir; the amount keeps its last value
        /// when the flag is switched off.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsPuntosRedimir
        {
            get
            {
                return this._esPuntosRedimir;
            }
            set
            {
                if (this._esPuntosRedimir != value)
                {
                    this._esPuntosRedimir = value;
                    this.OnPropertyChanged("EsPuntosRedimir");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PuntosRedimir
        {
            get
            {
                return this._puntosRedimir;
            }
            set
            {
                if (this._puntosRedimir != value)
                {
                    this._puntosRedimir = value;
                    this.OnPropertyChanged("PuntosRedimir");
                }
            }
        }

        /// <summary>
        /// ImptoSaludableTipo is a plain short, so it reads 0 when never set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ImptoSaludableEs
        {
            get
            {
                return this._imptoSaludableEs;
            }
            set
            {
                if (this._imptoSaludableEs != value)
                {
                    this._imptoSaludableEs = value;
                    this.OnPropertyChanged("ImptoSaludableEs");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ImptoSaludableValor
        {
            get
            {
                return this._imptoSaludableValor;
            }
            set
            {
                // This is a non-nullable decimal, so it defaults to 0 on a new record. A
                // serialized record that omits it also arrives as 0 rather than as "unset".
                if (this._imptoSaludableValor != value)
                {
                    this._imptoSaludableValor = value;
                    this.OnPropertyChanged("ImptoSaludableValor");
                }
            }
        }

        /// <summary>
        /// EsImptoConsumoIncluido and EsImptoSaludIncluido are separate from EsIvaIncluido; each
        /// included-tax flag is stored and notified on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsImptoConsumoIncluido
        {
            get
            {
                return this._esImptoConsumoIncluido;
            }
            set
            {
                if (this._esImptoConsumoIncluido != value)
                {
                    this._esImptoConsumoIncluido = value;
                    this.OnPropertyChanged("EsImptoConsumoIncluido");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsImptoSaludIncluido
        {
            get
            {
                return this._esImptoSaludIncluido;
            }
            set
            {
                if (this._esImptoSaludIncluido != value)
                {
                    this._esImptoSaludIncluido = value;
                    // This is the last data property; the members that follow handle notification,
                    // tracking and serialization for all of them.
                    this.OnPropertyChanged("EsImptoSaludIncluido");
                }
            }
        }
        /// <summary>
        /// Every setter routes through here after its value has changed. The state moves to
        /// Modified only from a state other than Added or Deleted, so a new record stays Added and
        /// a removed one stays Deleted however many fields are edited afterwards. Without this
        /// guard, editing a freshly created item would turn an insert into an update, and touching
        /// a deleted item would bring it back as an update.
        /// </summary>
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Reading ChangeTracker creates a tracker on first use, so this check never meets a
            // null tracker, even on a record built with the default constructor.
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                // For example, changing CodInventario on a record whose State is Unchanged sets
                // Modified here, while the same change on an Added record skips this line and
                // leaves it Added; PropertyChanged fires with "CodInventario" in both cases.
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The handler is copied into a local first so that a subscriber leaving between the
            // null check and the call cannot cause a NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            // With no subscribers no event arguments are created, but the state update above has
            // already happened, so tracking does not depend on anyone listening.
            if (handler != null)
            {
                // The event is raised after the state has been updated, so a listener that reads
                // ChangeTracker.State sees Modified already.
                handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is implemented explicitly, so outside code can subscribe only through an
        /// INotifyPropertyChanged reference. The accessors forward to the private backing event
        /// that OnPropertyChanged raises.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Adding the same handler twice makes it run twice for each change; each remove
                // takes out one copy.
                this.PropertyChanged += value;
            }
            remove
            {
                // Removing a handler that was never added leaves the event unchanged and does not
                // throw.
                this.PropertyChanged -= value;
            }
        }

        /// <summary>
        /// This private backing event is never serialized, so subscribers on one side of the wire
        /// are not carried to the other.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The tracker is a data member, so the Added, Modified or Deleted state travels with the
        /// record between client and service.
        /// </summary>
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation covers both a record built in code and one rebuilt by the data
                // contract serializer. The serializer does not run constructors or field
                // initializers, so a tracker that was never sent would otherwise stay null.
                if ((this._changeTracker == null))
                {
                    // The field is filled the first time the tracker is read and kept afterwards.
                    this._changeTracker = new ObjectChangeTracker();
                }
                // Later reads return this same instance until the setter replaces it, so the two
                // State reads and the write in OnPropertyChanged all act on one tracker.
                return this._changeTracker;
            }
            set
            {
                // Assigning null is accepted. The next read then creates a new default tracker
                // rather than failing.
                this._changeTracker = value;
            }
        }
        /// <summary>
        /// Only the serialization callbacks below can set this flag. Derived types can read it to
        /// tell a change made by the serializer from a change made by a user.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                // This reflects the flag only; false does not show whether the record was ever
                // deserialized.
                return this._isDeserializing;
            }
            private set
            {
                // The setter is private, so derived types can read the flag but not change it.
                this._isDeserializing = value;
            }
        }
        /// <summary>
        /// This runs before the serializer fills any field. The serializer writes through the
        /// property setters, so each one will call OnPropertyChanged while the record is being
        /// rebuilt.
        /// </summary>
        [OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raising the flag does not pause the state rule: OnPropertyChanged checks neither
            // IsDeserializing nor ChangeTrackingEnabled, so each setter the serializer calls still
            // runs it.
            this.IsDeserializing = true;
        }
        /// <summary>
        /// This runs after every member, including the tracker, has been restored. Change tracking
        /// is switched on only at this point, so the values that were just received count as the
        /// starting point rather than as edits.
        /// </summary>
        [OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so once tracking is on the record no
            // longer reports itself as deserializing.
            this.IsDeserializing = false;
            // This goes through the ChangeTracker getter, so if no tracker came over the wire a
            // fresh one is created and then enabled.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
