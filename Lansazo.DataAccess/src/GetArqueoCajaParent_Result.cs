/*
 * Holds one document header of a cash-register closing: company, branch, document identity, totals
 * and two child collections, one of payment rows and one of VAT rows. The DataContract class is
 * the shape handed to DataContractSerializer with reference tracking, and the NoRef class repeats
 * the same members as plain auto-properties. The two classes share no state. Moving a header
 * between them means copying each property by hand and rebuilding both child collections with the
 * NoRef child types. Scalar setters write only when the value differs, while the collection
 * setters always replace the stored reference.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Header of one document in a cash-register closing, with its payment rows and VAT rows
    /// attached as child collections. IsReference lets the same child instance appear in both the
    /// parent graph and elsewhere without duplication on the wire.
    /// </summary>
    [DataContract(IsReference=true)]
    public partial class GetArqueoCajaParent_Result
    {
        /// <summary>
        /// Nullable row key, separate from IdEncab, which is the value the child rows share.
        /// </summary>
        private Nullable<int> _KeyRow;
        /// <summary>
        /// Non-nullable, so a header that is never assigned reads as 0, and child rows also left at
        /// their default of 0 would then look like they belong to it.
        /// </summary>
        private int _IdEncab;
        private string _NomEmpresa;
        private string _NitEmpresa;
        private string _NomSucursal;
        /// <summary>
        /// Null when the result carries no date; the property keeps that null rather than turning
        /// it into a default DateTime.
        /// </summary>
        private Nullable<System.DateTime> _Fecha;
        private string _Prefijo;
        /// <summary>
        /// Both the document id here and the document number below are non-nullable ints, so a
        /// missing source value shows up as 0, not null.
        /// </summary>
        private int _IdDocumento;
        private string _NomDocumento;
        private string _Documento;
        private int _NumDocumento;
        /// <summary>
        /// Short, non-nullable; defaults to 0 when the result leaves it unset.
        /// </summary>
        private short _FactorInventario;
        /// <summary>
        /// Monetary totals are nullable, and nothing in this class checks that they agree with one
        /// another or with the child rows.
        /// </summary>
        private Nullable<decimal> _SubTotGravado;
        private Nullable<decimal> _SubTotExento;
        private string _NombreCliente;
        private Nullable<decimal> _SubTotal;
        private Nullable<decimal> _TotalDcto;
        private Nullable<decimal> _TotalIVA;
        /// <summary>
        /// The member name is spelled as it stands and is part of the data contract; renaming it
        /// changes the serialized name and breaks clients bound to it.
        /// </summary>
        private Nullable<decimal> _TotalImptoCosumo;
        /// <summary>
        /// Stored as given, never derived: with SubTotal 100 and TotalIVA 19, GranTotal stays null
        /// unless the source assigns it, not 119.
        /// </summary>
        private Nullable<decimal> _GranTotal;
        private Nullable<decimal> _ReteFuente;
        private string _NomPc;
        /// <summary>
        /// Three states: null, false and true. Test it with == true so that null counts as false,
        /// because a bare if on a nullable bool does not compile.
        /// </summary>
        private Nullable<bool> _EsMov;
        /// <summary>
        /// Starts null: nothing here creates the collections, so a header with no children has null
        /// rather than empty lists unless the loader assigns them.
        /// </summary>
        private System.Collections.Generic.ICollection<GetArqueoCajaFormaPago_Result> _FormaPagos;
        /// <summary>
        /// Same starting rule as the payment collection above: null until a caller assigns a list.
        /// </summary>
        private System.Collections.Generic.ICollection<GetArqueoCajaIva_Result> _IvaDet;
    
        [DataMember]
        public Nullable<int> KeyRow
        {
            get
            {
                return _KeyRow;
            }
            set
            {
                // Lifted inequality on a nullable int: null to null skips the write, while null to
                // 5 or 5 to null both count as a change and store the value.
                if (_KeyRow != value)
                {
                    _KeyRow = value;
                }
            }
        }
        [DataMember]
        public int IdEncab
        {
            get
            {
                return _IdEncab;
            }
            set
            {
                // The guard only skips a redundant write. Nothing else runs on a change, so
                // callers see the same result whether the value differs or not.
                if (_IdEncab != value)
                {
                    _IdEncab = value;
                }
            }
        }
        [DataMember]
        public string NomEmpresa
        {
            get
            {
                return _NomEmpresa;
            }
            set
            {
                // String inequality compares contents, so a different string instance with the
                // same text is not stored.
                if (_NomEmpresa != value)
                {
                    _NomEmpresa = value;
                }
            }
        }
        [DataMember]
        public string NitEmpresa
        {
            get
            {
                return _NitEmpresa;
            }
            set
            {
                if (_NitEmpresa != value)
                {
                    _NitEmpresa = value;
                }
            }
        }
        [DataMember]
        public string NomSucursal
        {
            get
            {
                return _NomSucursal;
            }
            set
            {
                if (_NomSucursal != value)
                {
                    _NomSucursal = value;
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value with the same
                // ticks but a different Kind is treated as equal and the stored Kind is kept.
                if (_Fecha != value)
                {
                    _Fecha = value;
                }
            }
        }
        [DataMember]
        public string Prefijo
        {
            get
            {
                return _Prefijo;
            }
            set
            {
                if (_Prefijo != value)
                {
                    _Prefijo = value;
                }
            }
        }
        [DataMember]
        public int IdDocumento
        {
            get
            {
                return _IdDocumento;
            }
            set
            {
                if (_IdDocumento != value)
                {
                    _IdDocumento = value;
                }
            }
        }
        [DataMember]
        public string NomDocumento
        {
            get
            {
                return _NomDocumento;
            }
            set
            {
                if (_NomDocumento != value)
                {
                    _NomDocumento = value;
                }
            }
        }
        [DataMember]
        public string Documento
        {
            get
            {
                return _Documento;
            }
            set
            {
                if (_Documento != value)
                {
                    _Documento = value;
                }
            }
        }
        [DataMember]
        public int NumDocumento
        {
            get
            {
                return _NumDocumento;
            }
            set
            {
                if (_NumDocumento != value)
                {
                    _NumDocumento = value;
                }
            }
        }
        [DataMember]
        public short FactorInventario
        {
            get
            {
                return _FactorInventario;
            }
            set
            {
                // Compares as short, so callers passing an int must cast, and values outside
                // -32768 to 32767 cannot be held.
                if (_FactorInventario != value)
                {
                    _FactorInventario = value;
                }
            }
        }
        [DataMember]
        public Nullable<decimal> SubTotGravado
        {
            get
            {
                return _SubTotGravado;
            }
            set
            {
                // Decimal equality ignores scale: setting 10.00 when 10.0 is stored counts as no
                // change, so the old scale is kept and shows up when the value is formatted.
                if (_SubTotGravado != value)
                {
                    _SubTotGravado = value;
                }
            }
        }
        [DataMember]
        public Nullable<decimal> SubTotExento
        {
            get
            {
                return _SubTotExento;
            }
            set
            {
                if (_SubTotExento != value)
                {
                    _SubTotExento = value;
                }
            }
        }
        [DataMember]
        public string NombreCliente
        {
            get
            {
                return _NombreCliente;
            }
            set
            {
                if (_NombreCliente != value)
                {
                    _NombreCliente = value;
                }
            }
        }
        [DataMember]
        public Nullable<decimal> SubTotal
        {
            get
            {
                return _SubTotal;
            }
            set
            {
                if (_SubTotal != value)
                {
                    _SubTotal = value;
                }
            }
        }
        [DataMember]
        public Nullable<decimal> TotalDcto
        {
            get
            {
                return _TotalDcto;
            }
            set
            {
                if (_TotalDcto != value)
                {
                    _TotalDcto = value;
                }
            }
        }
        [DataMember]
        public Nullable<decimal> TotalIVA
        {
            get
            {
                return _TotalIVA;
            }
            set
            {
                if (_TotalIVA != value)
                {
                    _TotalIVA = value;
                }
            }
        }
        [DataMember]
        public Nullable<decimal> TotalImptoCosumo
        {
            get
            {
                return _TotalImptoCosumo;
            }
            set
            {
                if (_TotalImptoCosumo != value)
                {
                    _TotalImptoCosumo = value;
                }
            }
        }
        [DataMember]
        public Nullable<decimal> GranTotal
        {
            get
            {
                return _GranTotal;
            }
            set
            {
                if (_GranTotal != value)
                {
                    _GranTotal = value;
                }
            }
        }
        [DataMember]
        public Nullable<decimal> ReteFuente
        {
            get
            {
                return _ReteFuente;
            }
            set
            {
                if (_ReteFuente != value)
                {
                    _ReteFuente = value;
                }
            }
        }
        [DataMember]
        public string NomPc
        {
            get
            {
                return _NomPc;
            }
            set
            {
                if (_NomPc != value)
                {
                    _NomPc = value;
                }
            }
        }
        [DataMember]
        public Nullable<bool> EsMov
        {
            get
            {
                return _EsMov;
            }
            set
            {
                // Null and false are different values here, so setting false over null stores
                // false.
                if (_EsMov != value)
                {
                    _EsMov = value;
                }
            }
        }
        [DataMember]
        public System.Collections.Generic.ICollection<GetArqueoCajaFormaPago_Result> FormaPagos
        {
            get
            {
                // Returns the stored reference itself. Adding through the getter changes this
                // header's own list, and calling Add before any list is assigned throws a
                // NullReferenceException.
                return _FormaPagos;
            }
            // No equality guard here, unlike the scalar setters; the reference is always replaced,
            // so callers holding the old collection keep a detached instance.
            set
            {
                _FormaPagos = value;
            }
        }
        /// <summary>
        /// Child rows are matched to this header through IdEncab; the collection itself does not
        /// enforce that every element carries the same IdEncab.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.ICollection<GetArqueoCajaIva_Result> IvaDet
        {
            get
            {
                return _IvaDet;
            }
            set
            {
                // Replaces the reference with no guard, so assigning null drops every VAT row this
                // header held.
                _IvaDet = value;
            }
        }
    }

    /// <summary>
    /// Plain counterpart without serialization attributes; its collections hold the plain child
    /// types, so converting from the reference version must convert each child too.
    /// </summary>
    public partial class GetArqueoCajaParent_Result_NoRef
    {
        /// <summary>
        /// Auto-properties with no equality guard: every assignment writes, and a new instance
        /// holds only default values until each member is copied over.
        /// </summary>
        public Nullable<int> KeyRow { get; set; }
        /// <summary>
        /// Same default-0 rule as the reference class, so a missed copy leaves the header with no
        /// matching children.
        /// </summary>
        public int IdEncab { get; set; }
        public string NomEmpresa { get; set; }
        public string NitEmpresa { get; set; }
        public string NomSucursal { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Prefijo { get; set; }
        public int IdDocumento { get; set; }
        public string NomDocumento { get; set; }
        public string Documento { get; set; }
        public int NumDocumento { get; set; }
        /// <summary>
        /// Kept as short to match the reference class, so a member-by-member copy needs no
        /// conversion.
        /// </summary>
        public short FactorInventario { get; set; }
        public Nullable<decimal> SubTotGravado { get; set; }
        public Nullable<decimal> SubTotExento { get; set; }
        public string NombreCliente { get; set; }
        public Nullable<decimal> SubTotal { get; set; }
        public Nullable<decimal> TotalDcto { get; set; }
        public Nullable<decimal> TotalIVA { get; set; }
        /// <summary>
        /// Carries the same spelling as the reference member, so copying by property name lines the
        /// two classes up.
        /// </summary>
        public Nullable<decimal> TotalImptoCosumo { get; set; }
        public Nullable<decimal> GranTotal { get; set; }
        public Nullable<decimal> ReteFuente { get; set; }
        public string NomPc { get; set; }
        public Nullable<bool> EsMov { get; set; }
        /// <summary>
        /// Virtual, unlike the other members, so a derived type may override the collection
        /// accessors; still null until assigned.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<GetArqueoCajaFormaPago_Result_NoRef> FormaPagos { get; set; }
        /// <summary>
        /// Element type is the plain child class, so the reference class's IvaDet collection cannot
        /// be assigned here directly. Each row has to be converted into a new
        /// GetArqueoCajaIva_Result_NoRef.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<GetArqueoCajaIva_Result_NoRef> IvaDet { get; set; }
    }
}
