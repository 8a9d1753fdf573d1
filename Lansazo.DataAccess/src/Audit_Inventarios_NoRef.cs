/*
 * Holds one audit record of a stock item as a mutable in-memory object: the item's ids, codes,
 * name, flags, quantity limits, tax values, grouping and accounting ids with their display names,
 * points settings, dates, and the Sist_ audit fields. Each private field backs one property of the
 * same name, whose getter returns the field and whose setter assigns it. No call order is needed,
 * and no state is shared between instances. The class is partial, so other declarations of it may
 * add members.
 */
namespace Lansazo.DataAccess
{
    using System;



    

    /// <summary>
    /// Plain data holder with no constructor and no logic. Every setter stores its value as given,
    /// so nothing here checks ranges, ties, or consistency between fields. For example, CantMinima
    /// may exceed CantMaxima, or ValorIva may be negative, and the object will still accept it. Any
    /// such rule has to live in the code that fills or reads this record.
    /// </summary>
    public partial class Audit_Inventarios_NoRef
    {

        /// <summary>
        /// Unset value-type fields keep their defaults: ints and shorts are 0, decimals are 0, and
        /// bools are false. Readers cannot tell "not loaded" apart from a real zero or false on
        /// these fields, unlike the Nullable ones, which stay null.
        /// </summary>
        private int _IdAudit_Inv;
        /// <summary>
        /// Kept apart from _IdAudit_Inv, the entry's own id. Setting one of these two ints never
        /// changes the other, and nothing here makes them match or differ.
        /// </summary>
        private int _IdInventario;
        /// <summary>
        /// The three strings below start as null and are stored exactly as assigned. They are not
        /// trimmed or case-folded, so padded and unpadded values stay distinct.
        /// </summary>
        private string _CodInventario;
        private string _CodigoBarras;
        private string _NomInventario;
        private bool _EsActivo;
        private bool _EsEspecial;
        /// <summary>
        /// The three quantity limits are nullable, so null means no value rather than 0. C# lifted
        /// comparisons return false when either side is null. With CantMinima = 5 and CantMaxima
        /// null, both CantMinima &gt; CantMaxima and CantMinima &lt;= CantMaxima are false.
        /// </summary>
        private System.Nullable<decimal> _CantMaxima;
        private System.Nullable<decimal> _CantMinima;
        private System.Nullable<decimal> _PuntoReorden;
        private int _IdUnidad;
        private decimal _ValorIva;
        /// <summary>
        /// Both grouping ids are nullable, so null marks no grouping. A 0 assigned here stays 0 and
        /// is not turned into null.
        /// </summary>
        private System.Nullable<int> _IdAgrup1;
        private System.Nullable<int> _IdAgrup2;
        private string _Observacion;
        /// <summary>
        /// Nullable like _IdContCosto below, while _IdTipoInv between them is a plain int that
        /// reads 0 when unset.
        /// </summary>
        private System.Nullable<int> _IdContab;
        private int _IdTipoInv;
        /// <summary>
        /// These two flags are independent bools. Nothing here stops both from being true, or ties
        /// them to ValorIva.
        /// </summary>
        private bool _EsFactSinExistencia;
        private bool _EsIvaAlCosto;
        /// <summary>
        /// Arithmetic on these nullables is lifted. With ValorImptoConsumo null, ValorImptoConsumo
        /// + 10m is null, not 10, so a caller summing amounts has to supply a fallback such as ??
        /// 0m.
        /// </summary>
        private System.Nullable<decimal> _ValorImptoConsumo;
        private System.Nullable<decimal> _ValorUtilidadEst;
        private System.Nullable<int> _IdContCosto;
        private bool _EsSerialRequerido;
        /// <summary>
        /// A nullable short, so it holds null or any short value. Nothing here restricts it to a
        /// set of codes.
        /// </summary>
        private System.Nullable<short> _TipoVentaKit;
        private bool _Sist_EsProcesado;
        /// <summary>
        /// An int with no enum behind it here, so any value, negatives included, is accepted.
        /// </summary>
        private int _Sist_TipoOperacion;
        /// <summary>
        /// The user's id and name are stored separately, so they can disagree unless the code
        /// filling the record sets both.
        /// </summary>
        private int _Sist_IdUsuario;
        private string _Sist_NomUsuario;
        /// <summary>
        /// Sist_Fecha is a non-nullable DateTime, so a record that never had it assigned reports
        /// DateTime.MinValue rather than null. FechaCreacion and FechaUltModificacion are nullable
        /// and do stay null.
        /// </summary>
        private System.DateTime _Sist_Fecha;
        /// <summary>
        /// The Ad-prefixed strings are stored independently of the matching Id fields. Changing
        /// IdUnidad, for instance, leaves AdNomUnidad holding whatever was last set. Keep each pair
        /// in step wherever the record is built.
        /// </summary>
        private string _AdNomUnidad;
        private string _AdNomAgrup1;
        private string _AdNomAgrup2;
        private string _AdNomContab;
        private string _AdNomTipoInv;
        private string _AdNomContCosto;
        /// <summary>
        /// EsFactorMov is a short, not a bool, so it can carry values other than 0 and 1. Comparing
        /// it as if it were a flag may miss those values.
        /// </summary>
        private short _EsFactorMov;
        /// <summary>
        /// Nullable, while _IdClasifImpto below is a plain int, so only the first can express
        /// absence.
        /// </summary>
        private System.Nullable<int> _IdRecursoPOS;
        private int _IdClasifImpto;
        private bool _EsImptoNalCons;
        /// <summary>
        /// A non-nullable short, while the ValorImptoConsumo amount is a nullable decimal. A record
        /// can therefore carry TipoImptoConsumo 0 with a null ValorImptoConsumo, or a type with no
        /// amount.
        /// </summary>
        private short _TipoImptoConsumo;
        /// <summary>
        /// Separate from _EsIvaAlCosto. Changing either flag does not alter ValorIva.
        /// </summary>
        private bool _EsIvaIncluido;
        /// <summary>
        /// Nullable, unlike _IdUnidad. FactorEscala1 and AdNomUnidad1 sit in their own fields, so
        /// clearing this id leaves them unchanged.
        /// </summary>
        private System.Nullable<int> _IdUnidad1;
        /// <summary>
        /// This is a nullable bool, giving three states: null, true and false. Treat null
        /// separately instead of folding it into false.
        /// </summary>
        private System.Nullable<bool> _EsKitConSerial;
        /// <summary>
        /// Both dates are nullable and unordered here. FechaUltModificacion may be earlier than
        /// FechaCreacion, and comparing them with &lt; gives false when either is null.
        /// </summary>
        private System.Nullable<System.DateTime> _FechaCreacion;
        private System.Nullable<System.DateTime> _FechaUltModificacion;
        /// <summary>
        /// The scale factors are nullable decimals with no range check. Dividing a decimal by one
        /// yields null when it is null and throws DivideByZeroException when it is 0, so a caller
        /// dividing by it must test both cases.
        /// </summary>
        private System.Nullable<decimal> _FactorEscala;
        private System.Nullable<decimal> _FactorEscala1;
        private string _AdNomRecursoPOS;
        private string _AdNomClasifImpto;
        private string _AdNomUnidad1;
        /// <summary>
        /// A second pair of grouping ids, separate from _IdAgrup1 and _IdAgrup2. Setting one pair
        /// does not copy anything to the other.
        /// </summary>
        private System.Nullable<int> _IdProdAgrup1;
        private System.Nullable<int> _IdProdAgrup2;
        private bool _EsNoBalanza;
        private string _AdNomProdAgrup1;
        private string _AdNomProdAgrup2;
        /// <summary>
        /// The three dimensions are independent nullables, and a product is null if any factor is
        /// null. With CantDim1 = 2, CantDim2 = 3 and CantDim3 null, CantDim1 * CantDim2 * CantDim3
        /// is null, not 6 or 0.
        /// </summary>
        private System.Nullable<decimal> _CantDim1;
        private System.Nullable<decimal> _CantDim2;
        private System.Nullable<decimal> _CantDim3;
        /// <summary>
        /// A plain bool, so it cannot express an unknown state the way the nullable points amounts
        /// below can.
        /// </summary>
        private bool _EsPuntosAcumulados;
        private System.Nullable<decimal> _PuntosAcumuladosValor;
        private System.Nullable<decimal> _PuntosAcumuladosPuntos;
        /// <summary>
        /// Separate from _EsPuntosAcumulados, so both flags may be true at once.
        /// </summary>
        private bool _EsPuntosRedimir;
        private System.Nullable<decimal> _PuntosRedimir;

        
        public int IdAudit_Inv
        {
            // Returns the field as is. Reading never changes state, so repeated reads give the
            // same value until the setter runs.
            get
            {
                return this._IdAudit_Inv;
            }
            // Assigns with no validation and no change notification, so a zero or negative id is
            // stored unchanged.
            set
            {
                this._IdAudit_Inv = value;
            }
        }
        
