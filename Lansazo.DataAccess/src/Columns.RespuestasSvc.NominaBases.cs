using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Members that Common's files (Common.svc.cs, Common.Monedas.cs, CommonConfiguration.cs,
    // Common_CuentasMetodos.cs, Common_F.cs, Common_Nomina_Clasificacion.cs, Common_Produccion.cs,
    // Common.Nomina.BasesValores.cs) read: other names of columns that exist, columns of the version
    // those files come from, and the two replies Common.svc.cs builds.

    /// <summary>
    /// The replies that Common.svc.cs builds as m_success / m_error travel as what they are, a
    /// ModificacionUI_V2; the serializer is told of them here.
    /// </summary>
    [KnownType(typeof(m_success))]
    [KnownType(typeof(m_error))]
    public partial class ModificacionUI_V2
    {
    }

    /// <summary>The reply of a save that passed: code 0, no message (Common.svc.cs).</summary>
    [DataContract]
    public class m_success : ModificacionUI_V2
    {
        public m_success() : base(0, string.Empty) { }
    }

    /// <summary>The reply of a save that failed: its error code and message (Common.svc.cs).</summary>
    [DataContract]
    public class m_error : ModificacionUI_V2
    {
        public m_error(int errorCode, string errorMessage) : base(errorCode, errorMessage) { }
    }

    public partial class Monedas
    {
        /// <summary>Common.Monedas.cs: the currency's cross code (required on save).</summary>
        [DataMember]
        public string CruceCodigo { get { return _cruceCodigo; } set { if (!Equals(_cruceCodigo, value)) { _cruceCodigo = value; OnPropertyChanged("CruceCodigo"); } } }
        private string _cruceCodigo;
    }

    public partial class Usuarios
    {
        /// <summary>CommonConfiguration.cs: the user's first names.</summary>
        [DataMember]
        public string Nombres { get { return _nombres; } set { if (!Equals(_nombres, value)) { _nombres = value; OnPropertyChanged("Nombres"); } } }
        private string _nombres;

        /// <summary>CommonConfiguration.cs: the user's last names.</summary>
        [DataMember]
        public string Apellidos { get { return _apellidos; } set { if (!Equals(_apellidos, value)) { _apellidos = value; OnPropertyChanged("Apellidos"); } } }
        private string _apellidos;

        /// <summary>CommonConfiguration.cs: the user's identity document number.</summary>
        [DataMember]
        public string NroDocumento { get { return _nroDocumento; } set { if (!Equals(_nroDocumento, value)) { _nroDocumento = value; OnPropertyChanged("NroDocumento"); } } }
        private string _nroDocumento;
    }

    public partial class Cuentas
    {
        /// <summary>Common_CuentasMetodos.cs: the account belongs to the system chart.</summary>
        [DataMember]
        public bool Sistema { get { return _sistema; } set { if (!Equals(_sistema, value)) { _sistema = value; OnPropertyChanged("Sistema"); } } }
        private bool _sistema;

        /// <summary>Common_CuentasMetodos.cs: the account is a default one.</summary>
        [DataMember]
        public bool Predeterminada { get { return _predeterminada; } set { if (!Equals(_predeterminada, value)) { _predeterminada = value; OnPropertyChanged("Predeterminada"); } } }
        private bool _predeterminada;

        /// <summary>Common_CuentasMetodos.cs: the system-default flag (null when never set).</summary>
        [DataMember]
        public bool? SistemaPredeterminado { get { return _sistemaPredeterminado; } set { if (!Equals(_sistemaPredeterminado, value)) { _sistemaPredeterminado = value; OnPropertyChanged("SistemaPredeterminado"); } } }
        private bool? _sistemaPredeterminado;
    }

    public partial class MenuPorUsuario
    {
        /// <summary>Common_F.cs: the row's status (1: the menu is assigned to the user).</summary>
        [DataMember]
        public int RegStatus { get { return _regStatus; } set { if (!Equals(_regStatus, value)) { _regStatus = value; OnPropertyChanged("RegStatus"); } } }
        private int _regStatus;

        /// <summary>Common_F.cs: sets EsFavorito.</summary>
        public void SetFavourite(bool favorito) { EsFavorito = favorito; }
    }

    public partial class Nomina_Clasificacion
    {
        /// <summary>Common_Nomina_Clasificacion.cs: the state of the record (its tracker's state).</summary>
        [NotMapped] public EntityStateLocal EstadoRegistro { get { return ChangeTracker.State; } set { ChangeTracker.State = value; } }

        /// <summary>Common_Nomina_Clasificacion.cs: the classification's definition as JSON (required on save).</summary>
        [DataMember]
        public string JSON { get { return _jSON; } set { if (!Equals(_jSON, value)) { _jSON = value; OnPropertyChanged("JSON"); } } }
        private string _jSON;
    }

    public partial class GetDesprendibleNomina_Result
    {
        /// <summary>Common_Nomina_Clasificacion.cs: the contract of the row.</summary>
        [DataMember] public Nullable<int> IdContrato { get; set; }

        /// <summary>Common_Nomina_Clasificacion.cs: the payroll document of the row.</summary>
        [DataMember] public Nullable<int> IdDoctoVenta { get; set; }
    }

    public partial class Encabezados_Cierres_FormasPago
    {
        /// <summary>Common_Produccion.cs: the line's key.</summary>
        [NotMapped] public int IdMov { get { return IdPago; } set { IdPago = value; } }
    }

    public partial class Nomina_Bases_Personalizadas
    {
        /// <summary>Common.Nomina.BasesValores.cs: the base's percentage.</summary>
        [DataMember]
        public Nullable<decimal> Porcentaje { get { return _porcentaje; } set { if (!Equals(_porcentaje, value)) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private Nullable<decimal> _porcentaje;

        /// <summary>Common.Nomina.BasesValores.cs: the base's value.</summary>
        [DataMember]
        public Nullable<decimal> Valor { get { return _valor; } set { if (!Equals(_valor, value)) { _valor = value; OnPropertyChanged("Valor"); } } }
        private Nullable<decimal> _valor;

        /// <summary>Common.Nomina.BasesValores.cs: the base is active.</summary>
        [DataMember]
        public bool EsActivo { get { return _esActivo; } set { if (!Equals(_esActivo, value)) { _esActivo = value; OnPropertyChanged("EsActivo"); } } }
        private bool _esActivo;
    }

    public partial class Nomina_Bases_PorContrato
    {
        /// <summary>Common.Nomina.BasesValores.cs: the base's percentage.</summary>
        [DataMember]
        public Nullable<decimal> Porcentaje { get { return _porcentaje; } set { if (!Equals(_porcentaje, value)) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private Nullable<decimal> _porcentaje;

        /// <summary>Common.Nomina.BasesValores.cs: the base's value.</summary>
        [DataMember]
        public Nullable<decimal> Valor { get { return _valor; } set { if (!Equals(_valor, value)) { _valor = value; OnPropertyChanged("Valor"); } } }
        private Nullable<decimal> _valor;

        /// <summary>Common.Nomina.BasesValores.cs: the base is active.</summary>
        [DataMember]
        public bool EsActivo { get { return _esActivo; } set { if (!Equals(_esActivo, value)) { _esActivo = value; OnPropertyChanged("EsActivo"); } } }
        private bool _esActivo;
    }
}
