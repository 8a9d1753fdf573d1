/*
 * Holds one record's values as plain get/set properties, each backed by its own private field,
 * with no validation, conversion or side effects. Nothing in the class reads or links one value to
 * another, so callers may set and read them in any order. The class is declared partial, so other
 * declarations of it may add members.
 */
namespace Lansazo.DataAccess
{
    public partial class VPlantillasDet_NoRef
    {
        /// <summary>
        /// The empty constructor leaves every field at its default: the three non-nullable int
        /// properties start at 0 and every other property starts at null.
        /// </summary>
        public VPlantillasDet_NoRef()
        {
        }

        /// <summary>
        /// Being a plain int, an unassigned IdPlantillaDet reads as 0, so a caller cannot tell it
        /// apart from an explicit 0.
        /// </summary>
        private int _IdPlantillaDet;
        public int IdPlantillaDet
        {
            get { return _IdPlantillaDet; }
            set { _IdPlantillaDet = value; }
        }

        /// <summary>
        /// Unlike IdPlantillaDet, this value is nullable, so null and 0 stay distinct.
        /// </summary>
        private int? _IdPlantilla;
        public int? IdPlantilla
        {
            get { return _IdPlantilla; }
            set { _IdPlantilla = value; }
        }

        /// <summary>
        /// String properties store whatever they are given, with no trimming or length check, and
        /// keep null and empty strings distinct.
        /// </summary>
        private string _NomControl;
        public string NomControl
        {
            get { return _NomControl; }
            set { _NomControl = value; }
        }

        /// <summary>
        /// Any int is accepted here, with no range check, and the default is 0.
        /// </summary>
        private int _TipoSeccion;
        public int TipoSeccion
        {
            get { return _TipoSeccion; }
            set { _TipoSeccion = value; }
        }

        /// <summary>
        /// PosSuperior, PosAncho, PosIzquierda and PosAlto are stored independently; setting one
        /// neither sets nor checks the others, and negative values are kept as given.
        /// </summary>
        private int? _PosSuperior;
        public int? PosSuperior
        {
            get { return _PosSuperior; }
            set { _PosSuperior = value; }
        }

        private int? _PosAncho;
        public int? PosAncho
        {
            get { return _PosAncho; }
            set { _PosAncho = value; }
        }

        private int? _PosIzquierda;
        public int? PosIzquierda
        {
            get { return _PosIzquierda; }
            set { _PosIzquierda = value; }
        }

        private int? _PosAlto;
        public int? PosAlto
        {
            get { return _PosAlto; }
            set { _PosAlto = value; }
        }

        private string _FuenteTipo;
        public string FuenteTipo
        {
            get { return _FuenteTipo; }
            set { _FuenteTipo = value; }
        }

        private int? _FuenteTamano;
        public int? FuenteTamano
        {
            get { return _FuenteTamano; }
            set { _FuenteTamano = value; }
        }

        /// <summary>
        /// A bool? has three states, so a null value is neither true nor false; tests such as ==
        /// true treat null as not true.
        /// </summary>
        private bool? _FuenteNegrilla;
        public bool? FuenteNegrilla
        {
            get { return _FuenteNegrilla; }
            set { _FuenteNegrilla = value; }
        }

        /// <summary>
        /// A short? holds -32768 to 32767 or null; assigning an int needs a cast, which in an
        /// unchecked context wraps silently, for example 40000 becomes -25536.
        /// </summary>
        private short? _FuenteAlineacion;
        public short? FuenteAlineacion
        {
            get { return _FuenteAlineacion; }
            set { _FuenteAlineacion = value; }
        }

        private bool? _FuenteSubrayado;
        public bool? FuenteSubrayado
        {
            get { return _FuenteSubrayado; }
            set { _FuenteSubrayado = value; }
        }

        private bool? _FuenteInclinado;
        public bool? FuenteInclinado
        {
            get { return _FuenteInclinado; }
            set { _FuenteInclinado = value; }
        }

        private string _FuenteColor;
        public string FuenteColor
        {
            get { return _FuenteColor; }
            set { _FuenteColor = value; }
        }

        private bool? _EsVisible;
        public bool? EsVisible
        {
            get { return _EsVisible; }
            set { _EsVisible = value; }
        }

        private short? _BordeEstilo;
        public short? BordeEstilo
        {
            get { return _BordeEstilo; }
            set { _BordeEstilo = value; }
        }

        private short? _BordeAncho;
        public short? BordeAncho
        {
            get { return _BordeAncho; }
            set { _BordeAncho = value; }
        }

        private string _Valor;
        public string Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }

        private string _ColorBorde;
        public string ColorBorde
        {
            get { return _ColorBorde; }
            set { _ColorBorde = value; }
        }

        private string _ColorFondo;
        public string ColorFondo
        {
            get { return _ColorFondo; }
            set { _ColorFondo = value; }
        }

        private short? _EstiloFondo;
        public short? EstiloFondo
        {
            get { return _EstiloFondo; }
            set { _EstiloFondo = value; }
        }

        private string _Titulo;
        public string Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; }
        }

        /// <summary>
        /// Like IdPlantillaDet, this is non-nullable and defaults to 0.
        /// </summary>
        private int _IdControl;
        public int IdControl
        {
            get { return _IdControl; }
            set { _IdControl = value; }
        }

        private int? _IdImagen;
        public int? IdImagen
        {
            get { return _IdImagen; }
            set { _IdImagen = value; }
        }

        /// <summary>
        /// The getter returns the stored array reference and the setter keeps the caller's
        /// reference, so element changes made through either side show up in this object.
        /// </summary>
        private byte[] _Recurso;
        public byte[] Recurso
        {
            get { return _Recurso; }
            set { _Recurso = value; }
        }

        private string _InfoAdicional;
        public string InfoAdicional
        {
            get { return _InfoAdicional; }
            set { _InfoAdicional = value; }
        }

        /// <summary>
        /// Any short value, including a negative one, is stored unchanged; nothing here limits it.
        /// </summary>
        private short? _NumDecimales;
        public short? NumDecimales
        {
            get { return _NumDecimales; }
            set { _NumDecimales = value; }
        }

        private int? _Orden;
        public int? Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }

        private string _DireccionUrl;
        public string DireccionUrl
        {
            get { return _DireccionUrl; }
            set { _DireccionUrl = value; }
        }

        private string _Formato;
        public string Formato
        {
            get { return _Formato; }
            set { _Formato = value; }
        }

        private string _Descripcion;
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// The last property follows the same pattern as the rest: a direct read and write of its
        /// private field.
        /// </summary>
        private string _CampoDoc;
        public string CampoDoc
        {
            get { return _CampoDoc; }
            set { _CampoDoc = value; }
        }

    }
}