        public int IdInventario
        {
            get
            {
                return this._IdInventario;
            }
            set
            {
                this._IdInventario = value;
            }
        }
        
        public string CodInventario
        {
            get
            {
                // Returns the stored reference. Strings are immutable, so callers cannot alter
                // this record's value through it.
                return this._CodInventario;
            }
            set
            {
                this._CodInventario = value;
            }
        }
        
        public string CodigoBarras
        {
            get
            {
                return this._CodigoBarras;
            }
            // Stores the value as given, with no format check.
            set
            {
                this._CodigoBarras = value;
            }
        }
        
        public string NomInventario
        {
            get
            {
                return this._NomInventario;
            }
            // Assigning null clears the name, and later reads then return null.
            set
            {
                this._NomInventario = value;
            }
        }
        
        public bool EsActivo
        {
            get
            {
                return this._EsActivo;
            }
            // Stores the flag without side effects on any other field.
            set
            {
                this._EsActivo = value;
            }
        }
        
        public bool EsEspecial
        {
            get
            {
                return this._EsEspecial;
            }
            set
            {
                this._EsEspecial = value;
            }
        }
        
        public System.Nullable<decimal> CantMaxima
        {
            get
            {
                return this._CantMaxima;
            }
            // Accepts null, negatives, and values below CantMinima alike.
            set
            {
                this._CantMaxima = value;
            }
        }
        
