namespace Lansazo.WcfService
{
    // The accessors through which the LansazoServiceRest files (each from its own version) reach
    // their back end. The one back end that holds that logic is Common, so each of them gives a
    // new Common, as the wrappers of LansazoServiceRest.Nomina.CentrosCostos.cs do with "var db = new Common();".
    // Common has no options in its constructor: a flag the callers pass is not used.
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.ProduccionAgrup2.cs, LansazoServiceRest_CierreYAperturaArqueosCaja.cs
        private Common GetDbContext(bool proxy) => new Common();

        // LansazoServiceRest-Medios_Magneticos.cs, LansazoServiceRest.FormasPago.Find.cs, LansazoServiceRest.Clientes.DireccionesCupos.cs
        private Common GetCommon() => new Common();
        private Common GetCommon(bool proxy) => new Common();

        // LansazoServiceRest.Productos.EspecialFormulas.cs
        private Common GetDB(bool proxy) => new Common();

        // LansazoServiceRest.Clientes.Agrup1.cs, LansazoServiceRest.Clientes.Agrup2.cs, LansazoServiceRest.Inventarios.Servicios.cs
        private Common BD_Selected() => new Common();

        // LansazoServiceRest.EncabezadosSaveChanges.cs
        private Common GetLansazoBd() => new Common();

        // LansazoServiceRest.HistoriaClinica.Odontologia.cs
        private Common GetConnection() => new Common();

        // LansazoServiceRest.InventariosAgrupaciones.cs
        private Common GetContext() => new Common();

        // LansazoServiceRest.Tickets.CodigosImpresoras.cs
        private Common TemporalParaActualizarConexion() => new Common();

        // LansazoServiceRest.InventariosDctos.ClientesZona1.cs
        private Common OpenCnn() => new Common();

        // LansazoServiceRest.MediosMag.CuentasFormato.cs
        private Common dbC() => new Common();

        // LansazoServiceRestEF6G.cs
        private Common Conectar() => new Common();
        private Common Conectar(bool proxy) => new Common();

        // LansazoServiceRest.svc.cs
        private Common GetEntity() => new Common();

        // LansazoServiceRest.ConciliacionTipo.cs, LansazoServiceRest.Conciliacion.ConfigurarCuentas.cs, LansazoServiceRest.ConciliacionContabSaveChanges.cs
        private Common GetCompania() => new Common();

        // LansazoServiceRest.ProspectosBodegasBalanzas.cs (this.ContextoUTB())
        private Common ContextoUTB() => new Common();

        // LansazoServiceRest.Sync.Tablas.cs, LansazoServiceRest.Sync.Parametros.cs, LansazoServiceRest.Sync.Estado.cs
        private Common _selectedDatabase => new Common();

        // LansazoServiceRest.GestionBaseDeDatos.Security.cs
        private Common siigo => new Common();

        // LansazoServiceRest.NomElectronica.Encabezados.cs
        private Common _dataBaseContext => new Common();

        // LansazoServiceRest.Automotores.Mantenimientos.cs
        private Common ConexionV2(bool proxy) => new Common();

        // LansazoServiceRest.ParametrosRecursos.DocRecursosEncabezados.cs
        private Common _ctxRep(bool proxy) => new Common();
    }
}
