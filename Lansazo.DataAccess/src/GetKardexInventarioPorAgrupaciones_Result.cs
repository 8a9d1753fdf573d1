/*
 * Holds one flat record of inventory values (codes and names, identifiers, a date, quantities and
 * costs) as a data contract for the DataContractSerializer. Each private field backs exactly one
 * public property marked as a data member. Every property is a plain pass-through: the getter
 * returns the field, and the setter writes it only when the incoming value differs. No member
 * computes, validates or links one value to another, so whatever fills an instance alone decides
 * its content. Data enters through the setters, either from code or from the serializer during
 * deserialization, and leaves through the getters or as XML.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// IsReference = true makes the DataContractSerializer write each instance once and refer back
    /// to it by id when the same object appears again in a graph. The XML therefore carries
    /// z:Id/z:Ref attributes, and the receiving side must use a matching data contract to read
    /// them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public partial class GetKardexInventarioPorAgrupaciones_Result
    {
        /// <summary>
        /// The backing fields carry no attributes, so the serializer never touches them directly
        /// and goes through the property setters on both sides.
        /// </summary>
        private Nullable<decimal> _CantMaxima;
    
        /// <summary>
        /// Nothing in this class compares _CantMinima with _CantMaxima. Setting CantMinima to 10
        /// and CantMaxima to 5 stores and serializes both values unchanged.
        /// </summary>
        private Nullable<decimal> _CantMinima;
    
        /// <summary>
        /// String fields start as null. If CodInventario is never set, the serializer writes it as
        /// a nil element rather than an empty one, and it reads back as null.
        /// </summary>
        private string _CodInventario;
    
        private string _NomInventario;
    
        private string _NomInvCompleto;
    
        private string _NomBodega;
    
        private string _CodLote;
    
        private string _NomLote;
    
        private string _CodigoAgrup1;
    
        private string _NomAgrup1;
    
        private string _CodigoAgrup2;
    
        private string _NomAgrup2;
    
        private string _NomUnidadInv;
    
        private string _NomUnidadMov;
    
        private string _NomCompleto;
    
        private string _EmpresaNombre;
    
        private string _EmpresaCodigo;
    
        /// <summary>
        /// Unlike the plain int fields, a nullable field can record that no value exists. Null and
        /// 0 are distinct states here, and both survive a serialization round trip.
        /// </summary>
        private Nullable<int> _IdTipoUnidad;
    
        private Nullable<decimal> _FactorEscala;
    
        /// <summary>
        /// This and the other non-nullable int members read as 0 when no value was ever set. A 0
        /// here cannot be told apart from a real 0.
        /// </summary>
        private int _SenSaldo;
    
        /// <summary>
        /// No data member sets IsRequired. XML that omits the IdInventario element therefore
        /// deserializes without error and leaves this field at its default.
        /// </summary>
        private int _IdInventario;
    
        private string _NumSerial;
    
        private string _IdTipoReg;
    
        private Nullable<int> _IdBodega;
    
        private Nullable<int> _IdLote;
    
        private Nullable<System.DateTime> _Fecha;
    
        private int _IdEncabMov;
    
        private int _IdEncab;
    
        private int _IdDocumento;
    
        private string _CodDocumento;
    
        private int _NumDocumento;
    
        private string _IdPrefijo;
    
        private Nullable<decimal> _CantConFactor;
    
        private Nullable<decimal> _CantConFactorMov;
    
        private Nullable<decimal> _Cant1ConFactorMov;
    
        private Nullable<decimal> _Cantidad;
    
        private Nullable<int> _IdUnidadMov;
    
        private Nullable<int> _IdCliente;
    
        private Nullable<int> _FactorInventario;
    
        private Nullable<int> _IdEmpresa;
    
        private Nullable<decimal> _CostoProm;
    
        private Nullable<decimal> _ValorTRM;
    
        private Nullable<decimal> _CostoPromExt;
    
        private Nullable<decimal> _CantEntrada;
    
        private Nullable<decimal> _CantSalida;
    
        private Nullable<decimal> _CantEntradaUni1;
    
        private Nullable<decimal> _CantSalidaUni1;
    
        private Nullable<decimal> _CantSaldo;
    
        /// <summary>
        /// _CantSaldo1 sits beside _CantSaldo with no rule between them, and no code here derives
        /// it from _CantEntradaUni1 and _CantSalidaUni1 either.
        /// </summary>
        private Nullable<decimal> _CantSaldo1;
    
        private Nullable<decimal> _CostoTotal;
    
        private Nullable<decimal> _CostoSum;
    
        private string _Automotor;
    
        private string _NomTalla;
    
        private string _AgrupTalla1;
    
        private string _AgrupTalla2;
    
        private string _AgrupTalla3;
    
        private string _NomAgrupacion1;
    
        private string _NomAgrupacion2;
    
        private string _NomAgrupacion3;
    
        private string _NomAgrupacion4;
    
        private string _NomAgrupacion5;
    
        /// <summary>
        /// Each backing field is written only by its own property setter, and nothing else in the
        /// class reads or writes it.
        /// </summary>
        private string _NomAgrupacion6;
    
        /// <summary>
        /// Every setter compares before it assigns. On Nullable&lt;decimal&gt;, != is lifted: null
        /// against null counts as equal, and null against any value counts as different. So
        /// clearing a value to null always takes effect.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantMaxima
        {
            // Returns the stored Nullable<decimal> as a copy, since it is a value type. Callers
            // must check HasValue before reading Value, which throws InvalidOperationException
            // when the value is null.
            get
            {
                return _CantMaxima;
            }
            set
            {
                // Decimal equality ignores scale, so 5.0m == 5.00m. If 5.0 is stored and 5.00 is
                // then set, the assignment is skipped and the field keeps scale 1. That matters
                // wherever the value is later formatted without an explicit format.
                if ((_CantMaxima != value))
                {
                    // Reached only when the numbers differ, so a new scale replaces the old one
                    // only together with a new numeric value. For example, 5.0 stored and then
                    // 6.00 assigned leaves 6.00.
                    _CantMaxima = value;
                }
            }
        }
    
        /// <summary>
        /// No Name is given, so the XML element is named after the property. Renaming CantMinima
        /// changes the contract, and a reader still using the old name leaves this value null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantMinima
        {
            get
            {
                return _CantMinima;
            }
            set
            {
                // On a fresh instance the field is null, so an incoming null skips the assignment.
                // The result matches a plain assignment because the field already holds null.
                if ((_CantMinima != value))
                {
                    _CantMinima = value;
                }
            }
        }
    
        /// <summary>
        /// For strings, != compares content with ordinal comparison. Setting an equal string
        /// therefore leaves the existing reference in place. A null and an empty string count as
        /// different, so either one replaces the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodInventario
        {
            get
            {
                // Returns the stored reference. Strings are immutable, so a caller cannot change
                // the stored code through it.
                return _CodInventario;
            }
            set
            {
                if ((_CodInventario != value))
                {
                    _CodInventario = value;
                }
            }
        }
    
        /// <summary>
        /// Members without an Order are written in alphabetical order, not in declaration order. In
        /// the XML, NomInvCompleto therefore comes before NomInventario even though it is declared
        /// after it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomInventario
        {
            get
            {
                return _NomInventario;
            }
            set
            {
                if ((_NomInventario != value))
                {
                    _NomInventario = value;
                }
            }
        }
    
        /// <summary>
        /// Nothing builds NomInvCompleto from NomInventario or from any other field; each is set on
        /// its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomInvCompleto
        {
            get
            {
                return _NomInvCompleto;
            }
            set
            {
                if ((_NomInvCompleto != value))
                {
                    _NomInvCompleto = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomBodega
        {
            get
            {
                return _NomBodega;
            }
            // Affects the name only. IdBodega is a separate nullable int that this setter leaves
            // alone.
            set
            {
                if ((_NomBodega != value))
                {
                    _NomBodega = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodLote
        {
            get
            {
                return _CodLote;
            }
            // The comparison is case-sensitive: a stored "L1" replaced by "l1" counts as different
            // and is assigned.
            set
            {
                if ((_CodLote != value))
                {
                    _CodLote = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomLote
        {
            get
            {
                return _NomLote;
            }
            set
            {
                if ((_NomLote != value))
                {
                    _NomLote = value;
                }
            }
        }
    
        /// <summary>
        /// Setting CodigoAgrup1 leaves NomAgrup1 as it was. If only one of them is updated, the
        /// pair can disagree.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoAgrup1
        {
            get
            {
                return _CodigoAgrup1;
            }
            set
            {
                if ((_CodigoAgrup1 != value))
                {
                    _CodigoAgrup1 = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAgrup1
        {
            get
            {
                return _NomAgrup1;
            }
            set
            {
                if ((_NomAgrup1 != value))
                {
                    _NomAgrup1 = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoAgrup2
        {
            get
            {
                return _CodigoAgrup2;
            }
            set
            {
                if ((_CodigoAgrup2 != value))
                {
                    _CodigoAgrup2 = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAgrup2
        {
            get
            {
                return _NomAgrup2;
            }
            set
            {
                if ((_NomAgrup2 != value))
                {
                    _NomAgrup2 = value;
                }
            }
        }
    
        /// <summary>
        /// Holds text only. IdTipoUnidad and IdUnidadMov are separate ints, and neither is looked
        /// up from or written into this name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomUnidadInv
        {
            get
            {
                return _NomUnidadInv;
            }
            set
            {
                if ((_NomUnidadInv != value))
                {
                    _NomUnidadInv = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomUnidadMov
        {
            get
            {
                return _NomUnidadMov;
            }
            set
            {
                if ((_NomUnidadMov != value))
                {
                    _NomUnidadMov = value;
                }
            }
        }
    
        /// <summary>
        /// Separate from NomInvCompleto; neither property reads the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCompleto
        {
            get
            {
                return _NomCompleto;
            }
            set
            {
                if ((_NomCompleto != value))
                {
                    _NomCompleto = value;
                }
            }
        }
    
        /// <summary>
        /// EmpresaNombre, EmpresaCodigo and IdEmpresa are unrelated fields as far as this class is
        /// concerned, and none is filled from the others.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpresaNombre
        {
            get
            {
                return _EmpresaNombre;
            }
            set
            {
                if ((_EmpresaNombre != value))
                {
                    _EmpresaNombre = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpresaCodigo
        {
            get
            {
                return _EmpresaCodigo;
            }
            set
            {
                if ((_EmpresaCodigo != value))
                {
                    _EmpresaCodigo = value;
                }
            }
        }
    
        /// <summary>
        /// Nullable&lt;int&gt; setters follow the same lifted rule as the decimal ones: null equals
        /// only null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdTipoUnidad
        {
            // Returns null when nothing was set. A caller that tests this value with == 0 gets
            // false for null, because lifted equality with one null operand yields false.
            get
            {
                return _IdTipoUnidad;
            }
            set
            {
                if ((_IdTipoUnidad != value))
                {
                    _IdTipoUnidad = value;
                }
            }
        }
    
        /// <summary>
        /// Same scale-ignoring comparison as CantMaxima. A factor of 1.0 stays 1.0 when 1.0000 is
        /// assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> FactorEscala
        {
            // No property here multiplies by this factor. In C#, multiplying a decimal by a null
            // Nullable<decimal> yields null rather than throwing.
            get
            {
                return _FactorEscala;
            }
            set
            {
                if ((_FactorEscala != value))
                {
                    _FactorEscala = value;
                }
            }
        }
    
        /// <summary>
        /// Plain int comparison. Because the default is 0, setting 0 on a new instance changes
        /// nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SenSaldo
        {
            get
            {
                return _SenSaldo;
            }
            set
            {
                if ((_SenSaldo != value))
                {
                    _SenSaldo = value;
                }
            }
        }
    
        /// <summary>
        /// A data member property needs both accessors. The serializer reads through get and writes
        /// through set, and removing either one makes serialization of this type fail.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdInventario
        {
            get
            {
                return _IdInventario;
            }
            set
            {
                if ((_IdInventario != value))
                {
                    _IdInventario = value;
                }
            }
        }
    
        /// <summary>
        /// Kept as a string, so leading zeros and letters are preserved exactly; the setter does
        /// not trim or normalize the text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumSerial
        {
            get
            {
                return _NumSerial;
            }
            set
            {
                if ((_NumSerial != value))
                {
                    _NumSerial = value;
                }
            }
        }
    
        /// <summary>
        /// This is a string compared ordinally, and the class does not relate it to any of the int
        /// identifiers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdTipoReg
        {
            get
            {
                return _IdTipoReg;
            }
            set
            {
                if ((_IdTipoReg != value))
                {
                    _IdTipoReg = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdBodega
        {
            get
            {
                return _IdBodega;
            }
            // Setting null after a value stores null, and the serializer then writes a nil element
            // for IdBodega.
            set
            {
                if ((_IdBodega != value))
                {
                    _IdBodega = value;
                }
            }
        }
    
        /// <summary>
        /// IdLote is nullable while IdInventario is not, so only the lot can be marked as absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdLote
        {
            get
            {
                return _IdLote;
            }
            set
            {
                if ((_IdLote != value))
                {
                    _IdLote = value;
                }
            }
        }
    
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning the same instant with
        /// a different Kind (Utc, Local or Unspecified) is skipped, and the previously stored Kind
        /// survives. That Kind is what the serializer writes out, with or without an offset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha
        {
            // Returns the stored value with its Kind. This getter never converts the date to UTC
            // or to local time.
            get
            {
                return _Fecha;
            }
            set
            {
                if ((_Fecha != value))
                {
                    _Fecha = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncabMov
        {
            get
            {
                return _IdEncabMov;
            }
            set
            {
                if ((_IdEncabMov != value))
                {
                    _IdEncabMov = value;
                }
            }
        }
    
        /// <summary>
        /// IdEncab and IdEncabMov are distinct fields, and the class does not require them to
        /// match.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncab
        {
            get
            {
                return _IdEncab;
            }
            set
            {
                if ((_IdEncab != value))
                {
                    _IdEncab = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdDocumento
        {
            get
            {
                return _IdDocumento;
            }
            set
            {
                if ((_IdDocumento != value))
                {
                    _IdDocumento = value;
                }
            }
        }
    
        /// <summary>
        /// CodDocumento is text, while IdDocumento and NumDocumento are ints. The three are set
        /// independently and never cross-checked.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodDocumento
        {
            get
            {
                return _CodDocumento;
            }
            set
            {
                if ((_CodDocumento != value))
                {
                    _CodDocumento = value;
                }
            }
        }
    
        /// <summary>
        /// NumDocumento is a plain int, so a row without a document number serializes as 0 rather
        /// than being left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumDocumento
        {
            get
            {
                return _NumDocumento;
            }
            set
            {
                if ((_NumDocumento != value))
                {
                    _NumDocumento = value;
                }
            }
        }
    
        /// <summary>
        /// An empty prefix and a null prefix stay distinct through serialization: the serializer
        /// writes an empty element for the first and a nil element for the second.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPrefijo
        {
            get
            {
                return _IdPrefijo;
            }
            set
            {
                if ((_IdPrefijo != value))
                {
                    _IdPrefijo = value;
                }
            }
        }
    
        /// <summary>
        /// Like every decimal member, the scale-ignoring comparison applies here. These setters
        /// never round or convert, so whatever precision arrives from the source is kept.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantConFactor
        {
            get
            {
                return _CantConFactor;
            }
            set
            {
                if ((_CantConFactor != value))
                {
                    _CantConFactor = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantConFactorMov
        {
            get
            {
                return _CantConFactorMov;
            }
            set
            {
                if ((_CantConFactorMov != value))
                {
                    _CantConFactorMov = value;
                }
            }
        }
    
        /// <summary>
        /// The class applies neither FactorEscala nor FactorInventario to this or to the other
        /// factor quantities, so each holds exactly what was assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cant1ConFactorMov
        {
            get
            {
                return _Cant1ConFactorMov;
            }
            set
            {
                if ((_Cant1ConFactorMov != value))
                {
                    _Cant1ConFactorMov = value;
                }
            }
        }
    
        /// <summary>
        /// Negative values pass through unchanged; no setter here checks sign or range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                if ((_Cantidad != value))
                {
                    _Cantidad = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdUnidadMov
        {
            get
            {
                return _IdUnidadMov;
            }
            set
            {
                if ((_IdUnidadMov != value))
                {
                    _IdUnidadMov = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                if ((_IdCliente != value))
                {
                    _IdCliente = value;
                }
            }
        }
    
        /// <summary>
        /// FactorInventario is a nullable int, unlike FactorEscala, which is a nullable decimal. A
        /// fractional factor cannot be held here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> FactorInventario
        {
            get
            {
                return _FactorInventario;
            }
            set
            {
                // Assigning 2 when 2 is stored skips the write, while assigning null when 2 is
                // stored writes null.
                if ((_FactorInventario != value))
                {
                    _FactorInventario = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdEmpresa
        {
            get
            {
                return _IdEmpresa;
            }
            set
            {
                if ((_IdEmpresa != value))
                {
                    _IdEmpresa = value;
                }
            }
        }
    
        /// <summary>
        /// No rounding happens on assignment, so a cost such as 12.3456789 is stored with all its
        /// digits.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CostoProm
        {
            get
            {
                return _CostoProm;
            }
            set
            {
                if ((_CostoProm != value))
                {
                    _CostoProm = value;
                }
            }
        }
    
        /// <summary>
        /// ValorTRM is stored as given. Nothing in this class relates it to CostoProm or
        /// CostoPromExt.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorTRM
        {
            get
            {
                return _ValorTRM;
            }
            set
            {
                if ((_ValorTRM != value))
                {
                    _ValorTRM = value;
                }
            }
        }
    
        /// <summary>
        /// Held apart from CostoProm; changing either one leaves the other untouched.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CostoPromExt
        {
            get
            {
                return _CostoPromExt;
            }
            set
            {
                if ((_CostoPromExt != value))
                {
                    _CostoPromExt = value;
                }
            }
        }
    
        /// <summary>
        /// The entry, exit and balance quantities are independent fields. The class does not check
        /// that CantSaldo follows from CantEntrada minus CantSalida, and it does not keep them in
        /// step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantEntrada
        {
            get
            {
                return _CantEntrada;
            }
            set
            {
                if ((_CantEntrada != value))
                {
                    _CantEntrada = value;
                }
            }
        }
    
        /// <summary>
        /// Stored as given, positive or negative, so the sign of an exit is whatever the source
        /// supplies.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantSalida
        {
            get
            {
                return _CantSalida;
            }
            set
            {
                if ((_CantSalida != value))
                {
                    _CantSalida = value;
                }
            }
        }
    
        /// <summary>
        /// The Uni1 entry and exit quantities are kept apart from CantEntrada and CantSalida, and
        /// no conversion between the two sets happens here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantEntradaUni1
        {
            get
            {
                return _CantEntradaUni1;
            }
            set
            {
                if ((_CantEntradaUni1 != value))
                {
                    _CantEntradaUni1 = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantSalidaUni1
        {
            get
            {
                return _CantSalidaUni1;
            }
            set
            {
                if ((_CantSalidaUni1 != value))
                {
                    _CantSalidaUni1 = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantSaldo
        {
            get
            {
                return _CantSaldo;
            }
            set
            {
                if ((_CantSaldo != value))
                {
                    _CantSaldo = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantSaldo1
        {
            get
            {
                return _CantSaldo1;
            }
            set
            {
                if ((_CantSaldo1 != value))
                {
                    _CantSaldo1 = value;
                }
            }
        }
    
        /// <summary>
        /// CostoTotal and CostoSum are stored separately, with no derivation between them in this
        /// class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CostoTotal
        {
            get
            {
                return _CostoTotal;
            }
            set
            {
                if ((_CostoTotal != value))
                {
                    _CostoTotal = value;
                }
            }
        }
    
        /// <summary>
        /// Like every member, CostoSum is emitted even when null, because EmitDefaultValue is left
        /// at its default of true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CostoSum
        {
            get
            {
                return _CostoSum;
            }
            set
            {
                if ((_CostoSum != value))
                {
                    _CostoSum = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Automotor
        {
            get
            {
                return _Automotor;
            }
            set
            {
                if ((_Automotor != value))
                {
                    _Automotor = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomTalla
        {
            get
            {
                return _NomTalla;
            }
            set
            {
                if ((_NomTalla != value))
                {
                    _NomTalla = value;
                }
            }
        }
    
        /// <summary>
        /// The three AgrupTalla strings and the six NomAgrupacion strings are fixed slots rather
        /// than a list. Adding another grouping means adding a field and a data member property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgrupTalla1
        {
            get
            {
                return _AgrupTalla1;
            }
            set
            {
                if ((_AgrupTalla1 != value))
                {
                    _AgrupTalla1 = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgrupTalla2
        {
            get
            {
                return _AgrupTalla2;
            }
            set
            {
                if ((_AgrupTalla2 != value))
                {
                    _AgrupTalla2 = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgrupTalla3
        {
            get
            {
                return _AgrupTalla3;
            }
            set
            {
                if ((_AgrupTalla3 != value))
                {
                    _AgrupTalla3 = value;
                }
            }
        }
    
        /// <summary>
        /// Each grouping name is stored as given; an empty string here is not turned into null or
        /// the reverse.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAgrupacion1
        {
            get
            {
                return _NomAgrupacion1;
            }
            set
            {
                if ((_NomAgrupacion1 != value))
                {
                    _NomAgrupacion1 = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAgrupacion2
        {
            get
            {
                return _NomAgrupacion2;
            }
            set
            {
                if ((_NomAgrupacion2 != value))
                {
                    _NomAgrupacion2 = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAgrupacion3
        {
            get
            {
                return _NomAgrupacion3;
            }
            set
            {
                if ((_NomAgrupacion3 != value))
                {
                    _NomAgrupacion3 = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAgrupacion4
        {
            get
            {
                return _NomAgrupacion4;
            }
            set
            {
                if ((_NomAgrupacion4 != value))
                {
                    _NomAgrupacion4 = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAgrupacion5
        {
            get
            {
                return _NomAgrupacion5;
            }
            set
            {
                if ((_NomAgrupacion5 != value))
                {
                    _NomAgrupacion5 = value;
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAgrupacion6
        {
            // With reference tracking on, one deserialized instance can be reached from several
            // places in a graph, so a change made through one path is seen through all of them.
            get
            {
                return _NomAgrupacion6;
            }
            set
            {
                // As in every setter, the assignment is the only effect: no event is raised and no
                // other field changes, so code holding an instance must read the property again to
                // see an update.
                if ((_NomAgrupacion6 != value))
                {
                    _NomAgrupacion6 = value;
                }
            }
        }
    }
}