        public System.Nullable<decimal> CantMinima
        {
            get
            {
                return this._CantMinima;
            }
            // No comparison with CantMaxima or PuntoReorden is made on assignment.
            set
            {
                this._CantMinima = value;
            }
        }
        
        public System.Nullable<decimal> PuntoReorden
        {
            get
            {
                return this._PuntoReorden;
            }
            // Accepts null. A caller comparing quantities against it must decide what null means
            // for its own logic.
            set
            {
                this._PuntoReorden = value;
            }
        }
        
        /// <summary>
        /// IdUnidad is a required int, while the second unit, IdUnidad1, is nullable. A zero here
        /// therefore means the id itself is 0, not that it is absent.
        /// </summary>
        public int IdUnidad
        {
            get
            {
                return this._IdUnidad;
            }
            // Changing the unit id here leaves FactorEscala as it was.
            set
            {
                this._IdUnidad = value;
            }
        }
        
        /// <summary>
        /// ValorIva is a non-nullable decimal, unlike ValorImptoConsumo. An unset value reads as 0
        /// rather than null.
        /// </summary>
        public decimal ValorIva
        {
            get
            {
                return this._ValorIva;
            }
            set
            {
                this._ValorIva = value;
            }
        }
        
        public System.Nullable<int> IdAgrup1
        {
            get
            {
                return this._IdAgrup1;
            }
            // Assigning null clears the grouping id but not AdNomAgrup1.
            set
            {
                this._IdAgrup1 = value;
            }
        }
        
        public System.Nullable<int> IdAgrup2
        {
            get
            {
                return this._IdAgrup2;
            }
            set
            {
                this._IdAgrup2 = value;
            }
        }

        public string Observacion
        {
            get
            {
                return this._Observacion;
            }
            // Free text with no length limit in this class, so whatever the caller passes is held.
            set
            {
                this._Observacion = value;
            }
        }
        
