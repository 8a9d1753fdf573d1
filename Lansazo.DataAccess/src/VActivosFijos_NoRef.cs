/*
 * Holds one record of values as private fields, each exposed through a public get/set property
 * that only reads or writes that field. There is no validation, conversion or derived value
 * anywhere in the class, so whatever a caller assigns is exactly what later reads return.
 * Reference-type and nullable fields start as null, and the plain int, bool and decimal fields
 * start at 0, false or 0m. Callers may fill the object in any order, because no member depends on
 * another and the parameterless constructor sets nothing.
 */
namespace Lansazo.DataAccess
{
    /// <summary>
    /// A mutable class with no equality override, so two instances holding identical values still
    /// compare unequal by reference, and one shared instance changed in one place shows the change
    /// wherever it is held.
    /// </summary>
    public class VActivosFijos_NoRef
    {

        /// <summary>
        /// Plain int with no null state: an object that was never assigned reads 0, and code
        /// holding the object cannot tell that apart from a real value of 0.
        /// </summary>
        private int idInventario;

        /// <summary>
        /// Strings in this class default to null, not empty; a reader that calls string members on
        /// CodInventario or NomInventario without a null check fails on a freshly built object.
        /// </summary>
        private string codInventario;

        private string nomInventario;

        /// <summary>
        /// Non-nullable bool, so an unset object reads false, and that cannot be distinguished from
        /// an explicit false.
        /// </summary>
        private bool esActivo;

        /// <summary>
        /// Unlike idInventario, this is Nullable&lt;int&gt;, so "no value" is kept as null instead
        /// of collapsing to 0; readers should test HasValue before using .Value, which throws when
        /// empty.
        /// </summary>
        private System.Nullable<int> idContab;

        /// <summary>
        /// serial1 and serial2 are independent strings; setting one leaves the other untouched, and
        /// either may be null, empty or equal to the other.
        /// </summary>
        private string serial1;

        private string serial2;

        /// <summary>
        /// idCentroCosto, idEmpresa and idClienteEncargado are each nullable and unrelated in code;
        /// nothing here checks that a set value exists anywhere else.
        /// </summary>
        private System.Nullable<int> idCentroCosto;

        private System.Nullable<int> idEmpresa;

        private System.Nullable<int> idClienteEncargado;

        /// <summary>
        /// Nullable&lt;bool&gt; gives three states, null, true and false; a check like "if
        /// (EsHipoteca == true)" treats null the same as false, while "EsHipoteca.Value" throws on
        /// null.
        /// </summary>
        private System.Nullable<bool> esHipoteca;

        /// <summary>
        /// Nullable DateTime; no comparison with other dates is made here, so a past, future or
        /// default(DateTime) value is stored as given.
        /// </summary>
        private System.Nullable<System.DateTime> seguroVence;

        private string seguroNumero;

        /// <summary>
        /// seguroIdEmpresa is held separately from idEmpresa; assigning one never changes the
        /// other, even when both are meant to hold the same number.
        /// </summary>
        private System.Nullable<int> seguroIdEmpresa;

        /// <summary>
        /// garantiaVence and garantiaDescrip are independent: a date can be set with a null
        /// description and the reverse.
        /// </summary>
        private System.Nullable<System.DateTime> garantiaVence;

        private string garantiaDescrip;

        /// <summary>
        /// Each GAAP field has an IFRS twin, and the two are stored separately with no copying
        /// between them; setting ValorCompraGAAP to 1000m leaves ValorCompraIFRS null until it is
        /// set on its own.
        /// </summary>
        private System.Nullable<decimal> valorCompraGAAP;

        private System.Nullable<decimal> valorCompraIFRS;

        /// <summary>
        /// No check ties a rescate value to its compra value, so a rescate value larger than the
        /// compra value, or a negative one, is kept unchanged.
        /// </summary>
        private System.Nullable<decimal> valorRescateGAAP;

        private System.Nullable<decimal> valorRescateIFRS;

        /// <summary>
        /// Nullable int kept apart from idAgrup1 and idAgrup2 further down; the three are never
        /// read together here.
        /// </summary>
        private System.Nullable<int> idAgrupAF;

        /// <summary>
        /// Stored as Nullable&lt;short&gt;, so only -32768 to 32767 fit; assigning a larger int
        /// needs an explicit cast, which wraps in an unchecked context, so 40000 would read back as
        /// -25536.
        /// </summary>
        private System.Nullable<short> vidaUtilGAAP;

        private System.Nullable<short> vidaUtilIFRS;

        /// <summary>
        /// A second nullable id apart from idInventario; nothing here requires the two to differ or
        /// to both be set.
        /// </summary>
        private System.Nullable<int> idInventario2;

