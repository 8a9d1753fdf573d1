using System;

namespace Lansazo.WcfService
{
    // The error-reporting helpers that the LansazoServiceRest files call unqualified (each file
    // from its own version under its own name), joined to the one logging facility of the
    // project, Lansazo.General.LansazoLog (through the global Log class).
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.InventariosAgrupaciones.cs, LansazoServiceRest.NomElectronica.DetallesRadian.cs
        private static void LogError(Exception ex) => Log.Error(ex);

        // LansazoServiceRest.Clientes.DireccionesCupos.cs
        private static void GetLogException(Exception ex) => Log.Error(ex);

        // LansazoServiceRest.NominaClasifSaveChanges.cs
        private static void ErrorHandling(Exception ex) => Log.Error(ex);

        // LansazoServiceRest-Medios_Magneticos.cs
        private static void WriteLog(string mensaje) => Log.Write(mensaje);

        // LansazoServiceRest.cs
        private static void MostrarMensajeExcepcion(string mensaje) => Log.Write(mensaje);

        // LansazoServiceRest_Nomina.cs
        private static void LogFatal(Exception ex) => Log.Fatal(Lansazo.General.LansazoLog.DescribeException(ex));

        // LansazoServiceRest.HistoriaClinica.Odontologia.cs
        private static void EscribirLog(string mensaje) => Log.Write(mensaje);

        // LansazoServiceRest.Sync.Tablas.cs, LansazoServiceRest.Sync.Parametros.cs, LansazoServiceRest.Sync.Estado.cs: the prefix
        // of their log entries (BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ...)).
        private const string ErrorGeneralApp = "Error general de la aplicación (LansazoServiceRest)";
    }
}

namespace Lansazo.WcfService
{
    using System;

    // The exception helpers that the LansazoServiceRest files call on an exception under the names
    // of their versions, joined to the logging facility (Lansazo.General.LansazoLog, Log).
    internal static class LansazoServiceRestExceptionExtensions
    {
        // LansazoServiceRest.Empresas.FeEspecialLotes.cs: the messages and the stack of the exception, for the log entry.
        internal static string ParaMensaje(this Exception ex) => Lansazo.General.LansazoLog.ChainMessages(ex);
        internal static string ParaPila(this Exception ex) => ex.StackTrace;

        // LansazoServiceRest.Generales.MayorYBalances.cs
        internal static string GetMessage(this Exception ex) => Log.GetMessage(ex);

        // LansazoServiceRest.Tickets.CodigosImpresoras.cs
        internal static string Format(this Exception ex) => Lansazo.General.LansazoLog.DescribeException(ex);

        // LansazoServiceRest.MediosMag_AgrupacionesSaveChanges.cs: the exception goes to the log.
        internal static void DepurarException(this Exception ex) => Log.Error(ex);

        // LansazoServiceRestpartialHistoriaClinica.cs, LansazoServiceRestpartialempresasresolucionesfacturacion.cs
        internal static void WriteLog(this Exception ex) => Log.Error(ex);
    }
}
