using System;
using System.Xml.Serialization;


namespace Lansazo.DataAccess
{
    /// <summary>
    /// Flat data holder for one voucher line. It carries the line's own columns plus values copied
    /// in from the header, company, customer, vehicle, bank contact and tax-withholding totals. It
    /// has no logic. Every property reads and writes its backing field unchanged, with no checks
    /// and no conversion. XmlSerializer needs a public parameterless constructor, and the class
    /// gets it implicitly because no other constructor is declared. Adding a constructor with
    /// parameters would need an explicit parameterless one as well.
    /// </summary>
    public partial class VEncabezadosCont_Det_NoRef
    {
        /// <summary>
        /// Se declaran las variables.
        /// </summary>
        private int _IdEncab;
        /// <summary>
        /// Reference-type fields start as null. XmlSerializer writes no element for a string
        /// property that is null, so a reader of the XML cannot tell a null string from one that
        /// was never set.
        /// </summary>
        private string _IdPrefijo;
        /// <summary>
        /// Non-nullable value fields such as this one start at zero. They are always written to
        /// XML, so a missing value and a real zero look the same.
        /// </summary>
        private int _NumDocumento;
        /// <summary>
        /// A null DateTime? does not drop the element. XmlSerializer writes it as an empty element
        /// marked xsi:nil="true", and it reads that back as null. A value is written in xs:dateTime
        /// form.
        /// </summary>
        private DateTime? _Fecha;
        private string _Nota;
        private string _NomFormaPago;
        private string _NomDocumento;
        private string _EmpresaNombre;
        private string _NombresCliente1;
        private string _NombresCliente2;
        private string _Direccion;
        private string _NomMoneda;
        private DateTime? _Vence;
        private string _NumPlaca;
        private string _NumChasis;
        private string _IdAutomotor;
        private string _Identificacion;
        private string _EmpresaNit;
        private string _Telefonos;
        private string _NomPc;
        private string _NumDocumentoExt;
        private string _NomCiudad;
        private string _NumMotor;
        /// <summary>
        /// Mileage is int?, unlike the int document number. Null here means no mileage is known and
        /// is written as xsi:nil, not as zero.
        /// </summary>
        private int? _Kilometraje;
        private string _Modelo;
        private string _Color;
        private string _NomMarca;
        private string _EmpresaTelefono;
        private string _EmpresaDireccion;
        private string _EmpresaCorreoElect;
        private string _NIT;
        private string _TelefonoContacto;
        private string _NombresContacto;
        private string _EmailContacto;
        private string _CargoContacto;
        /// <summary>
        /// The exchange rate is a non-nullable decimal. It reads 0 when no rate was loaded, so code
        /// that divides by it or multiplies with it must allow for zero.
        /// </summary>
        private decimal _ValorTRM;
        private string _NombreVend;
        private string _NomEstado;
        private string _CelularCli;
        private string _EmailCli;
        /// <summary>
        /// These identifiers are non-nullable ints. A value of 0 is what an unset row gives, so it
        /// should not be read as a real key without checking.
        /// </summary>
        private int _IdEncabCont;
        /// <summary>
        /// Debit and credit are separate non-nullable amounts. An unset side reads 0 and is always
        /// written to XML. Decimal values are written in invariant form, with a point as the
        /// separator whatever the current culture.
        /// </summary>
        private decimal _Debito;
        private decimal _Credito;
        /// <summary>
        /// Nullable keys like this one stay null when the line has no cost centre. They are written
        /// as xsi:nil, and a consumer must check HasValue before using Value.
        /// </summary>
        private int? _IdCentroCostoCont;
        private string _DocReferencia;
        private string _NotaCont;
        /// <summary>
        /// The withholding base and percentage are both decimal?. Either one may be null on its
        /// own, so a derived amount needs both checked. For example, a base of 1000 and a
        /// percentage of 2.5 give 25 if the percentage is stored as a percent. Nothing in this
        /// class fixes whether it is stored as a percent or as a fraction.
        /// </summary>
        private decimal? _RetencionBase;
        private decimal? _RetencionPorc;
        private string _DescripcionAbonaDoc;
        private string _DescripcionAbonaCheque;
        /// <summary>
        /// Separate from _Vence. This is the due date stored on the voucher line, while _Vence
        /// holds the due date copied from another table.
        /// </summary>
        private DateTime? _VenceCont;
        private int? _IdAbonaDoc;
        /// <summary>
        /// The withholding sums are decimal?. Null means no total was supplied, which is different
        /// from a total of 0. Adding them with the + operator gives null if any one of them is
        /// null.
        /// </summary>
        private decimal? _SumReteFuente;
        private decimal? _SumReteFuenteCree;
        private decimal? _SumReteIca;
        private decimal? _SumReteIvaRSC;
        private int _IdCliente;
        private decimal? _SumReteIva;
        private int _IdCuenta;
        /// <summary>
        /// Bool flags start false and are always serialized. A flag that was never loaded cannot be
        /// told apart from one that is really false.
        /// </summary>
        private bool _EsDeducible;
        private int _IdDocumento;
        private int? _IdInventario;
        private int? _IdEmpleado;
        private int? _IdClienteBanco;
        private int? _IdEncabContAgrup;
        private int? _IdInmueble;
        private DateTime? _PeriodoIni;
        /// <summary>
        /// Forty untyped text slots. The class gives them no meaning and no format. Each one
        /// follows the null-string rule above, so an unset slot leaves no element in the XML.
        /// </summary>
        private string _Especial_01;
        private string _Especial_02;
        private string _Especial_03;
        private string _Especial_04;
        private string _Especial_05;
        private string _Especial_06;
        private string _Especial_07;
        private string _Especial_08;
        private string _Especial_09;
        private string _Especial_10;
        private string _Especial_11;
        private string _Especial_12;
        private string _Especial_13;
        private string _Especial_14;
        private string _Especial_15;
        private string _Especial_16;
        private string _Especial_17;
        private string _Especial_18;
        private string _Especial_19;
        private string _Especial_20;
        private string _Especial_21;
        private string _Especial_22;
        private string _Especial_23;
        private string _Especial_24;
        private string _Especial_25;
        private string _Especial_26;
        private string _Especial_27;
        private string _Especial_28;
        private string _Especial_29;
        private string _Especial_30;
        private string _Especial_31;
        private string _Especial_32;
        private string _Especial_33;
        private string _Especial_34;
        private string _Especial_35;
        private string _Especial_36;
        private string _Especial_37;
        private string _Especial_38;
        private string _Especial_39;
        private string _Especial_40;
        /// <summary>
        /// Blocked and voided states are plain flags. Nothing in this class stops other values from
        /// being changed while they are true.
        /// </summary>
        private bool _EsBloqueado;
        private bool _EsAnulado;
        /// <summary>
        /// The C and D variants are kept as separate nullable totals. Each one may be null
        /// independently of the other.
        /// </summary>
        private decimal? _SumAutoReteCreeC;
        private decimal? _SumAutoReteCreeD;
        private string _Cuenta;
        private string _NombresClienteCont;
        private bool _EsIFRS;
        private bool _EsNotGAAP;
        private string _CruceDoc;
        private string _CodDocumento;
        private string _EmpresaDV;
        /// <summary>
        /// Nullable, like the other withholding amounts. Null is written as xsi:nil rather than
        /// being left out.
        /// </summary>
        private decimal? _RetFuenteReal;