        public System.Nullable<int> IdContab
        {
            get
            {
                return this._IdContab;
            }
            // Stores null or any int, and AdNomContab is not refreshed.
            set
            {
                this._IdContab = value;
            }
        }
        
        public int IdTipoInv
        {
            get
            {
                return this._IdTipoInv;
            }
            // IdTipoInv has no null state, so a blank value can only be written as 0, which reads
            // the same as a real id 0.
            set
            {
                this._IdTipoInv = value;
            }
        }
        
        public bool EsFactSinExistencia
        {
            get
            {
                return this._EsFactSinExistencia;
            }
            set
            {
                this._EsFactSinExistencia = value;
            }
        }
        
        public bool EsIvaAlCosto
        {
            get
            {
                return this._EsIvaAlCosto;
            }
            set
            {
                this._EsIvaAlCosto = value;
            }
        }
        
        public System.Nullable<decimal> ValorImptoConsumo
        {
            get
            {
                return this._ValorImptoConsumo;
            }
            // Null and 0m are different stored states. Calling GetValueOrDefault() on the getter's
            // result maps both to 0m.
            set
            {
                this._ValorImptoConsumo = value;
            }
        }
        
        public System.Nullable<decimal> ValorUtilidadEst
        {
            get
            {
                return this._ValorUtilidadEst;
            }
            // Accepts any decimal, null and negatives included.
            set
            {
                this._ValorUtilidadEst = value;
            }
        }
        
        public System.Nullable<int> IdContCosto
        {
            get
            {
                return this._IdContCosto;
            }
            set
            {
                this._IdContCosto = value;
            }
        }
        
        public bool EsSerialRequerido
        {
            get
            {
                return this._EsSerialRequerido;
            }
            // Independent of EsKitConSerial. Setting one leaves the other as it was.
            set
            {
                this._EsSerialRequerido = value;
            }
        }
        
        public System.Nullable<short> TipoVentaKit
        {
            get
            {
                return this._TipoVentaKit;
            }
            // Null is kept as null and is not mapped to 0.
            set
            {
                this._TipoVentaKit = value;
            }
        }
        
        /// <summary>
        /// The Sist_ fields describe the audit entry itself rather than the stock item. They record
        /// the operation code, the acting user's id and name, and the time.
        /// </summary>
        public bool Sist_EsProcesado
        {
            get
            {
                return this._Sist_EsProcesado;
            }
            // A plain field write. Sist_Fecha is not updated here, so it has to be set separately
            // if it should change with this flag.
            set
            {
                this._Sist_EsProcesado = value;
            }
        }
        
        public int Sist_TipoOperacion
        {
            get
            {
                return this._Sist_TipoOperacion;
            }
            // Any int is stored, and no set of operation codes is checked.
            set
            {
                this._Sist_TipoOperacion = value;
            }
        }
        
        public int Sist_IdUsuario
        {
            get
            {
                return this._Sist_IdUsuario;
            }
            // The id is not looked up or matched against Sist_NomUsuario.
            set
            {
                this._Sist_IdUsuario = value;
            }
        }
        
        public string Sist_NomUsuario
        {
            get
            {
                return this._Sist_NomUsuario;
            }
            set
            {
                this._Sist_NomUsuario = value;
            }
        }
        
        /// <summary>
        /// This property returns DateTime.MinValue until it is assigned, because the backing field
        /// is a non-nullable DateTime.
        /// </summary>
        public System.DateTime Sist_Fecha
        {
            get
            {
                return this._Sist_Fecha;
            }
            // Stores the DateTime struct with its Kind as given. No conversion to UTC or local
            // time is done.
            set
            {
                this._Sist_Fecha = value;
            }
        }
        
        public string AdNomUnidad
        {
            get
            {
                return this._AdNomUnidad;
            }
            // Stores the name only. IdUnidad is neither changed nor checked.
            set
            {
                this._AdNomUnidad = value;
            }
        }
        
        public string AdNomAgrup1
        {
            get
            {
                return this._AdNomAgrup1;
            }
            set
            {
                this._AdNomAgrup1 = value;
            }
        }
        