        /// <summary>
        /// The method ids follow the same GAAP and IFRS split as the values above, with each side
        /// nullable and set on its own.
        /// </summary>
        private System.Nullable<int> idMetodoGAAP;

        private System.Nullable<int> idMetodoIFRS;

        /// <summary>
        /// especial01 to especial20 are twenty unrelated strings, each with its own property, and
        /// each defaults to null; they are not held in an array, so no loop or index reaches them.
        /// </summary>
        private string especial01;

        private string especial02;

        private string especial03;

        private string especial04;

        private string especial05;

        private string especial06;

        private string especial07;

        private string especial08;

        private string especial09;

        private string especial10;

        private string especial11;

        private string especial12;

        private string especial13;

        private string especial14;

        private string especial15;

        private string especial16;

        private string especial17;

        private string especial18;

        private string especial19;

        private string especial20;

        /// <summary>
        /// A plain bool with no link in code to the especial strings; filling an Especial_ property
        /// does not set this flag, and setting the flag requires none of them.
        /// </summary>
        private bool esEspecial;

        /// <summary>
        /// idUnidad, idTipoInv and idClasifImpto are non-nullable ints, so an object built without
        /// them reads 0 for each rather than null.
        /// </summary>
        private int idUnidad;

        /// <summary>
        /// valorIva is a non-nullable decimal that starts at 0m; the class never computes it from
        /// the compra values, so it changes only when assigned.
        /// </summary>
        private decimal valorIva;

        private int idTipoInv;

        private int idClasifImpto;

        /// <summary>
        /// Production capacity follows the same GAAP and IFRS split: two nullable decimals with no
        /// link to vida util or to each other.
        /// </summary>
        private System.Nullable<decimal> capacidadProdGAAP;

        private System.Nullable<decimal> capacidadProdIFRS;

        /// <summary>
        /// Free-text string with no length limit applied here; it defaults to null.
        /// </summary>
        private string observacion;

        /// <summary>
        /// fechaCreacion and fechaUltModificacion are plain nullable dates; this class neither
        /// stamps them nor keeps the last-modified date at or after the creation date.
        /// </summary>
        private System.Nullable<System.DateTime> fechaCreacion;

        private System.Nullable<System.DateTime> fechaUltModificacion;

        /// <summary>
        /// idAgrup1, idAgrup2 and idBodega are independent nullable ints with the same
        /// null-means-absent rule as the other nullable ids.
        /// </summary>
        private System.Nullable<int> idAgrup1;

        private System.Nullable<int> idAgrup2;

        private System.Nullable<int> idBodega;

        /// <summary>
        /// Every property from here down is a straight pass-through: the getter returns its field
        /// and the setter stores value unchanged, so changing a property's type means changing its
        /// field too.
        /// </summary>
        public int IdInventario
        {
            get
            {
                return this.idInventario;
            }
            set
            {
                this.idInventario = value;
            }
        }

        public string CodInventario
        {
            get
            {
                return this.codInventario;
            }
            set
            {
                this.codInventario = value;
            }
        }

        public string NomInventario
        {
            get
            {
                return this.nomInventario;
            }
            set
            {
                this.nomInventario = value;
            }
        }

        public bool EsActivo
        {
            get
            {
                return this.esActivo;
            }
            set
            {
                this.esActivo = value;
            }
        }

        /// <summary>
        /// Getting the nullable property returns a Nullable&lt;int&gt; copy, since it is a struct;
        /// changing the copy leaves the stored field as it was until the setter is called.
        /// </summary>
        public System.Nullable<int> IdContab
        {
            get
            {
                return this.idContab;
            }
            set
            {
                this.idContab = value;
            }
        }

        public string Serial1
        {
            get
            {
                return this.serial1;
            }
            set
            {
                this.serial1 = value;
            }
        }

        public string Serial2
        {
            get
            {
                return this.serial2;
            }
            set
            {
                this.serial2 = value;
            }
        }

        public System.Nullable<int> IdCentroCosto
        {
            get
            {
                return this.idCentroCosto;
            }
            set
            {
                this.idCentroCosto = value;
            }
        }

        public System.Nullable<int> IdEmpresa
        {
            get
            {
                return this.idEmpresa;
            }
            set
            {
                this.idEmpresa = value;
            }
        }

        public System.Nullable<int> IdClienteEncargado
        {
            get
            {
                return this.idClienteEncargado;
            }
            set
            {
                this.idClienteEncargado = value;
            }
        }