        //Permite devolver y establecer el valor de la columna IdEncab de la tabla encabezadosCont_det
        [XmlElement(ElementName = "IdEncab")]
        public int IdEncab
        {
            get
            {
                return _IdEncab;
            }
            set
            {
                _IdEncab = value;
            }
        }

        //Permite devolver y establecer el valor de la columna IdPrefijo de la tabla cuentas
        [XmlElement(ElementName = "IdPrefijo")]
        public string IdPrefijo
        {
            get
            {
                return _IdPrefijo;
            }
            set
            {
                _IdPrefijo = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NumDocumento de la tabla cuentas
        [XmlElement(ElementName = "NumDocumento")]
        public int NumDocumento
        {
            get
            {
                return _NumDocumento;
            }
            set
            {
                _NumDocumento = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Fecha de la tabla cuentas
        [XmlElement(ElementName = "Fecha")]
        public DateTime? Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                _Fecha = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Nota de la tabla cuentas
        [XmlElement(ElementName = "Nota")]
        public string Nota
        {
            get
            {
                return _Nota;
            }
            set
            {
                _Nota = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NomFormaPago de la tabla formaspago
        [XmlElement(ElementName = "NomFormaPago")]
        public string NomFormaPago
        {
            get
            {
                return _NomFormaPago;
            }
            set
            {
                _NomFormaPago = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NomDocumento de la tabla documentos
        [XmlElement(ElementName = "NomDocumento")]
        public string NomDocumento
        {
            get
            {
                return _NomDocumento;
            }
            set
            {
                _NomDocumento = value;
            }
        }

        //Permite devolver y establecer el valor de la columna EmpresaNombre de la tabla empresa
        [XmlElement(ElementName = "EmpresaNombre")]
        public string EmpresaNombre
        {
            get
            {
                return _EmpresaNombre;
            }
            set
            {
                _EmpresaNombre = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Nombres de la tabla clientes
        [XmlElement(ElementName = "NombresCliente1")]
        public string NombresCliente1
        {
            get
            {
                return _NombresCliente1;
            }
            set
            {
                _NombresCliente1 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Apellidos de la tabla clientes
        [XmlElement(ElementName = "NombresCliente2")]
        public string NombresCliente2
        {
            get
            {
                return _NombresCliente2;
            }
            set
            {
                _NombresCliente2 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Direccion de la tabla clientes
        [XmlElement(ElementName = "Direccion")]
        public string Direccion
        {
            get
            {
                return _Direccion;
            }
            set
            {
                _Direccion = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NomMoneda de la tabla monedas
        [XmlElement(ElementName = "NomMoneda")]
        public string NomMoneda
        {
            get
            {
                return _NomMoneda;
            }
            set
            {
                _NomMoneda = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Vence de la tabla cuentasxcobrar
        [XmlElement(ElementName = "Vence")]
        public DateTime? Vence
        {
            get
            {
                return _Vence;
            }
            set
            {
                _Vence = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NumPlaca de la tabla encabezadosmov
        [XmlElement(ElementName = "NumPlaca")]
        public string NumPlaca
        {
            get
            {
                return _NumPlaca;
            }
            set
            {
                _NumPlaca = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NumChasis de la tabla encabezadosmov
        [XmlElement(ElementName = "NumChasis")]
        public string NumChasis
        {
            get
            {
                return _NumChasis;
            }
            set
            {
                _NumChasis = value;
            }
        }

        //Permite devolver y establecer el valor de la columna IdAutomotor de la tabla encabezadosmov
        [XmlElement(ElementName = "IdAutomotor")]
        public string IdAutomotor
        {
            get
            {
                return _IdAutomotor;
            }
            set
            {
                _IdAutomotor = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Identificacion de la tabla clientes
        [XmlElement(ElementName = "Identificacion")]
        public string Identificacion
        {
            get
            {
                return _Identificacion;
            }
            set
            {
                _Identificacion = value;
            }
        }

        //Permite devolver y establecer el valor de la columna EmpresaNit de la tabla empresa
        [XmlElement(ElementName = "EmpresaNit")]
        public string EmpresaNit
        {
            get
            {
                return _EmpresaNit;
            }
            set
            {
                _EmpresaNit = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Telefonos de la tabla clientes
        [XmlElement(ElementName = "Telefonos")]
        public string Telefonos
        {
            get
            {
                return _Telefonos;
            }
            set
            {
                _Telefonos = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NomPc de la tabla encabezadosmov
        [XmlElement(ElementName = "NomPc")]
        public string NomPc
        {
            get
            {
                return _NomPc;
            }
            set
            {
                _NomPc = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NumDocumentoExt de la tabla cuentas
        [XmlElement(ElementName = "NumDocumentoExt")]
        public string NumDocumentoExt
        {
            get
            {
                return _NumDocumentoExt;
            }
            set
            {
                _NumDocumentoExt = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NomCiudad de la tabla departamentos
        [XmlElement(ElementName = "NomCiudad")]
        public string NomCiudad
        {
            get
            {
                return _NomCiudad;
            }
            set
            {
                _NomCiudad = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NumMotor de la tabla encabezadosmov
        [XmlElement(ElementName = "NumMotor")]
        public string NumMotor
        {
            get
            {
                return _NumMotor;
            }
            set
            {
                _NumMotor = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Kilometraje de la tabla encabezadosmov
        [XmlElement(ElementName = "Kilometraje")]
        public int? Kilometraje
        {
            get
            {
                return _Kilometraje;
            }
            set
            {
                _Kilometraje = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Modelo de la tabla encabezadosmov
        [XmlElement(ElementName = "Modelo")]
        public string Modelo
        {
            get
            {
                return _Modelo;
            }
            set
            {
                _Modelo = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Color de la tabla encabezadosmov
        [XmlElement(ElementName = "Color")]
        public string Color
        {
            get
            {
                return _Color;
            }
            set
            {
                _Color = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NomMarca de la tabla marcas
        [XmlElement(ElementName = "NomMarca")]
        public string NomMarca
        {
            get
            {
                return _NomMarca;
            }
            set
            {
                _NomMarca = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Telefonos de la tabla empresa
        [XmlElement(ElementName = "EmpresaTelefono")]
        public string EmpresaTelefono
        {
            get
            {
                return _EmpresaTelefono;
            }
            set
            {
                _EmpresaTelefono = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Direccion de la tabla empresa
        [XmlElement(ElementName = "EmpresaDireccion")]
        public string EmpresaDireccion
        {
            get
            {
                return _EmpresaDireccion;
            }
            set
            {
                _EmpresaDireccion = value;
            }
        }

        //Permite devolver y establecer el valor de la columna CorreoElect de la tabla empresa
        [XmlElement(ElementName = "EmpresaCorreoElect")]
        public string EmpresaCorreoElect
        {
            get
            {
                return _EmpresaCorreoElect;
            }
            set
            {
                _EmpresaCorreoElect = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NIT de la tabla bancos
        [XmlElement(ElementName = "NIT")]
        public string NIT
        {
            get
            {
                return _NIT;
            }
            set
            {
                _NIT = value;
            }
        }

        //Permite devolver y establecer el valor de la columna TelefonoContacto de la tabla bancos
        [XmlElement(ElementName = "TelefonoContacto")]
        public string TelefonoContacto
        {
            get
            {
                return _TelefonoContacto;
            }
            set
            {
                _TelefonoContacto = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NombresContacto de la tabla bancos
        [XmlElement(ElementName = "NombresContacto")]
        public string NombresContacto
        {
            get
            {
                return _NombresContacto;
            }
            set
            {
                _NombresContacto = value;
            }
        }

        //Permite devolver y establecer el valor de la columna EmailContacto de la tabla bancos
        [XmlElement(ElementName = "EmailContacto")]
        public string EmailContacto
        {
            get
            {
                return _EmailContacto;
            }
            set
            {
                _EmailContacto = value;
            }
        }

        //Permite devolver y establecer el valor de la columna CargoContacto de la tabla bancos
        [XmlElement(ElementName = "CargoContacto")]
        public string CargoContacto
        {
            get
            {
                return _CargoContacto;
            }
            set
            {
                _CargoContacto = value;
            }
        }

        //Permite devolver y establecer el valor de la columna ValorTRM de la tabla trm
        [XmlElement(ElementName = "ValorTRM")]
        public decimal ValorTRM
        {
            get
            {
                return _ValorTRM;
            }
            set
            {
                _ValorTRM = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NombreVend de la tabla vendedores
        [XmlElement(ElementName = "NombreVend")]
        public string NombreVend
        {
            get
            {
                return _NombreVend;
            }
            set
            {
                _NombreVend = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NomEstado de la tabla estados
        [XmlElement(ElementName = "NomEstado")]
        public string NomEstado
        {
            get
            {
                return _NomEstado;
            }
            set
            {
                _NomEstado = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Celular de la tabla clientes
        [XmlElement(ElementName = "CelularCli")]
        public string CelularCli
        {
            get
            {
                return _CelularCli;
            }
            set
            {
                _CelularCli = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Email de la tabla clientes
        [XmlElement(ElementName = "EmailCli")]
        public string EmailCli
        {
            get
            {
                return _EmailCli;
            }
            set
            {
                _EmailCli = value;
            }
        }

        //Permite devolver y establecer el valor de la columna IdEncabCont de la tabla encabezadosCont_det
        [XmlElement(ElementName = "IdEncabCont")]
        public int IdEncabCont
        {
            get
            {
                return _IdEncabCont;
            }
            set
            {
                _IdEncabCont = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Debito de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Debito")]
        public decimal Debito
        {
            get
            {
                return _Debito;
            }
            set
            {
                _Debito = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Credito de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Credito")]
        public decimal Credito
        {
            get
            {
                return _Credito;
            }
            set
            {
                _Credito = value;
            }
        }

        //Permite devolver y establecer el valor de la columna IdCentroCosto de la tabla encabezadosCont_det
        [XmlElement(ElementName = "IdCentroCostoCont")]
        public int? IdCentroCostoCont
        {
            get
            {
                return _IdCentroCostoCont;
            }
            set
            {
                _IdCentroCostoCont = value;
            }
        }

        //Permite devolver y establecer el valor de la columna DocReferencia de la tabla encabezadosCont_det
        [XmlElement(ElementName = "DocReferencia")]
        public string DocReferencia
        {
            get
            {
                return _DocReferencia;
            }
            set
            {
                _DocReferencia = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Nota de la tabla encabezadosCont_det
        [XmlElement(ElementName = "NotaCont")]
        public string NotaCont
        {
            get
            {
                return _NotaCont;
            }
            set
            {
                _NotaCont = value;
            }
        }

        //Permite devolver y establecer el valor de la columna RetencionBase de la tabla encabezadosCont_det
        [XmlElement(ElementName = "RetencionBase")]
        public decimal? RetencionBase
        {
            get
            {
                return _RetencionBase;
            }
            set
            {
                _RetencionBase = value;
            }
        }

        //Permite devolver y establecer el valor de la columna RetencionPorc de la tabla encabezadosCont_det
        [XmlElement(ElementName = "RetencionPorc")]
        public decimal? RetencionPorc
        {
            get
            {
                return _RetencionPorc;
            }
            set
            {
                _RetencionPorc = value;
            }
        }

        //Permite devolver y establecer el valor de la columna DescripcionAbonaDoc de la tabla encabezadosCont_det
        [XmlElement(ElementName = "DescripcionAbonaDoc")]
        public string DescripcionAbonaDoc
        {
            get
            {
                return _DescripcionAbonaDoc;
            }
            set
            {
                _DescripcionAbonaDoc = value;
            }
        }

        //Permite devolver y establecer el valor de la columna DescripcionAbonaCheque de la tabla encabezadosCont_det
        [XmlElement(ElementName = "DescripcionAbonaCheque")]
        public string DescripcionAbonaCheque
        {
            get
            {
                return _DescripcionAbonaCheque;
            }
            set
            {
                _DescripcionAbonaCheque = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Vence de la tabla encabezadosCont_det
        [XmlElement(ElementName = "VenceCont")]
        public DateTime? VenceCont
        {
            get
            {
                return _VenceCont;
            }
            set
            {
                _VenceCont = value;
            }
        }

        //Permite devolver y establecer el valor de la columna IdAbonaDoc de la tabla encabezadosCont_det
        [XmlElement(ElementName = "IdAbonaDoc")]
        public int? IdAbonaDoc
        {
            get
            {
                return _IdAbonaDoc;
            }
            set
            {
                _IdAbonaDoc = value;
            }
        }

        //Permite devolver y establecer el valor de la columna SumReteFuente de la tabla encabezadosCont_det
        [XmlElement(ElementName = "SumReteFuente")]
        public decimal? SumReteFuente
        {
            get
            {
                return _SumReteFuente;
            }
            set
            {
                _SumReteFuente = value;
            }
        }

        //Permite devolver y establecer el valor de la columna SumReteFuenteCree de la tabla encabezadosCont_det
        [XmlElement(ElementName = "SumReteFuenteCree")]
        public decimal? SumReteFuenteCree
        {
            get
            {
                return _SumReteFuenteCree;
            }
            set
            {
                _SumReteFuenteCree = value;
            }
        }

        //Permite devolver y establecer el valor de la columna SumReteIca de la tabla encabezadosCont_det
        [XmlElement(ElementName = "SumReteIca")]
        public decimal? SumReteIca
        {
            get
            {
                return _SumReteIca;
            }
            set
            {
                _SumReteIca = value;
            }
        }

        //Permite devolver y establecer el valor de la columna SumReteIvaRSC de la tabla encabezadosCont_det
        [XmlElement(ElementName = "SumReteIvaRSC")]
        public decimal? SumReteIvaRSC
        {
            get
            {
                return _SumReteIvaRSC;
            }
            set
            {
                _SumReteIvaRSC = value;
            }
        }

        //Permite devolver y establecer el valor de la columna IdCliente de la tabla encabezadosCont_det
        [XmlElement(ElementName = "IdCliente")]
        public int IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                _IdCliente = value;
            }
        }

        //Permite devolver y establecer el valor de la columna SumReteIva de la tabla encabezadosCont_det
        [XmlElement(ElementName = "SumReteIva")]
        public decimal? SumReteIva
        {
            get
            {
                return _SumReteIva;
            }
            set
            {
                _SumReteIva = value;
            }
        }

        //Permite devolver y establecer el valor de la columna IdCuenta de la tabla encabezadosCont_det
        [XmlElement(ElementName = "IdCuenta")]
        public int IdCuenta
        {
            get
            {
                return _IdCuenta;
            }
            set
            {
                _IdCuenta = value;
            }
        }

        //Permite devolver y establecer el valor de la columna EsDeducible de la tabla encabezadosCont_det
        [XmlElement(ElementName = "EsDeducible")]
        public bool EsDeducible
        {
            get
            {
                return _EsDeducible;
            }
            set
            {
                _EsDeducible = value;
            }
        }

        //Permite devolver y establecer el valor de la columna idDocumento de la tabla encabezadosCont_det
        [XmlElement(ElementName = "IdDocumento")]
        public int IdDocumento
        {
            get
            {
                return _IdDocumento;
            }
            set
            {
                _IdDocumento = value;
            }
        }

        //Permite devolver y establecer el valor de la columna IdInventario de la tabla encabezadosCont_det
        [XmlElement(ElementName = "IdInventario")]
        public int? IdInventario
        {
            get
            {
                return _IdInventario;
            }
            set
            {
                _IdInventario = value;
            }
        }

        //Permite devolver y establecer el valor de la columna IdEmpleado de la tabla encabezadosCont_det
        [XmlElement(ElementName = "IdEmpleado")]
        public int? IdEmpleado
        {
            get
            {
                return _IdEmpleado;
            }
            set
            {
                _IdEmpleado = value;
            }
        }

        //Permite devolver y establecer el valor de la columna idClienteBanco de la tabla encabezadosCont_det
        [XmlElement(ElementName = "IdClienteBanco")]
        public int? IdClienteBanco
        {
            get
            {
                return _IdClienteBanco;
            }
            set
            {
                _IdClienteBanco = value;
            }
        }

        //Permite devolver y establecer el valor de la columna IdEncabContAgrup de la tabla encabezadosCont_det
        [XmlElement(ElementName = "IdEncabContAgrup")]
        public int? IdEncabContAgrup
        {
            get
            {
                return _IdEncabContAgrup;
            }
            set
            {
                _IdEncabContAgrup = value;
            }
        }

        //Permite devolver y establecer el valor de la columna IdInmueble de la tabla encabezadosCont_det
        [XmlElement(ElementName = "IdInmueble")]
        public int? IdInmueble
        {
            get
            {
                return _IdInmueble;
            }
            set
            {
                _IdInmueble = value;
            }
        }

        //Permite devolver y establecer el valor de la columna PeriodoIni de la tabla encabezadosCont_det
        [XmlElement(ElementName = "PeriodoIni")]
        public DateTime? PeriodoIni
        {
            get
            {
                return _PeriodoIni;
            }
            set
            {
                _PeriodoIni = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_01 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_01")]
        public string Especial_01
        {
            get
            {
                return _Especial_01;
            }
            set
            {
                _Especial_01 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_02 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_02")]
        public string Especial_02
        {
            get
            {
                return _Especial_02;
            }
            set
            {
                _Especial_02 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_03 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_03")]
        public string Especial_03
        {
            get
            {
                return _Especial_03;
            }
            set
            {
                _Especial_03 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_04 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_04")]
        public string Especial_04
        {
            get
            {
                return _Especial_04;
            }
            set
            {
                _Especial_04 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_05 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_05")]
        public string Especial_05
        {
            get
            {
                return _Especial_05;
            }
            set
            {
                _Especial_05 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_06 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_06")]
        public string Especial_06
        {
            get
            {
                return _Especial_06;
            }
            set
            {
                _Especial_06 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_07 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_07")]
        public string Especial_07
        {
            get
            {
                return _Especial_07;
            }
            set
            {
                _Especial_07 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_08 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_08")]
        public string Especial_08
        {
            get
            {
                return _Especial_08;
            }
            set
            {
                _Especial_08 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_09 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_09")]
        public string Especial_09
        {
            get
            {
                return _Especial_09;
            }
            set
            {
                _Especial_09 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_10 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_10")]
        public string Especial_10
        {
            get
            {
                return _Especial_10;
            }
            set
            {
                _Especial_10 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_11 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_11")]
        public string Especial_11
        {
            get
            {
                return _Especial_11;
            }
            set
            {
                _Especial_11 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_12 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_12")]
        public string Especial_12
        {
            get
            {
                return _Especial_12;
            }
            set
            {
                _Especial_12 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_13 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_13")]
        public string Especial_13
        {
            get
            {
                return _Especial_13;
            }
            set
            {
                _Especial_13 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_14 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_14")]
        public string Especial_14
        {
            get
            {
                return _Especial_14;
            }
            set
            {
                _Especial_14 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_15 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_15")]
        public string Especial_15
        {
            get
            {
                return _Especial_15;
            }
            set
            {
                _Especial_15 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_16 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_16")]
        public string Especial_16
        {
            get
            {
                return _Especial_16;
            }
            set
            {
                _Especial_16 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_17 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_17")]
        public string Especial_17
        {
            get
            {
                return _Especial_17;
            }
            set
            {
                _Especial_17 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_18 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_18")]
        public string Especial_18
        {
            get
            {
                return _Especial_18;
            }
            set
            {
                _Especial_18 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_19 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_19")]
        public string Especial_19
        {
            get
            {
                return _Especial_19;
            }
            set
            {
                _Especial_19 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_20 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_20")]
        public string Especial_20
        {
            get
            {
                return _Especial_20;
            }
            set
            {
                _Especial_20 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_21 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_21")]
        public string Especial_21
        {
            get
            {
                return _Especial_21;
            }
            set
            {
                _Especial_21 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_22 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_22")]
        public string Especial_22
        {
            get
            {
                return _Especial_22;
            }
            set
            {
                _Especial_22 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_23 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_23")]
        public string Especial_23
        {
            get
            {
                return _Especial_23;
            }
            set
            {
                _Especial_23 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_24 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_24")]
        public string Especial_24
        {
            get
            {
                return _Especial_24;
            }
            set
            {
                _Especial_24 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_25 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_25")]
        public string Especial_25
        {
            get
            {
                return _Especial_25;
            }
            set
            {
                _Especial_25 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_26 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_26")]
        public string Especial_26
        {
            get
            {
                return _Especial_26;
            }
            set
            {
                _Especial_26 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_27 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_27")]
        public string Especial_27
        {
            get
            {
                return _Especial_27;
            }
            set
            {
                _Especial_27 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_28 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_28")]
        public string Especial_28
        {
            get
            {
                return _Especial_28;
            }
            set
            {
                _Especial_28 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_29 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_29")]
        public string Especial_29
        {
            get
            {
                return _Especial_29;
            }
            set
            {
                _Especial_29 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_30 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_30")]
        public string Especial_30
        {
            get
            {
                return _Especial_30;
            }
            set
            {
                _Especial_30 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_31 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_31")]
        public string Especial_31
        {
            get
            {
                return _Especial_31;
            }
            set
            {
                _Especial_31 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_32 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_32")]
        public string Especial_32
        {
            get
            {
                return _Especial_32;
            }
            set
            {
                _Especial_32 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_33 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_33")]
        public string Especial_33
        {
            get
            {
                return _Especial_33;
            }
            set
            {
                _Especial_33 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_34 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_34")]
        public string Especial_34
        {
            get
            {
                return _Especial_34;
            }
            set
            {
                _Especial_34 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_35 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_35")]
        public string Especial_35
        {
            get
            {
                return _Especial_35;
            }
            set
            {
                _Especial_35 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_36 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_36")]
        public string Especial_36
        {
            get
            {
                return _Especial_36;
            }
            set
            {
                _Especial_36 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_37 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_37")]
        public string Especial_37
        {
            get
            {
                return _Especial_37;
            }
            set
            {
                _Especial_37 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_38 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_38")]
        public string Especial_38
        {
            get
            {
                return _Especial_38;
            }
            set
            {
                _Especial_38 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_39 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_39")]
        public string Especial_39
        {
            get
            {
                return _Especial_39;
            }
            set
            {
                _Especial_39 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Especial_40 de la tabla encabezadosCont_det
        [XmlElement(ElementName = "Especial_40")]
        public string Especial_40
        {
            get
            {
                return _Especial_40;
            }
            set
            {
                _Especial_40 = value;
            }
        }

        //Permite devolver y establecer el valor de la columna EsBloqueado de la tabla encabezadosCont_det
        [XmlElement(ElementName = "EsBloqueado")]
        public bool EsBloqueado
        {
            get
            {
                return _EsBloqueado;
            }
            set
            {
                _EsBloqueado = value;
            }
        }

        //Permite devolver y establecer el valor de la columna EsAnulado de la tabla encabezadosCont_det
        [XmlElement(ElementName = "EsAnulado")]
        public bool EsAnulado
        {
            get
            {
                return _EsAnulado;
            }
            set
            {
                _EsAnulado = value;
            }
        }

        //Permite devolver y establecer el valor de la columna SumAutoReteCreeC de la tabla encabezadosCont_det
        [XmlElement(ElementName = "SumAutoReteCreeC")]
        public decimal? SumAutoReteCreeC
        {
            get
            {
                return _SumAutoReteCreeC;
            }
            set
            {
                _SumAutoReteCreeC = value;
            }
        }

        //Permite devolver y establecer el valor de la columna SumAutoReteCreeD de la tabla encabezadosCont_det
        [XmlElement(ElementName = "SumAutoReteCreeD")]
        public decimal? SumAutoReteCreeD
        {
            get
            {
                return _SumAutoReteCreeD;
            }
            set
            {
                _SumAutoReteCreeD = value;
            }
        }

        //Permite devolver y establecer el valor de la columna Cuenta de la tabla cuentasxpagar
        [XmlElement(ElementName = "Cuenta")]
        public string Cuenta
        {
            get
            {
                return _Cuenta;
            }
            set
            {
                _Cuenta = value;
            }
        }

        //Permite devolver y establecer el valor de la columna NombresCliente del cliente de la cuenta por cobrar
        [XmlElement(ElementName = "NombresClienteCont")]
        public string NombresClienteCont
        {
            get
            {
                return _NombresClienteCont;
            }
            set
            {
                _NombresClienteCont = value;
            }
        }

        //Permite obtener o establecer la propiedad de la columna EsIFRS de la tabla encabezadosCont_det
        [XmlElement(ElementName = "EsIFRS")]
        public bool EsIFRS
        {
            get
            {
                return _EsIFRS;
            }
            set
            {
                _EsIFRS = value;
            }
        }

        //Permite obtener o establecer la propiedad de la columna EsNotGAAP de la tabla encabezadosCont_det
        [XmlElement(ElementName = "EsNotGAAP")]
        public bool EsNotGAAP
        {
            get
            {
                return _EsNotGAAP;
            }
            set
            {
                _EsNotGAAP = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la propiedad de la columna CruceDoc de la tabla entityEnc
        /// </summary>
        [XmlElement(ElementName = "CruceDoc")]
        public string CruceDoc
        {
            get
            {
                return _CruceDoc;
            }
            set
            {
                _CruceDoc = value;
            }
        }

        //Permite obtener o establecer la propiedad de la columna CodDocumento de la tabla documentos
        [XmlElement(ElementName = "CodDocumento")]
        public string CodDocumento
        {
            get
            {
                return _CodDocumento;
            }
            set
            {
                _CodDocumento = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el valor de la columna DVNit de la tabla Empresa.
        /// </summary>
        [XmlElement(ElementName = "EmpresaDV")]
        public string EmpresaDV
        {
            get
            {
                return _EmpresaDV;
            }
            set
            {
                _EmpresaDV = value;
            }
        }

        //Permite obtener o establecer la propiedad de la columna RetFuenteReal de la tabla encabezadosCont_det
        [XmlElement(ElementName = "RetFuenteReal")]
        public decimal? RetFuenteReal
        {
            get
            {
                return _RetFuenteReal;
            }
            set
            {
                _RetFuenteReal = value;
            }
        }
    }
}
