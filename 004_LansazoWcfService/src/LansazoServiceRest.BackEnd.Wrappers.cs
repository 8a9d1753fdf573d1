namespace Lansazo.WcfService
{
    // The accessors through which the LansazoServiceRest files (each from its own version) reach
    // their back end. The one back end that holds that logic is Common, so each of them gives a
    // new Common, as the wrappers of LansazoServiceRest.32.cs do with "var db = new Common();".
    // Common has no options in its constructor: a flag the callers pass is not used.
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.45.cs, LansazoServiceRest_CierreYAperturaArqueosCaja.cs
        private Common GetDbContext(bool proxy) => new Common();

        // LansazoServiceRest-Medios_Magneticos.cs, LansazoServiceRest.13.cs, LansazoServiceRest.6.cs
        private Common GetCommon() => new Common();
        private Common GetCommon(bool proxy) => new Common();

        // LansazoServiceRest.2.svc.cs
        private Common GetDB(bool proxy) => new Common();

        // LansazoServiceRest.Clientes.Agrup1.cs, LansazoServiceRest.Clientes.Agrup2.cs, LansazoServiceRest.Inventarios.Servicios.cs
        private Common BD_Selected() => new Common();

        // LansazoServiceRest.14.cs
        private Common GetLansazoBd() => new Common();

        // LansazoServiceRest.44.cs
        private Common GetConnection() => new Common();

        // LansazoServiceRest.9.cs
        private Common GetContext() => new Common();

        // LansazoServiceRest.8.svc.cs
        private Common TemporalParaActualizarConexion() => new Common();

        // LansazoServiceRest.7.cs
        private Common OpenCnn() => new Common();

        // LansazoServiceRest.6.svc.cs
        private Common dbC() => new Common();

        // LansazoServiceRestEF6G.cs
        private Common Conectar() => new Common();
        private Common Conectar(bool proxy) => new Common();

        // LansazoServiceRest.svc.cs
        private Common GetEntity() => new Common();

        // LansazoServiceRest.2.4.cs, LansazoServiceRest.3.3.cs, LansazoServiceRest.40.cs
        private Common GetCompania() => new Common();

        // LansazoServiceRest.2.cs (this.ContextoUTB())
        private Common ContextoUTB() => new Common();

        // LansazoServiceRest.2.5.cs, LansazoServiceRest.3.4.cs, LansazoServiceRest.47.cs
        private Common _selectedDatabase => new Common();

        // LansazoServiceRest2.cs
        private Common siigo => new Common();

        // LansazoServiceRest.9.svc.cs
        private Common _dataBaseContext => new Common();

        // LansazoServiceRest.25.cs
        private Common ConexionV2(bool proxy) => new Common();

        // LansazoServiceRest.28.cs
        private Common _ctxRep(bool proxy) => new Common();
    }
}