        /// <summary>
        /// Because the backing field is Nullable&lt;bool&gt;, assigning null here is valid and
        /// clears the flag, unlike EsActivo, which accepts only true or false.
        /// </summary>
        public System.Nullable<bool> EsHipoteca
        {
            get
            {
                return this.esHipoteca;
            }
            set
            {
                this.esHipoteca = value;
            }
        }

        public System.Nullable<System.DateTime> SeguroVence
        {
            get
            {
                return this.seguroVence;
            }
            set
            {
                this.seguroVence = value;
            }
        }

        public string SeguroNumero
        {
            get
            {
                return this.seguroNumero;
            }
            set
            {
                this.seguroNumero = value;
            }
        }

        public System.Nullable<int> SeguroIdEmpresa
        {
            get
            {
                return this.seguroIdEmpresa;
            }
            set
            {
                this.seguroIdEmpresa = value;
            }
        }

        public System.Nullable<System.DateTime> GarantiaVence
        {
            get
            {
                return this.garantiaVence;
            }
            set
            {
                this.garantiaVence = value;
            }
        }

        public string GarantiaDescrip
        {
            get
            {
                return this.garantiaDescrip;
            }
            set
            {
                this.garantiaDescrip = value;
            }
        }

        public System.Nullable<decimal> ValorCompraGAAP
        {
            get
            {
                return this.valorCompraGAAP;
            }
            set
            {
                this.valorCompraGAAP = value;
            }
        }

        public System.Nullable<decimal> ValorCompraIFRS
        {
            get
            {
                return this.valorCompraIFRS;
            }
            set
            {
                this.valorCompraIFRS = value;
            }
        }

        public System.Nullable<decimal> ValorRescateGAAP
        {
            get
            {
                return this.valorRescateGAAP;
            }
            set
            {
                this.valorRescateGAAP = value;
            }
        }

        public System.Nullable<decimal> ValorRescateIFRS
        {
            get
            {
                return this.valorRescateIFRS;
            }
            set
            {
                this.valorRescateIFRS = value;
            }
        }

        public System.Nullable<int> IdAgrupAF
        {
            get
            {
                return this.idAgrupAF;
            }
            set
            {
                this.idAgrupAF = value;
            }
        }

        /// <summary>
        /// The getter hands back the stored short as is; arithmetic on it promotes to int, so
        /// results must be cast back before being assigned here.
        /// </summary>
        public System.Nullable<short> VidaUtilGAAP
        {
            get
            {
                return this.vidaUtilGAAP;
            }
            set
            {
                this.vidaUtilGAAP = value;
            }
        }

        public System.Nullable<short> VidaUtilIFRS
        {
            get
            {
                return this.vidaUtilIFRS;
            }
            set
            {
                this.vidaUtilIFRS = value;
            }
        }

        public System.Nullable<int> IdInventario2
        {
            get
            {
                return this.idInventario2;
            }
            set
            {
                this.idInventario2 = value;
            }
        }

        public System.Nullable<int> IdMetodoGAAP
        {
            get
            {
                return this.idMetodoGAAP;
            }
            set
            {
                this.idMetodoGAAP = value;
            }
        }

        public System.Nullable<int> IdMetodoIFRS
        {
            get
            {
                return this.idMetodoIFRS;
            }
            set
            {
                this.idMetodoIFRS = value;
            }
        }

        /// <summary>
        /// The property names carry an underscore, Especial_01 to Especial_20, while their fields
        /// do not; code that finds members by name, such as reflection or column mapping, must use
        /// the underscored property spelling.
        /// </summary>
        public string Especial_01
        {
            get
            {
                return this.especial01;
            }
            set
            {
                this.especial01 = value;
            }
        }

        public string Especial_02
        {
            get
            {
                return this.especial02;
            }
            set
            {
                this.especial02 = value;
            }
        }

        public string Especial_03
        {
            get
            {
                return this.especial03;
            }
            set
            {
                this.especial03 = value;
            }
        }

        public string Especial_04
        {
            get
            {
                return this.especial04;
            }
            set
            {
                this.especial04 = value;
            }
        }

        public string Especial_05
        {
            get
            {
                return this.especial05;
            }
            set
            {
                this.especial05 = value;
            }
        }

        public string Especial_06
        {
            get
            {
                return this.especial06;
            }
            set
            {
                this.especial06 = value;
            }
        }

        public string Especial_07
        {
            get
            {
                return this.especial07;
            }
            set
            {
                this.especial07 = value;
            }
        }

        public string Especial_08
        {
            get
            {
                return this.especial08;
            }
            set
            {
                this.especial08 = value;
            }
        }

        public string Especial_09
        {
            get
            {
                return this.especial09;
            }
            set
            {
                this.especial09 = value;
            }
        }

