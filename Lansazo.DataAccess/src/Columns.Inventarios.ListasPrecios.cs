using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns, aliases and small types that Common's files read.

    public partial class Inventarios_Listas
    {
        /// <summary>Common.InventariosListaFind.cs: whether the list is a local one (read with EsActivo and EsPedido).</summary>
        [DataMember] public bool EsLocal { get { return _EsLocal; } set { if (!Equals(_EsLocal, value)) { _EsLocal = value; OnPropertyChanged("EsLocal"); } } } private bool _EsLocal;

        /// <summary>Common.InventariosListaFind.cs: whether the list is used for orders.</summary>
        [DataMember] public bool EsPedido { get { return _EsPedido; } set { if (!Equals(_EsPedido, value)) { _EsPedido = value; OnPropertyChanged("EsPedido"); } } } private bool _EsPedido;

        /// <summary>Common.GetListasPropiedadesAll.cs: whether the list is the default one (null when not set).</summary>
        [DataMember] public bool? Predeterminada { get { return _Predeterminada; } set { if (!Equals(_Predeterminada, value)) { _Predeterminada = value; OnPropertyChanged("Predeterminada"); } } } private bool? _Predeterminada;

        /// <summary>Common.GetListasPropiedadesAll.cs: whether the list is a customer's own list (null when not set).</summary>
        [DataMember] public bool? ListaCliente { get { return _ListaCliente; } set { if (!Equals(_ListaCliente, value)) { _ListaCliente = value; OnPropertyChanged("ListaCliente"); } } } private bool? _ListaCliente;
    }

    public partial class Inventarios_Agrup1
    {
        /// <summary>Common.InventariosAgrup1.cs: the grouping's abbreviation (required on save).</summary>
        [DataMember] public string Abreviatura { get { return _Abreviatura; } set { if (!Equals(_Abreviatura, value)) { _Abreviatura = value; OnPropertyChanged("Abreviatura"); } } } private string _Abreviatura;
    }

    public partial class Inventarios_Agrup2
    {
        /// <summary>Common.InventariosAgrup2.cs: the grouping 1 that this grouping 2 belongs to.</summary>
        [DataMember] public int IdAgrup1 { get { return _IdAgrup1; } set { if (!Equals(_IdAgrup1, value)) { _IdAgrup1 = value; OnPropertyChanged("IdAgrup1"); } } } private int _IdAgrup1;
    }

    public partial class Inventarios_Precios
    {
        /// <summary>Common.GetListasPropiedadesAll.cs: the lowest price the item may be sold at on this list.</summary>
        [DataMember] public decimal? PrecioMinimo { get { return _PrecioMinimo; } set { if (!Equals(_PrecioMinimo, value)) { _PrecioMinimo = value; OnPropertyChanged("PrecioMinimo"); } } } private decimal? _PrecioMinimo;

        /// <summary>Common.GetListasPropiedadesAll.cs: the price suggested for the item on this list.</summary>
        [DataMember] public decimal? PrecioSugerido { get { return _PrecioSugerido; } set { if (!Equals(_PrecioSugerido, value)) { _PrecioSugerido = value; OnPropertyChanged("PrecioSugerido"); } } } private decimal? _PrecioSugerido;
    }

    public partial class Inventarios_Precios_Personalizados
    {
        /// <summary>Common.GetListasPropiedadesAll.cs: a branch's or customer group's own price is the minimum price it takes the place of.</summary>
        [NotMapped] public decimal PrecioMinimo { get { return Precio; } set { Precio = value; } }
    }

    public partial class Clientes_Agrup1
    {
        /// <summary>Common.GetListasPropiedadesAll.cs: the discount percentage of the customer group (0 to 100).</summary>
        [DataMember] public decimal? PorDescuento { get { return _PorDescuento; } set { if (!Equals(_PorDescuento, value)) { _PorDescuento = value; OnPropertyChanged("PorDescuento"); } } } private decimal? _PorDescuento;
    }

    public partial class Inventarios
    {
        /// <summary>Common.ClientesAgrup3.Servicios.cs: the record is a system record (checked on the stored row before a delete or create).</summary>
        [DataMember] public bool LansazoAgi { get { return _LansazoAgi; } set { if (!Equals(_LansazoAgi, value)) { _LansazoAgi = value; OnPropertyChanged("LansazoAgi"); } } } private bool _LansazoAgi;

        /// <summary>Common.ClientesAgrup3.Servicios.cs: the record is a system record (checked on the incoming record before an update).</summary>
        [DataMember] public bool LansazoRec { get { return _LansazoRec; } set { if (!Equals(_LansazoRec, value)) { _LansazoRec = value; OnPropertyChanged("LansazoRec"); } } } private bool _LansazoRec;

        /// <summary>Common.ClientesAgrup3.Servicios.cs: the inventory account of a service (required on save).</summary>
        [DataMember] public string CuentaInventario { get { return _CuentaInventario; } set { if (!Equals(_CuentaInventario, value)) { _CuentaInventario = value; OnPropertyChanged("CuentaInventario"); } } } private string _CuentaInventario;

        /// <summary>Common.ClientesAgrup3.Servicios.cs: the tracked state of the record.</summary>
        public EntityStateLocal CustomRecordState() => ChangeTracker.State;
    }

    public partial class Encabezados
    {
        /// <summary>Common.EncabezadosContFind.Validate.cs: the line of business of the document (10 needs NumeroE).</summary>
        [DataMember] public int? IdNegocio { get { return _IdNegocio; } set { if (!Equals(_IdNegocio, value)) { _IdNegocio = value; OnPropertyChanged("IdNegocio"); } } } private int? _IdNegocio;

        /// <summary>Common.EncabezadosContFind.Validate.cs: the upper number of the document's range (required for line of business 10).</summary>
        [DataMember] public decimal? NumeroE { get { return _NumeroE; } set { if (!Equals(_NumeroE, value)) { _NumeroE = value; OnPropertyChanged("NumeroE"); } } } private decimal? _NumeroE;

        /// <summary>Common.EncabezadosContFind.Validate.cs: the accounting key of the document.</summary>
        [DataMember] public string IdClaveCont { get { return _IdClaveCont; } set { if (!Equals(_IdClaveCont, value)) { _IdClaveCont = value; OnPropertyChanged("IdClaveCont"); } } } private string _IdClaveCont;

        /// <summary>Common.EncabezadosContFind.Validate.cs: the numbering (consecutive) the document takes its number from.</summary>
        [DataMember] public int IdConsecutivo { get { return _IdConsecutivo; } set { if (!Equals(_IdConsecutivo, value)) { _IdConsecutivo = value; OnPropertyChanged("IdConsecutivo"); } } } private int _IdConsecutivo;
    }

    public partial class Ciudades
    {
        /// <summary>Common.CiudadesSaveChanges.cs: the user who inserted the city (null for the cities the system brings).</summary>
        [DataMember] public string InsertedBy { get { return _InsertedBy; } set { if (!Equals(_InsertedBy, value)) { _InsertedBy = value; OnPropertyChanged("InsertedBy"); } } } private string _InsertedBy;

        /// <summary>Common.CiudadesSaveChanges.cs: the user who last updated the city (null when no user has).</summary>
        [DataMember] public string UpdatedBy { get { return _UpdatedBy; } set { if (!Equals(_UpdatedBy, value)) { _UpdatedBy = value; OnPropertyChanged("UpdatedBy"); } } } private string _UpdatedBy;
    }

    public partial class ModificacionUI_V2
    {
        /// <summary>Common.PrefijosSaveChanges.MonedaTRM.cs: whether the result reports a failure (a non-zero code).</summary>
        public bool pvrError { get => ErrorCode != 0; set => ErrorCode = value ? 1 : 0; }

        /// <summary>Common.ClientesAgrup1.cs: the codes a save replies with.</summary>
        public static class Resultados
        {
            /// <summary>The save failed (the code the saves give when an exception stops them).</summary>
            public const int ErrorGrave = 106;
        }
    }

    public partial class EntidadBaseUI
    {
        /// <summary>Common.CuentasFillsCombos.cs: the text a pick list filters the item by (the code as text).</summary>
        [DataMember]
        public string FilterEx { get; set; }

        /// <summary>Common.CuentasFillsCombos.cs: whether the item passes the pick list's filter.</summary>
        [DataMember]
        public bool FilterValueEx { get; set; }

        /// <summary>
        /// Common.Encabezados.Administracion.cs: the outcome of an operation, true when it succeeded, else the error that
        /// GetErrorRetornoDescripcionServicio builds from the procedure's code, message and description;
        /// Common.PH.InquilinosPropietarios.cs puts the message of a failed save here.
        /// </summary>
        [DataMember]
        public object Value { get; set; }
    }

    /// <summary>The replies that Common.EmpresasActividadesEcon.cs gives when a save of a record is refused or writes nothing.</summary>
    public static class Atrapa
    {
        /// <summary>Put before the names of the fields that the user may not change.</summary>
        public const string NoEsUusario = "El usuario no puede modificar los campos: ";

        /// <summary>The reply when a save writes no row (the same text as Common.NoSeHanRealizadoCambios).</summary>
        public const string NoGrabo = "No se han realizado cambios";
    }
}