        public string AdNomAgrup2
        {
            get
            {
                return this._AdNomAgrup2;
            }
            set
            {
                this._AdNomAgrup2 = value;
            }
        }
        
        public string AdNomContab
        {
            get
            {
                return this._AdNomContab;
            }
            set
            {
                this._AdNomContab = value;
            }
        }
        
        public string AdNomTipoInv
        {
            get
            {
                return this._AdNomTipoInv;
            }
            // Any string, null included, is kept. It is not matched against IdTipoInv.
            set
            {
                this._AdNomTipoInv = value;
            }
        }
        
        public string AdNomContCosto
        {
            get
            {
                return this._AdNomContCosto;
            }
            set
            {
                this._AdNomContCosto = value;
            }
        }
        
        /// <summary>
        /// EsFactorMov is a short, so values outside 0 and 1 pass through unchanged.
        /// </summary>
        public short EsFactorMov
        {
            get
            {
                return this._EsFactorMov;
            }
            set
            {
                this._EsFactorMov = value;
            }
        }
        
        public System.Nullable<int> IdRecursoPOS
        {
            get
            {
                return this._IdRecursoPOS;
            }
            // Null clears IdRecursoPOS, but AdNomRecursoPOS keeps its value.
            set
            {
                this._IdRecursoPOS = value;
            }
        }
        
        public int IdClasifImpto
        {
            get
            {
                return this._IdClasifImpto;
            }
            // IdClasifImpto has no null state, so an unset record reads 0.
            set
            {
                this._IdClasifImpto = value;
            }
        }
        
        public bool EsImptoNalCons
        {
            get
            {
                return this._EsImptoNalCons;
            }
            // A plain bool, independent of TipoImptoConsumo and ValorImptoConsumo.
            set
            {
                this._EsImptoNalCons = value;
            }
        }
        
        public short TipoImptoConsumo
        {
            get
            {
                return this._TipoImptoConsumo;
            }
            // Any short value is kept, and no code range is enforced.
            set
            {
                this._TipoImptoConsumo = value;
            }
        }
        
        public bool EsIvaIncluido
        {
            get
            {
                return this._EsIvaIncluido;
            }
            // Toggling this flag does not recompute ValorIva or any other amount.
            set
            {
                this._EsIvaIncluido = value;
            }
        }
        
        public System.Nullable<int> IdUnidad1
        {
            get
            {
                return this._IdUnidad1;
            }
            // Setting IdUnidad1 does not touch IdUnidad, FactorEscala1 or AdNomUnidad1.
            set
            {
                this._IdUnidad1 = value;
            }
        }
        
        /// <summary>
        /// EsKitConSerial is a nullable bool with three states; callers must handle null
        /// explicitly.
        /// </summary>
        public System.Nullable<bool> EsKitConSerial
        {
            // Returns the nullable as is. Test it with HasValue or == true rather than .Value,
            // because .Value throws InvalidOperationException when it is null.
            get
            {
                return this._EsKitConSerial;
            }
            set
            {
                this._EsKitConSerial = value;
            }
        }
        
        public System.Nullable<System.DateTime> FechaCreacion
        {
            get
            {
                return this._FechaCreacion;
            }
            // No check is made that the creation date comes before FechaUltModificacion or
            // Sist_Fecha.
            set
            {
                this._FechaCreacion = value;
            }
        }
        
        public System.Nullable<System.DateTime> FechaUltModificacion
        {
            get
            {
                return this._FechaUltModificacion;
            }
            // Nothing here updates FechaUltModificacion automatically when other properties
            // change.
            set
            {
                this._FechaUltModificacion = value;
            }
        }
        
        public System.Nullable<decimal> FactorEscala
        {
            get
            {
                return this._FactorEscala;
            }
            // Zero, negative and null factors are all accepted.
            set
            {
                this._FactorEscala = value;
            }
        }
        
        public System.Nullable<decimal> FactorEscala1
        {
            get
            {
                return this._FactorEscala1;
            }
            // Independent of FactorEscala. Setting one does not copy to the other.
            set
            {
                this._FactorEscala1 = value;
            }
        }
        