        public string Especial_10
        {
            get
            {
                return this.especial10;
            }
            set
            {
                this.especial10 = value;
            }
        }

        public string Especial_11
        {
            get
            {
                return this.especial11;
            }
            set
            {
                this.especial11 = value;
            }
        }

        public string Especial_12
        {
            get
            {
                return this.especial12;
            }
            set
            {
                this.especial12 = value;
            }
        }

        public string Especial_13
        {
            get
            {
                return this.especial13;
            }
            set
            {
                this.especial13 = value;
            }
        }

        public string Especial_14
        {
            get
            {
                return this.especial14;
            }
            set
            {
                this.especial14 = value;
            }
        }

        public string Especial_15
        {
            get
            {
                return this.especial15;
            }
            set
            {
                this.especial15 = value;
            }
        }

        public string Especial_16
        {
            get
            {
                return this.especial16;
            }
            set
            {
                this.especial16 = value;
            }
        }

        public string Especial_17
        {
            get
            {
                return this.especial17;
            }
            set
            {
                this.especial17 = value;
            }
        }

        public string Especial_18
        {
            get
            {
                return this.especial18;
            }
            set
            {
                this.especial18 = value;
            }
        }

        public string Especial_19
        {
            get
            {
                return this.especial19;
            }
            set
            {
                this.especial19 = value;
            }
        }

        /// <summary>
        /// Especial_20 is the last of the twenty string slots; adding a twenty-first needs both a
        /// new field and a new property, because no collection backs them.
        /// </summary>
        public string Especial_20
        {
            get
            {
                return this.especial20;
            }
            set
            {
                this.especial20 = value;
            }
        }

        /// <summary>
        /// Reads and writes only esEspecial; it does not look at the Especial_ strings when
        /// computing its result.
        /// </summary>
        public bool EsEspecial
        {
            get
            {
                return this.esEspecial;
            }
            set
            {
                this.esEspecial = value;
            }
        }

        public int IdUnidad
        {
            get
            {
                return this.idUnidad;
            }
            set
            {
                this.idUnidad = value;
            }
        }

        /// <summary>
        /// The setter stores any decimal, including negatives; no rounding or scale is applied, so
        /// 19.5m and 19.50m are kept exactly as given.
        /// </summary>
        public decimal ValorIva
        {
            get
            {
                return this.valorIva;
            }
            set
            {
                this.valorIva = value;
            }
        }

        public int IdTipoInv
        {
            get
            {
                return this.idTipoInv;
            }
            set
            {
                this.idTipoInv = value;
            }
        }

        public int IdClasifImpto
        {
            get
            {
                return this.idClasifImpto;
            }
            set
            {
                this.idClasifImpto = value;
            }
        }

        public System.Nullable<decimal> CapacidadProdGAAP
        {
            get
            {
                return this.capacidadProdGAAP;
            }
            set
            {
                this.capacidadProdGAAP = value;
            }
        }

        public System.Nullable<decimal> CapacidadProdIFRS
        {
            get
            {
                return this.capacidadProdIFRS;
            }
            set
            {
                this.capacidadProdIFRS = value;
            }
        }

        public string Observacion
        {
            get
            {
                return this.observacion;
            }
            set
            {
                this.observacion = value;
            }
        }

        public System.Nullable<System.DateTime> FechaCreacion
        {
            get
            {
                return this.fechaCreacion;
            }
            set
            {
                this.fechaCreacion = value;
            }
        }

        /// <summary>
        /// As with FechaCreacion, the setter accepts any value or null; no order between the two
        /// dates is enforced.
        /// </summary>
        public System.Nullable<System.DateTime> FechaUltModificacion
        {
            get
            {
                return this.fechaUltModificacion;
            }
            set
            {
                this.fechaUltModificacion = value;
            }
        }

        public System.Nullable<int> IdAgrup1
        {
            get
            {
                return this.idAgrup1;
            }
            set
            {
                this.idAgrup1 = value;
            }
        }

        public System.Nullable<int> IdAgrup2
        {
            get
            {
                return this.idAgrup2;
            }
            set
            {
                this.idAgrup2 = value;
            }
        }

        /// <summary>
        /// The last pass-through property; like the others it accepts null and stores it unchanged.
        /// </summary>
        public System.Nullable<int> IdBodega
        {
            get
            {
                return this.idBodega;
            }
            set
            {
                this.idBodega = value;
            }
        }

        /// <summary>
        /// Empty parameterless constructor, so a new instance holds only the defaults: null for
        /// strings and nullable fields, 0 for ints and decimals, and false for the bools.
        /// </summary>
        public VActivosFijos_NoRef()
        {
        }
    }
}
