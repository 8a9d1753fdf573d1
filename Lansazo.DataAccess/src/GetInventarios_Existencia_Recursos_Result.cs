/*
 * Holds one flat record of values as a plain data-contract object that stores and returns what it
 * is given and does nothing else. Each private field backs exactly one public property, and every
 * property carries DataMemberAttribute, so DataContractSerializer reads and writes the properties
 * and never touches the fields directly. Setters compare the incoming value with the stored one
 * and assign only when they differ. Nothing is validated, derived or raised. No member reads
 * another member's field, so properties can be set in any order and none depends on another.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer track object identity. If one instance appears
    /// twice in a serialized graph, for example in two slots of a list, it is written once with a
    /// z:Id attribute and afterwards as a z:Ref pointing back to it. Reading the data then yields
    /// one shared object in both slots. Cycles also serialize without looping. Because the XML
    /// carries these id/ref attributes, any consumer of it has to understand them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class GetInventarios_Existencia_Recursos_Result
    {
        /// <summary>
        /// None of these fields carries DataMemberAttribute, so the serializer goes through the
        /// properties instead. DataContractSerializer does not run a constructor when reading, and
        /// this type declares none. A member absent from the incoming data therefore keeps its CLR
        /// default: 0 for int, short and decimal, false for bool, and null for strings, the byte
        /// array and every Nullable.
        /// </summary>
        private Nullable<long> myKeysField;
        /// <summary>
        /// Has three states: null, true and false. Null is the default, and it stays distinct from
        /// an explicit false, so a reader can tell a value that was never set from one set to
        /// false.
        /// </summary>
        private Nullable<bool> myChkAddField;
        /// <summary>
        /// A non-nullable int cannot express absence. An unset or missing value reads as 0, so a
        /// stored 0 and a value that was never supplied look the same to callers, unlike the
        /// nullable int members that read null.
        /// </summary>
        private int myIdInventarioField;
        private string myCodInventarioField;
        /// <summary>
        /// String fields start as null when never set or when absent from the data being read. No
        /// member trims them, limits their length or turns null into empty text.
        /// </summary>
        private string myNomBodegaField;
        private int myIdBodegaField;
        private string myCodigoBarrasField;
        private string myNomInventarioField;
        private bool myEsActivoField;
        private bool myEsEspecialField;
        /// <summary>
        /// Stored independently of CantMinima and PuntoReorden. No code here checks that a minimum
        /// stays at or below a maximum, so any combination is accepted, including negatives, or a
        /// value for one and null for another.
        /// </summary>
        private Nullable<decimal> myCantMaximaField;
        private Nullable<decimal> myCantMinimaField;
        private Nullable<decimal> myPuntoReordenField;
        private int myIdUnidadField;
        /// <summary>
        /// Non-nullable, unlike the neighbouring Nullable&lt;decimal&gt; fields, so it reads 0m
        /// when never set rather than null.
        /// </summary>
        private decimal myValorIvaField;
        private Nullable<int> myIdAgrup1Field;
        private Nullable<int> myIdAgrup2Field;
        private string myObservacionField;
        private Nullable<int> myIdContabField;
        private int myIdTipoInvField;
        private bool myEsFactSinExistenciaField;
        private bool myEsIvaAlCostoField;
        private Nullable<decimal> myValorImptoConsumoField;
        private Nullable<decimal> myValorUtilidadEstField;
        private Nullable<int> myIdContCostoField;
        private bool myEsSerialRequeridoField;
        /// <summary>
        /// Nullable short: it holds null or a value from -32768 to 32767.
        /// </summary>
        private Nullable<short> myTipoVentaKitField;
        private Nullable<int> myIdRecursoPOSField;
        private string myNomUnidadField;
        private Nullable<decimal> myFactorEscalaField;
        private Nullable<int> myIdTipoUnidadField;
        /// <summary>
        /// The Especial_ string fields are declared out of numeric order, with 03 ahead of 02.
        /// Field order affects neither behaviour nor serialized output, because the serializer only
        /// sees the properties.
        /// </summary>
        private string myEspecial_01Field;
        private string myEspecial_03Field;
        private string myEspecial_02Field;
        private string myEspecial_04Field;
        private string myEspecial_05Field;
        private string myEspecial_06Field;
        private string myEspecial_07Field;
        private string myEspecial_08Field;
        private string myEspecial_09Field;
        private string myEspecial_10Field;
        private string myEspecial_11Field;
        private string myEspecial_12Field;
        private string myEspecial_13Field;
        private string myEspecial_14Field;
        private string myEspecial_15Field;
        private string myEspecial_16Field;
        private string myEspecial_17Field;
        private string myEspecial_18Field;
        private string myEspecial_19Field;
        private string myEspecial_20Field;
        private int myIdClasifImptoField;
        /// <summary>
        /// Typed short rather than bool, although it shares the Es prefix with the bool flags. It
        /// can hold any value from -32768 to 32767, and the setter stores any of them.
        /// </summary>
        private short myEsFactorMovField;
        private bool myEsImptoNalConsField;
        private short myTipoImptoConsumoField;
        private bool myEsIvaIncluidoField;
        private Nullable<int> myIdTipoUnidad1Field;
        private string myNomUnidad1Field;
        private Nullable<decimal> myFactorEscala1Field;
        private Nullable<bool> myEsKitConSerialField;
        private Nullable<int> myIdUnidad1Field;
        private string myCodigoAgrup1Field;
        private string myNomAgrup1Field;
        private string myCodigoAgrup2Field;
        private string myNomAgrup2Field;
        private Nullable<int> myIdRecursoField;
        /// <summary>
        /// The only Id-named member typed string. Its setter therefore uses string comparison,
        /// where every other Id member uses Equals on an int or Nullable&lt;int&gt;.
        /// </summary>
        private string myIdTipoField;
        /// <summary>
        /// Defaults to null, which is distinct from every Guid value, so a reader can tell an unset
        /// identifier from a set one.
        /// </summary>
        private Nullable<System.Guid> myRowGuidField;
        /// <summary>
        /// Held by reference. The getter hands out this same array object, so a caller who writes
        /// into it changes the bytes this instance holds without going through the setter.
        /// </summary>
        private byte[] myRecursoField;
        private string myDescripcionField;
        private string myNomRecursoField;
        private Nullable<decimal> myCantTotalField;
        private string myNomListaField;
        private Nullable<decimal> myPrecioField;
        /// <summary>
        /// Whole-number int, while Precio is a Nullable&lt;decimal&gt;. The setter stores any int,
        /// negatives included, and nothing here relates the two.
        /// </summary>
        private int myDctoField;
        private Nullable<int> myClickField;
        private string myFilterField;
        
        /// <summary>
        /// DataMemberAttribute without arguments: the element name is the property name, Order is
        /// unset, EmitDefaultValue is true and IsRequired is false. Members without Order are
        /// written alphabetically, so reordering declarations never changes the wire format.
        /// Renaming a property does change it, and readers of earlier data would then miss that
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Keys
        {
            get
            {
                // Getters return the field directly, with no lock and no copy. Value types reach
                // the caller as their own copy, and strings as immutable references. No member
                // takes a lock, so callers sharing one instance across threads coordinate access
                // themselves.
                return this.myKeysField;
            }
            set
            {
                // value is a Nullable<long>, so this calls Nullable.Equals(object) on a boxed
                // copy, and boxing a null Nullable yields null. With stored null and value null,
                // HasValue is false and other is null, so the result is true and nothing is
                // stored. With stored null and value 5, the result is false and 5 is stored. With
                // stored 5 and value 5, the unboxed longs match and the store is skipped.
                if ((this.myKeysField.Equals(value) != true))
                {
                    // This assignment is the setter's only effect. No notification or flag follows
                    // it, so skipping it when the values already match leaves the getter returning
                    // an equal value.
                    this.myKeysField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> ChkAdd
        {
            get
            {
                return this.myChkAddField;
            }
            set
            {
                // Uses the same boxed Nullable comparison as Keys. Trace with stored true: setting
                // null compares unequal and stores null, so the property can return to null after
                // holding a value.
                if ((this.myChkAddField.Equals(value) != true))
                {
                    this.myChkAddField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdInventario
        {
            get
            {
                return this.myIdInventarioField;
            }
            set
            {
                // A non-nullable int argument picks the Equals(int) overload, so this is a plain
                // numeric comparison with no boxing.
                if ((this.myIdInventarioField.Equals(value) != true))
                {
                    this.myIdInventarioField = value;
                }
            }
        }
        
        /// <summary>
        /// With EmitDefaultValue left true, a null string is written as an element marked
        /// i:nil="true" rather than being left out, and reading it back restores null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodInventario
        {
            get
            {
                return this.myCodInventarioField;
            }
            set
            {
                // On strings, != compares contents ordinally and case-sensitively, not references.
                // Stored "A1" with value "a1" differ, so "a1" is stored. Stored "A1" with a
                // different string instance also holding "A1" compare equal and are skipped, so
                // the earlier instance stays in place.
                if ((this.myCodInventarioField != value))
                {
                    this.myCodInventarioField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomBodega
        {
            get
            {
                return this.myNomBodegaField;
            }
            set
            {
                if ((this.myNomBodegaField != value))
                {
                    this.myNomBodegaField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdBodega
        {
            get
            {
                return this.myIdBodegaField;
            }
            set
            {
                // Any int passes, including 0 and negatives. No check ties IdBodega to NomBodega,
                // so the two can disagree if callers set only one.
                if ((this.myIdBodegaField.Equals(value) != true))
                {
                    this.myIdBodegaField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoBarras
        {
            get
            {
                return this.myCodigoBarrasField;
            }
            set
            {
                if ((this.myCodigoBarrasField != value))
                {
                    this.myCodigoBarrasField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomInventario
        {
            get
            {
                return this.myNomInventarioField;
            }
            set
            {
                if ((this.myNomInventarioField != value))
                {
                    this.myNomInventarioField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsActivo
        {
            get
            {
                return this.myEsActivoField;
            }
            set
            {
                // bool uses Equals(bool) with no boxing. A bool element missing from the incoming
                // data leaves false, the same as an explicit false.
                if ((this.myEsActivoField.Equals(value) != true))
                {
                    this.myEsActivoField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsEspecial
        {
            get
            {
                return this.myEsEspecialField;
            }
            set
            {
                if ((this.myEsEspecialField.Equals(value) != true))
                {
                    this.myEsEspecialField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantMaxima
        {
            get
            {
                return this.myCantMaximaField;
            }
            set
            {
                // Decimal equality ignores scale, so 5.0m and 5.00m are equal. With stored 5.0m
                // and value 5.00m, the boxed value unboxes and compares equal, the store is
                // skipped, and the getter keeps returning 5.0m, whose ToString is "5.0", not
                // "5.00". A stored null is still replaced by any non-null value.
                if ((this.myCantMaximaField.Equals(value) != true))
                {
                    this.myCantMaximaField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantMinima
        {
            get
            {
                return this.myCantMinimaField;
            }
            set
            {
                if ((this.myCantMinimaField.Equals(value) != true))
                {
                    this.myCantMinimaField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PuntoReorden
        {
            get
            {
                return this.myPuntoReordenField;
            }
            set
            {
                if ((this.myPuntoReordenField.Equals(value) != true))
                {
                    this.myPuntoReordenField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdUnidad
        {
            get
            {
                return this.myIdUnidadField;
            }
            set
            {
                if ((this.myIdUnidadField.Equals(value) != true))
                {
                    this.myIdUnidadField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorIva
        {
            get
            {
                return this.myValorIvaField;
            }
            set
            {
                // Starts at 0m on a new instance. Setting 0.00m compares equal, so the field keeps
                // 0m and its text form stays "0" instead of "0.00". Any non-zero value differs and
                // is stored.
                if ((this.myValorIvaField.Equals(value) != true))
                {
                    this.myValorIvaField = value;
                }
            }
        }
        
        /// <summary>
        /// No code here keeps IdAgrup1 consistent with CodigoAgrup1 or NomAgrup1, and likewise
        /// IdAgrup2 with its code and name. Each member is set on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdAgrup1
        {
            get
            {
                return this.myIdAgrup1Field;
            }
            set
            {
                if ((this.myIdAgrup1Field.Equals(value) != true))
                {
                    this.myIdAgrup1Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdAgrup2
        {
            get
            {
                return this.myIdAgrup2Field;
            }
            set
            {
                if ((this.myIdAgrup2Field.Equals(value) != true))
                {
                    this.myIdAgrup2Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacion
        {
            get
            {
                return this.myObservacionField;
            }
            set
            {
                if ((this.myObservacionField != value))
                {
                    this.myObservacionField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdContab
        {
            get
            {
                return this.myIdContabField;
            }
            set
            {
                if ((this.myIdContabField.Equals(value) != true))
                {
                    this.myIdContabField = value;
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, like IdInventario and IdUnidad, while IdContab and IdContCosto are
        /// nullable. A missing IdTipoInv therefore reads as 0, where a missing IdContab reads as
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdTipoInv
        {
            get
            {
                return this.myIdTipoInvField;
            }
            set
            {
                if ((this.myIdTipoInvField.Equals(value) != true))
                {
                    this.myIdTipoInvField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsFactSinExistencia
        {
            get
            {
                return this.myEsFactSinExistenciaField;
            }
            set
            {
                if ((this.myEsFactSinExistenciaField.Equals(value) != true))
                {
                    this.myEsFactSinExistenciaField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsIvaAlCosto
        {
            get
            {
                return this.myEsIvaAlCostoField;
            }
            set
            {
                if ((this.myEsIvaAlCostoField.Equals(value) != true))
                {
                    this.myEsIvaAlCostoField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorImptoConsumo
        {
            get
            {
                return this.myValorImptoConsumoField;
            }
            set
            {
                if ((this.myValorImptoConsumoField.Equals(value) != true))
                {
                    this.myValorImptoConsumoField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorUtilidadEst
        {
            get
            {
                return this.myValorUtilidadEstField;
            }
            set
            {
                if ((this.myValorUtilidadEstField.Equals(value) != true))
                {
                    this.myValorUtilidadEstField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdContCosto
        {
            get
            {
                return this.myIdContCostoField;
            }
            set
            {
                if ((this.myIdContCostoField.Equals(value) != true))
                {
                    this.myIdContCostoField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsSerialRequerido
        {
            get
            {
                return this.myEsSerialRequeridoField;
            }
            set
            {
                if ((this.myEsSerialRequeridoField.Equals(value) != true))
                {
                    this.myEsSerialRequeridoField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> TipoVentaKit
        {
            get
            {
                return this.myTipoVentaKitField;
            }
            set
            {
                // Nullable<short> goes through the same boxed Nullable comparison as Keys. Null
                // and any short value always differ, and two shorts compare numerically.
                if ((this.myTipoVentaKitField.Equals(value) != true))
                {
                    this.myTipoVentaKitField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdRecursoPOS
        {
            get
            {
                return this.myIdRecursoPOSField;
            }
            set
            {
                if ((this.myIdRecursoPOSField.Equals(value) != true))
                {
                    this.myIdRecursoPOSField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomUnidad
        {
            get
            {
                return this.myNomUnidadField;
            }
            set
            {
                if ((this.myNomUnidadField != value))
                {
                    this.myNomUnidadField = value;
                }
            }
        }
        
        /// <summary>
        /// Stored exactly as given. Nothing here multiplies or divides by this factor, and null
        /// stays distinct from 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> FactorEscala
        {
            get
            {
                return this.myFactorEscalaField;
            }
            set
            {
                if ((this.myFactorEscalaField.Equals(value) != true))
                {
                    this.myFactorEscalaField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdTipoUnidad
        {
            get
            {
                return this.myIdTipoUnidadField;
            }
            set
            {
                if ((this.myIdTipoUnidadField.Equals(value) != true))
                {
                    this.myIdTipoUnidadField = value;
                }
            }
        }
        
        /// <summary>
        /// Especial_01 through Especial_20 are twenty string members with identical pass-through
        /// behaviour. No code here fills, reads or links any of them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_01
        {
            get
            {
                return this.myEspecial_01Field;
            }
            set
            {
                if ((this.myEspecial_01Field != value))
                {
                    this.myEspecial_01Field = value;
                }
            }
        }
        
        /// <summary>
        /// Declared before Especial_02, but because members without Order are written
        /// alphabetically, Especial_02 still precedes Especial_03 in serialized output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_03
        {
            get
            {
                return this.myEspecial_03Field;
            }
            set
            {
                if ((this.myEspecial_03Field != value))
                {
                    this.myEspecial_03Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_02
        {
            get
            {
                return this.myEspecial_02Field;
            }
            set
            {
                if ((this.myEspecial_02Field != value))
                {
                    this.myEspecial_02Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_04
        {
            get
            {
                return this.myEspecial_04Field;
            }
            set
            {
                if ((this.myEspecial_04Field != value))
                {
                    this.myEspecial_04Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_05
        {
            get
            {
                return this.myEspecial_05Field;
            }
            set
            {
                if ((this.myEspecial_05Field != value))
                {
                    this.myEspecial_05Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_06
        {
            get
            {
                return this.myEspecial_06Field;
            }
            set
            {
                if ((this.myEspecial_06Field != value))
                {
                    this.myEspecial_06Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_07
        {
            get
            {
                return this.myEspecial_07Field;
            }
            set
            {
                if ((this.myEspecial_07Field != value))
                {
                    this.myEspecial_07Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_08
        {
            get
            {
                return this.myEspecial_08Field;
            }
            set
            {
                if ((this.myEspecial_08Field != value))
                {
                    this.myEspecial_08Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_09
        {
            get
            {
                return this.myEspecial_09Field;
            }
            set
            {
                if ((this.myEspecial_09Field != value))
                {
                    this.myEspecial_09Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_10
        {
            get
            {
                return this.myEspecial_10Field;
            }
            set
            {
                if ((this.myEspecial_10Field != value))
                {
                    this.myEspecial_10Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_11
        {
            get
            {
                return this.myEspecial_11Field;
            }
            set
            {
                if ((this.myEspecial_11Field != value))
                {
                    this.myEspecial_11Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_12
        {
            get
            {
                return this.myEspecial_12Field;
            }
            set
            {
                if ((this.myEspecial_12Field != value))
                {
                    this.myEspecial_12Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_13
        {
            get
            {
                return this.myEspecial_13Field;
            }
            set
            {
                if ((this.myEspecial_13Field != value))
                {
                    this.myEspecial_13Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_14
        {
            get
            {
                return this.myEspecial_14Field;
            }
            set
            {
                if ((this.myEspecial_14Field != value))
                {
                    this.myEspecial_14Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_15
        {
            get
            {
                return this.myEspecial_15Field;
            }
            set
            {
                if ((this.myEspecial_15Field != value))
                {
                    this.myEspecial_15Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_16
        {
            get
            {
                return this.myEspecial_16Field;
            }
            set
            {
                if ((this.myEspecial_16Field != value))
                {
                    this.myEspecial_16Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_17
        {
            get
            {
                return this.myEspecial_17Field;
            }
            set
            {
                if ((this.myEspecial_17Field != value))
                {
                    this.myEspecial_17Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_18
        {
            get
            {
                return this.myEspecial_18Field;
            }
            set
            {
                if ((this.myEspecial_18Field != value))
                {
                    this.myEspecial_18Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_19
        {
            get
            {
                return this.myEspecial_19Field;
            }
            set
            {
                if ((this.myEspecial_19Field != value))
                {
                    this.myEspecial_19Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Especial_20
        {
            get
            {
                return this.myEspecial_20Field;
            }
            set
            {
                if ((this.myEspecial_20Field != value))
                {
                    this.myEspecial_20Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdClasifImpto
        {
            get
            {
                return this.myIdClasifImptoField;
            }
            set
            {
                // Plain int comparison. Any value is kept, and nothing here checks it against
                // EsImptoNalCons or TipoImptoConsumo.
                if ((this.myIdClasifImptoField.Equals(value) != true))
                {
                    this.myIdClasifImptoField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short EsFactorMov
        {
            get
            {
                return this.myEsFactorMovField;
            }
            set
            {
                // short.Equals(short) compares numerically, so for example 1 and 2 differ and 2 is
                // stored. No value is treated as true or false here.
                if ((this.myEsFactorMovField.Equals(value) != true))
                {
                    this.myEsFactorMovField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsImptoNalCons
        {
            get
            {
                return this.myEsImptoNalConsField;
            }
            set
            {
                if ((this.myEsImptoNalConsField.Equals(value) != true))
                {
                    this.myEsImptoNalConsField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short TipoImptoConsumo
        {
            get
            {
                return this.myTipoImptoConsumoField;
            }
            set
            {
                if ((this.myTipoImptoConsumoField.Equals(value) != true))
                {
                    this.myTipoImptoConsumoField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsIvaIncluido
        {
            get
            {
                return this.myEsIvaIncluidoField;
            }
            set
            {
                // Independent of EsIvaAlCosto and ValorIva. Setting this flag does not change any
                // stored amount.
                if ((this.myEsIvaIncluidoField.Equals(value) != true))
                {
                    this.myEsIvaIncluidoField = value;
                }
            }
        }
        
        /// <summary>
        /// IdTipoUnidad1, NomUnidad1, FactorEscala1 and IdUnidad1 sit alongside IdTipoUnidad,
        /// NomUnidad, FactorEscala and IdUnidad, but no member copies, compares or derives one
        /// group from the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdTipoUnidad1
        {
            get
            {
                return this.myIdTipoUnidad1Field;
            }
            set
            {
                if ((this.myIdTipoUnidad1Field.Equals(value) != true))
                {
                    this.myIdTipoUnidad1Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomUnidad1
        {
            get
            {
                return this.myNomUnidad1Field;
            }
            set
            {
                if ((this.myNomUnidad1Field != value))
                {
                    this.myNomUnidad1Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> FactorEscala1
        {
            get
            {
                return this.myFactorEscala1Field;
            }
            set
            {
                if ((this.myFactorEscala1Field.Equals(value) != true))
                {
                    this.myFactorEscala1Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> EsKitConSerial
        {
            get
            {
                return this.myEsKitConSerialField;
            }
            set
            {
                // Nullable<bool>, while EsSerialRequerido is a plain bool. A missing
                // EsKitConSerial therefore reads as null, but a missing EsSerialRequerido reads as
                // false.
                if ((this.myEsKitConSerialField.Equals(value) != true))
                {
                    this.myEsKitConSerialField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdUnidad1
        {
            get
            {
                return this.myIdUnidad1Field;
            }
            set
            {
                if ((this.myIdUnidad1Field.Equals(value) != true))
                {
                    this.myIdUnidad1Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoAgrup1
        {
            get
            {
                return this.myCodigoAgrup1Field;
            }
            set
            {
                // Case matters here: stored "X1" with value "x1" compare unequal under ordinal
                // comparison, so "x1" replaces it.
                if ((this.myCodigoAgrup1Field != value))
                {
                    this.myCodigoAgrup1Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAgrup1
        {
            get
            {
                return this.myNomAgrup1Field;
            }
            set
            {
                if ((this.myNomAgrup1Field != value))
                {
                    this.myNomAgrup1Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoAgrup2
        {
            get
            {
                return this.myCodigoAgrup2Field;
            }
            set
            {
                if ((this.myCodigoAgrup2Field != value))
                {
                    this.myCodigoAgrup2Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAgrup2
        {
            get
            {
                return this.myNomAgrup2Field;
            }
            set
            {
                if ((this.myNomAgrup2Field != value))
                {
                    this.myNomAgrup2Field = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable, like IdRecursoPOS. The two are stored independently, and either can be null
        /// while the other holds a value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdRecurso
        {
            get
            {
                return this.myIdRecursoField;
            }
            set
            {
                if ((this.myIdRecursoField.Equals(value) != true))
                {
                    this.myIdRecursoField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdTipo
        {
            get
            {
                return this.myIdTipoField;
            }
            set
            {
                // The ordinal string comparison also means a value with trailing spaces, such as
                // "7 " against "7", differs and is stored unchanged.
                if ((this.myIdTipoField != value))
                {
                    this.myIdTipoField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.Guid> RowGuid
        {
            get
            {
                return this.myRowGuidField;
            }
            set
            {
                // Guid equality compares all sixteen bytes. Null against any Guid value compares
                // unequal, so the first non-null assignment is always stored.
                if ((this.myRowGuidField.Equals(value) != true))
                {
                    this.myRowGuidField = value;
                }
            }
        }
        
        /// <summary>
        /// DataContractSerializer writes a byte array as base64 text inside this element. A null
        /// array is written as a nil element and read back as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Recurso
        {
            get
            {
                return this.myRecursoField;
            }
            set
            {
                // On arrays, != compares references, not contents. With stored array X and a new
                // array holding the same bytes, the references differ and the new array is stored.
                // Passing X itself is skipped.
                if ((this.myRecursoField != value))
                {
                    this.myRecursoField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return this.myDescripcionField;
            }
            set
            {
                if ((this.myDescripcionField != value))
                {
                    this.myDescripcionField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomRecurso
        {
            get
            {
                return this.myNomRecursoField;
            }
            set
            {
                if ((this.myNomRecursoField != value))
                {
                    this.myNomRecursoField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantTotal
        {
            get
            {
                return this.myCantTotalField;
            }
            set
            {
                // Stored as given with no link to CantMaxima or CantMinima. The nullable decimal
                // keeps the scale of the first equal value it received.
                if ((this.myCantTotalField.Equals(value) != true))
                {
                    this.myCantTotalField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomLista
        {
            get
            {
                return this.myNomListaField;
            }
            set
            {
                if ((this.myNomListaField != value))
                {
                    this.myNomListaField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Precio
        {
            get
            {
                return this.myPrecioField;
            }
            set
            {
                // Uses the same scale rule as the other decimals. With stored 10.5m and value
                // 10.50m, the store is skipped and 10.5m remains.
                if ((this.myPrecioField.Equals(value) != true))
                {
                    this.myPrecioField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Dcto
        {
            get
            {
                return this.myDctoField;
            }
            set
            {
                // No range is enforced. Negative and very large ints are stored as given, and no
                // arithmetic here combines Dcto with Precio.
                if ((this.myDctoField.Equals(value) != true))
                {
                    this.myDctoField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Click
        {
            get
            {
                return this.myClickField;
            }
            set
            {
                // Nullable<int>, so null and 0 are distinct states. Stored 0 with value null
                // compare unequal and null is stored.
                if ((this.myClickField.Equals(value) != true))
                {
                    this.myClickField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Filter
        {
            get
            {
                return this.myFilterField;
            }
            set
            {
                // Last member alphabetically after Especial_ and before IdAgrup1. Like every
                // string setter, it stores any value that differs ordinally from the current one.
                if ((this.myFilterField != value))
                {
                    this.myFilterField = value;
                }
            }
        }
    }
}