        public string AdNomRecursoPOS
        {
            get
            {
                return this._AdNomRecursoPOS;
            }
            set
            {
                this._AdNomRecursoPOS = value;
            }
        }
        
        public string AdNomClasifImpto
        {
            get
            {
                return this._AdNomClasifImpto;
            }
            // Stored apart from IdClasifImpto, so the pair can drift if only one of them is set.
            set
            {
                this._AdNomClasifImpto = value;
            }
        }
        
        public string AdNomUnidad1
        {
            get
            {
                return this._AdNomUnidad1;
            }
            set
            {
                this._AdNomUnidad1 = value;
            }
        }
        
        public System.Nullable<int> IdProdAgrup1
        {
            get
            {
                return this._IdProdAgrup1;
            }
            // Nullable like IdAgrup1 but a separate field. Null means no value here too.
            set
            {
                this._IdProdAgrup1 = value;
            }
        }
        
        public System.Nullable<int> IdProdAgrup2
        {
            get
            {
                return this._IdProdAgrup2;
            }
            set
            {
                this._IdProdAgrup2 = value;
            }
        }
        
        public bool EsNoBalanza
        {
            get
            {
                return this._EsNoBalanza;
            }
            // Stored as given, with no link to the quantity or dimension fields.
            set
            {
                this._EsNoBalanza = value;
            }
        }
        
        public string AdNomProdAgrup1
        {
            get
            {
                return this._AdNomProdAgrup1;
            }
            // Kept apart from IdProdAgrup1, so clearing that id leaves this name set.
            set
            {
                this._AdNomProdAgrup1 = value;
            }
        }
        
        public string AdNomProdAgrup2
        {
            get
            {
                return this._AdNomProdAgrup2;
            }
            set
            {
                this._AdNomProdAgrup2 = value;
            }
        }
        
        public System.Nullable<decimal> CantDim1
        {
            get
            {
                return this._CantDim1;
            }
            // Each dimension setter works alone. A null here does not reset the other two
            // dimensions.
            set
            {
                this._CantDim1 = value;
            }
        }
        
        public System.Nullable<decimal> CantDim2
        {
            get
            {
                return this._CantDim2;
            }
            set
            {
                this._CantDim2 = value;
            }
        }
        
        public System.Nullable<decimal> CantDim3
        {
            get
            {
                return this._CantDim3;
            }
            set
            {
                this._CantDim3 = value;
            }
        }
        
        public bool EsPuntosAcumulados
        {
            get
            {
                return this._EsPuntosAcumulados;
            }
            // Turning this flag off leaves PuntosAcumuladosValor and PuntosAcumuladosPuntos in
            // place.
            set
            {
                this._EsPuntosAcumulados = value;
            }
        }
        
        /// <summary>
        /// The accumulation value and points figures are independent nullables. Nothing here
        /// enforces that they are set together, or that they are only set when EsPuntosAcumulados
        /// is true.
        /// </summary>
        public System.Nullable<decimal> PuntosAcumuladosValor
        {
            get
            {
                return this._PuntosAcumuladosValor;
            }
            set
            {
                this._PuntosAcumuladosValor = value;
            }
        }
        
        public System.Nullable<decimal> PuntosAcumuladosPuntos
        {
            get
            {
                return this._PuntosAcumuladosPuntos;
            }
            // Any decimal or null is stored. No ratio against PuntosAcumuladosValor is checked or
            // computed.
            set
            {
                this._PuntosAcumuladosPuntos = value;
            }
        }
        
        public bool EsPuntosRedimir
        {
            get
            {
                return this._EsPuntosRedimir;
            }
            set
            {
                this._EsPuntosRedimir = value;
            }
        }
        
        /// <summary>
        /// PuntosRedimir is not tied to EsPuntosRedimir by this class. Either one can be set
        /// without the other.
        /// </summary>
        public System.Nullable<decimal> PuntosRedimir
        {
            get
            {
                return this._PuntosRedimir;
            }
            // Null and 0m are distinct stored states, so a caller that treats unset as zero must
            // map null itself.
            set
            {
                this._PuntosRedimir = value;
            }
        }
    }
}
