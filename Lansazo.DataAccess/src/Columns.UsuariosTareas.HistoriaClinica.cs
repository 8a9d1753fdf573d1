using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Members that Common's files read on DataAccess classes: other names of existing
    // columns ([NotMapped] aliases), and the columns and fields of the version those files were
    // written against.

    /// <summary>Common.PH.InquilinosPropietarios, Common.Conciliacion.Tipos, Common.Citas.EstadosClientes, Common.HistoriaClinica.GetSaveChanges and .Odontologia: the fields those versions of the results use.</summary>
    public partial class EntidadBaseUI
    {
        public EntidadBaseUI()
        {
        }

        /// <summary>
        /// A combo entry for a clinical history (Common.HistoriaClinica.GetSaveChanges, HistoriaClinicaFillCombos): the
        /// history's key and the patient's names.
        /// </summary>
        public EntidadBaseUI(VHistoriaClinica_Datos d)
        {
            Codigo = d.IdHistoriaClinica;
            Descripcion = ((d.NombresTercero ?? "") + " " + (d.ApellidosTercero ?? "")).Trim();
        }

        /// <summary>Common.Conciliacion.Tipos: the amount a save gives back.</summary>
        [DataMember]
        public decimal? Valor { get; set; }

        /// <summary>Common.Citas.EstadosClientes: the key of the record as text.</summary>
        [DataMember]
        public string GUID { get; set; }

        /// <summary>Common.Citas.EstadosClientes: true when the entry was changed.</summary>
        [DataMember]
        public bool Modificado { get; set; }

        /// <summary>Common.HistoriaClinica.GetSaveChanges: the name of the identification type.</summary>
        [DataMember]
        public string NombreTipoIdent { get; set; }

        /// <summary>Common.HistoriaClinica.Odontologia: the answer flag of the clinical-history saves.</summary>
        [DataMember]
        public bool Respuesta { get; set; }

        /// <summary>Common.HistoriaClinica.Odontologia: the text of the incident (the failed save's message).</summary>
        [DataMember]
        public string Incidencia { get; set; }
    }

    /// <summary>Common.EncabezadosMesas: the table's location.</summary>
    public partial class Encabezados_Mesas
    {
        [DataMember]
        public string Ubicacion { get { return _Ubicacion; } set { if (!Equals(_Ubicacion, value)) { _Ubicacion = value; OnPropertyChanged("Ubicacion"); } } }
        private string _Ubicacion;
    }

    /// <summary>Common.Conciliacion.Tipos: the account's balance before this movement.</summary>
    public partial class ConciliacionBanc_MovContable
    {
        [DataMember]
        public Nullable<decimal> SaldoAntesDeEsteMovimiento { get { return _SaldoAntesDeEsteMovimiento; } set { if (!Equals(_SaldoAntesDeEsteMovimiento, value)) { _SaldoAntesDeEsteMovimiento = value; OnPropertyChanged("SaldoAntesDeEsteMovimiento"); } } }
        private Nullable<decimal> _SaldoAntesDeEsteMovimiento;
    }

    /// <summary>Common.HistoriaClinica.EvolucionCitas: the diagnosis code of the row.</summary>
    public partial class GetClienteHistDiag_Result
    {
        [DataMember]
        public string CodDiagnostico { get; set; }
    }

    /// <summary>Common.HistoriaClinica.Odontologia: the record's key.</summary>
    public partial class Clientes_Historia_Clinica_Diagnostico
    {
        [NotMapped] public int Id { get { return IdHistDiagnostico; } set { IdHistDiagnostico = value; } }
    }

    /// <summary>Common.HistoriaClinica.Odontologia: the record's key.</summary>
    public partial class Clientes_Historia_Clinica_Odontologia
    {
        [NotMapped] public int Id { get { return IdHistoriaClinicaOdontologica; } set { IdHistoriaClinicaOdontologica = value; } }
    }

    /// <summary>Common.HistoriaClinica.Odontologia: the record's key, and the tooth's state (the zones marked on it, its one data column).</summary>
    public partial class Clientes_Historia_Clinica_Odontologia_DienteDet
    {
        [NotMapped] public int Id { get { return IdDienteDet; } set { IdDienteDet = value; } }

        [NotMapped] public string Estado { get { return Zona; } set { Zona = value; } }
    }

    /// <summary>Common.HistoriaClinica.Odontologia: the record's key.</summary>
    public partial class Clientes_Historia_Clinica_Odontologia_Periodontograma
    {
        [NotMapped] public int Id { get { return IdPeriodontograma; } set { IdPeriodontograma = value; } }
    }

    /// <summary>Common.ConciliacionComodines.UsuariosTareas: the task's id that the user's copy and the role's task share.</summary>
    public partial class TareasUsuario_Result
    {
        [DataMember]
        public int Idunico { get; set; }
    }

    /// <summary>Common.UsuariosTareas and Common.PermisosAlertas.CalendariosImpuestos: the columns of the task in the versions that hold approvals and alerts.</summary>
    public partial class Usuarios_Tareas
    {
        /// <summary>Common.UsuariosTareas: the approval type of the task, copied to the role copies.</summary>
        [DataMember]
        public Nullable<short> TipoAprobacion { get { return _TipoAprobacion; } set { if (!Equals(_TipoAprobacion, value)) { _TipoAprobacion = value; OnPropertyChanged("TipoAprobacion"); } } }
        private Nullable<short> _TipoAprobacion;

        /// <summary>Common.UsuariosTareas: the role the task is for.</summary>
        [DataMember]
        public Nullable<int> IdRol { get { return _IdRol; } set { if (!Equals(_IdRol, value)) { _IdRol = value; OnPropertyChanged("IdRol"); } } }
        private Nullable<int> _IdRol;

        /// <summary>Common.UsuariosTareas: when the reminder is next due.</summary>
        [DataMember]
        public Nullable<DateTime> AlertaMaxActiva { get { return _AlertaMaxActiva; } set { if (!Equals(_AlertaMaxActiva, value)) { _AlertaMaxActiva = value; OnPropertyChanged("AlertaMaxActiva"); } } }
        private Nullable<DateTime> _AlertaMaxActiva;

        /// <summary>Common.UsuariosTareas: when the reminder is next due, as the minutes reminder reads it.</summary>
        [DataMember]
        public Nullable<DateTime> AlertaMaxMinutos { get { return _AlertaMaxMinutos; } set { if (!Equals(_AlertaMaxMinutos, value)) { _AlertaMaxMinutos = value; OnPropertyChanged("AlertaMaxMinutos"); } } }
        private Nullable<DateTime> _AlertaMaxMinutos;

        /// <summary>Common.UsuariosTareas: the organization the task belongs to.</summary>
        [DataMember]
        public string ObjOrganization { get { return _ObjOrganization; } set { if (!Equals(_ObjOrganization, value)) { _ObjOrganization = value; OnPropertyChanged("ObjOrganization"); } } }
        private string _ObjOrganization;

        /// <summary>Common.PermisosAlertas.CalendariosImpuestos: the alert permission that made the task.</summary>
        [DataMember]
        public Nullable<int> IdPermAlerta { get { return _IdPermAlerta; } set { if (!Equals(_IdPermAlerta, value)) { _IdPermAlerta = value; OnPropertyChanged("IdPermAlerta"); } } }
        private Nullable<int> _IdPermAlerta;

        /// <summary>Common.PermisosAlertas.CalendariosImpuestos: the kind of alert (2: tax calendar).</summary>
        [DataMember]
        public Nullable<short> AlertaTipo { get { return _AlertaTipo; } set { if (!Equals(_AlertaTipo, value)) { _AlertaTipo = value; OnPropertyChanged("AlertaTipo"); } } }
        private Nullable<short> _AlertaTipo;

        /// <summary>Common.PermisosAlertas.CalendariosImpuestos: true while the task is enabled.</summary>
        [DataMember]
        public Nullable<bool> Habilitado { get { return _Habilitado; } set { if (!Equals(_Habilitado, value)) { _Habilitado = value; OnPropertyChanged("Habilitado"); } } }
        private Nullable<bool> _Habilitado;

        /// <summary>Common.PermisosAlertas.CalendariosImpuestos: the date of the task.</summary>
        [DataMember]
        public Nullable<DateTime> Fecha { get { return _Fecha; } set { if (!Equals(_Fecha, value)) { _Fecha = value; OnPropertyChanged("Fecha"); } } }
        private Nullable<DateTime> _Fecha;

        /// <summary>Common.PermisosAlertas.CalendariosImpuestos: the date the task is due by invoicing.</summary>
        [DataMember]
        public Nullable<DateTime> FechaPorFacturacion { get { return _FechaPorFacturacion; } set { if (!Equals(_FechaPorFacturacion, value)) { _FechaPorFacturacion = value; OnPropertyChanged("FechaPorFacturacion"); } } }
        private Nullable<DateTime> _FechaPorFacturacion;

        /// <summary>Common.PermisosAlertas.CalendariosImpuestos: the kept copy of the task's date.</summary>
        [DataMember]
        public Nullable<DateTime> FechaCopy { get { return _FechaCopy; } set { if (!Equals(_FechaCopy, value)) { _FechaCopy = value; OnPropertyChanged("FechaCopy"); } } }
        private Nullable<DateTime> _FechaCopy;

        /// <summary>Common.PermisosAlertas.CalendariosImpuestos: how the task was assigned.</summary>
        [DataMember]
        public Nullable<short> TipAsig { get { return _TipAsig; } set { if (!Equals(_TipAsig, value)) { _TipAsig = value; OnPropertyChanged("TipAsig"); } } }
        private Nullable<short> _TipAsig;
    }

    /// <summary>Common.PermisosAlertas.CalendariosImpuestos: the company the tax-calendar entry is for.</summary>
    public partial class Calendario_Impuestos
    {
        /// <summary>The company of the entry.</summary>
        [DataMember]
        public Nullable<int> IdEmpresa { get { return _IdEmpresa; } set { if (!Equals(_IdEmpresa, value)) { _IdEmpresa = value; OnPropertyChanged("IdEmpresa"); } } }
        private Nullable<int> _IdEmpresa;
    }

    /// <summary>Common.PermisosAlertas.CalendariosImpuestos: the user of the alert permission under the name Usuarios_Tareas uses for it (IdUs).</summary>
    public partial class GetPermisosAlertas_Result
    {
        public Nullable<int> IdUs { get { return IdUsuario; } set { IdUsuario = value; } }
    }

    /// <summary>Common.ActivosFijos.Proyecciones: the pending projection's accounting line.</summary>
    public partial class ProyeccionesPendientesUI
    {
        [IgnoreDataMember] public Encabezados_Cont proyeccion { get => MovCont; set => MovCont = value; }
    }

    /// <summary>Common.ActivosFijos.Proyecciones: the fixed asset (an inventory item) of the accounting line, and its header.</summary>
    public partial class Encabezados_Cont
    {
        [NotMapped] public Nullable<int> IdActivo { get { return IdInventario; } set { IdInventario = value; } }

        [NotMapped] public int IdEncabContabilidad { get { return IdEncab; } set { IdEncab = value; } }
    }

    /// <summary>Common.ActivosFijos.Proyecciones: the movement's key, its accounting line and its fixed asset (an inventory item).</summary>
    public partial class Inventarios_ActivosFijos_MovContable
    {
        [NotMapped] public int Id { get { return IdMovCont; } set { IdMovCont = value; } }

        [NotMapped] public Nullable<int> IdEncab { get { return IdEncabCont; } set { IdEncabCont = value; } }

        [NotMapped] public Nullable<int> IdActivo { get { return IdInventario; } set { IdInventario = value; } }
    }

    /// <summary>Common.TicketsSaveChanges: the columns of the ticket in the version where a ticket is a printed product (PLU code, sector, price, validity).</summary>
    public partial class Tickets
    {
        /// <summary>The ticket's description.</summary>
        [DataMember]
        public string NomTicket { get { return _NomTicket; } set { if (!Equals(_NomTicket, value)) { _NomTicket = value; OnPropertyChanged("NomTicket"); } } }
        private string _NomTicket;

        /// <summary>The manufacturing sector.</summary>
        [DataMember]
        public Nullable<int> IdSector { get { return _IdSector; } set { if (!Equals(_IdSector, value)) { _IdSector = value; OnPropertyChanged("IdSector"); } } }
        private Nullable<int> _IdSector;

        /// <summary>The price.</summary>
        [DataMember]
        public Nullable<decimal> PrecioUnitario { get { return _PrecioUnitario; } set { if (!Equals(_PrecioUnitario, value)) { _PrecioUnitario = value; OnPropertyChanged("PrecioUnitario"); } } }
        private Nullable<decimal> _PrecioUnitario;

        /// <summary>Hours the design stays valid.</summary>
        [DataMember]
        public Nullable<int> ValidezDisenio { get { return _ValidezDisenio; } set { if (!Equals(_ValidezDisenio, value)) { _ValidezDisenio = value; OnPropertyChanged("ValidezDisenio"); } } }
        private Nullable<int> _ValidezDisenio;

        /// <summary>Hours the print stays valid.</summary>
        [DataMember]
        public Nullable<int> ValidezImpresion { get { return _ValidezImpresion; } set { if (!Equals(_ValidezImpresion, value)) { _ValidezImpresion = value; OnPropertyChanged("ValidezImpresion"); } } }
        private Nullable<int> _ValidezImpresion;

        /// <summary>Start of the ticket's validity.</summary>
        [DataMember]
        public Nullable<DateTime> FechaInicio { get { return _FechaInicio; } set { if (!Equals(_FechaInicio, value)) { _FechaInicio = value; OnPropertyChanged("FechaInicio"); } } }
        private Nullable<DateTime> _FechaInicio;

        /// <summary>End of the ticket's validity.</summary>
        [DataMember]
        public Nullable<DateTime> FechaFin { get { return _FechaFin; } set { if (!Equals(_FechaFin, value)) { _FechaFin = value; OnPropertyChanged("FechaFin"); } } }
        private Nullable<DateTime> _FechaFin;
    }

    /// <summary>Common.PH.GenerarInmuebleInqi: the columns of the movement line in the version that bills a property's rent as accounting lines.</summary>
    public partial class Encabezados_Mov
    {
        /// <summary>The price list of the line.</summary>
        [DataMember]
        public Nullable<int> IdLista { get { return _IdLista; } set { if (!Equals(_IdLista, value)) { _IdLista = value; OnPropertyChanged("IdLista"); } } }
        private Nullable<int> _IdLista;

        /// <summary>The kind of movement.</summary>
        [DataMember]
        public Nullable<int> IdTipoMov { get { return _IdTipoMov; } set { if (!Equals(_IdTipoMov, value)) { _IdTipoMov = value; OnPropertyChanged("IdTipoMov"); } } }
        private Nullable<int> _IdTipoMov;

        /// <summary>The income account code of the line.</summary>
        [DataMember]
        public Nullable<int> IdCuenta { get { return _IdCuenta; } set { if (!Equals(_IdCuenta, value)) { _IdCuenta = value; OnPropertyChanged("IdCuenta"); } } }
        private Nullable<int> _IdCuenta;

        /// <summary>The accounting account of the line.</summary>
        [DataMember]
        public Nullable<int> CodigoContable { get { return _CodigoContable; } set { if (!Equals(_CodigoContable, value)) { _CodigoContable = value; OnPropertyChanged("CodigoContable"); } } }
        private Nullable<int> _CodigoContable;

        /// <summary>The auxiliary of the line.</summary>
        [DataMember]
        public Nullable<int> IdAuxiliar { get { return _IdAuxiliar; } set { if (!Equals(_IdAuxiliar, value)) { _IdAuxiliar = value; OnPropertyChanged("IdAuxiliar"); } } }
        private Nullable<int> _IdAuxiliar;

        /// <summary>The document prefix of the line.</summary>
        [DataMember]
        public Nullable<int> IdPrefijo { get { return _IdPrefijo; } set { if (!Equals(_IdPrefijo, value)) { _IdPrefijo = value; OnPropertyChanged("IdPrefijo"); } } }
        private Nullable<int> _IdPrefijo;

        /// <summary>True while the line is active.</summary>
        [DataMember]
        public Nullable<bool> Activo { get { return _Activo; } set { if (!Equals(_Activo, value)) { _Activo = value; OnPropertyChanged("Activo"); } } }
        private Nullable<bool> _Activo;

        /// <summary>The date the line relates to (the billed period).</summary>
        [DataMember]
        public Nullable<DateTime> FechaRelacionada { get { return _FechaRelacionada; } set { if (!Equals(_FechaRelacionada, value)) { _FechaRelacionada = value; OnPropertyChanged("FechaRelacionada"); } } }
        private Nullable<DateTime> _FechaRelacionada;
    }

    /// <summary>Common.PH.GenerarInmuebleInqi: the property's accounting accounts, and whether it bills assistance (Asit) as a second line.</summary>
    public partial class PH_Inmuebles
    {
        /// <summary>The income account of the rent.</summary>
        [DataMember]
        public Nullable<int> CodigoContableIngresos { get { return _CodigoContableIngresos; } set { if (!Equals(_CodigoContableIngresos, value)) { _CodigoContableIngresos = value; OnPropertyChanged("CodigoContableIngresos"); } } }
        private Nullable<int> _CodigoContableIngresos;

        /// <summary>The income account of the assistance line.</summary>
        [DataMember]
        public Nullable<int> CodigoContableIngresosAsit { get { return _CodigoContableIngresosAsit; } set { if (!Equals(_CodigoContableIngresosAsit, value)) { _CodigoContableIngresosAsit = value; OnPropertyChanged("CodigoContableIngresosAsit"); } } }
        private Nullable<int> _CodigoContableIngresosAsit;

        /// <summary>The accounting account of the property.</summary>
        [DataMember]
        public Nullable<int> CuentaContable { get { return _CuentaContable; } set { if (!Equals(_CuentaContable, value)) { _CuentaContable = value; OnPropertyChanged("CuentaContable"); } } }
        private Nullable<int> _CuentaContable;

        /// <summary>True when the property bills the assistance line.</summary>
        [DataMember]
        public bool TieneAsit { get { return _TieneAsit; } set { if (!Equals(_TieneAsit, value)) { _TieneAsit = value; OnPropertyChanged("TieneAsit"); } } }
        private bool _TieneAsit;
    }

    /// <summary>What Common's files ask of an entity as if it were its own member.</summary>
    public static class EntityStateExtensions
    {
        /// <summary>Common.EncabezadosMesas: the entity's tracked state.</summary>
        public static EntityStateLocal GetEntityState(this IObjectWithEstate entity)
        {
            return entity.ChangeTracker.State;
        }
    }
}
