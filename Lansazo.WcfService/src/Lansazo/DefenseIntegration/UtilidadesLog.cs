namespace Lansazo.DefenseIntegration
{
    // LansazoServiceRest_ActivosConta.cs: Lansazo.DefenseIntegration.UtilidadesLog.Error(texto), its catch
    // blocks' log entry, joined to the service's log facility.
    internal static class UtilidadesLog
    {
        internal static void Error(string mensaje) => global::Log.Error(mensaje);
    }
}
