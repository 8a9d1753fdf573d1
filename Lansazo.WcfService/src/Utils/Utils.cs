using System;
using Lansazo.DataAccess;
using Lansazo.General;

/// <summary>
/// The helpers that Common's and the REST files call as Utils.X (Common.Inventarios.UnidadesTipos.cs, Common.BackUpLocal.CursosProgramacion.cs,
/// LansazoServiceRest.NominaEncabezados.cs, LansazoServiceRest_UsuariosTareas.cs), beside Utils.FuncionesCadenas:
/// the replies of a save and the reports of failures, which go to the one log (LansazoLog).
/// </summary>
public static partial class Utils
{
    /// <summary>A save's reply when nothing went wrong: code 0, no message.</summary>
    public static ModificacionUI_V2 NuevaConfirmacionOk()
    {
        return new ModificacionUI_V2(0, string.Empty);
    }

    /// <summary>A save's reply that reports a failure with its code and message.</summary>
    public static ModificacionUI_V2 NuevaConfirmacionError(int codigo, string mensaje)
    {
        return new ModificacionUI_V2(codigo, mensaje);
    }

    public static bool isNullEmptyOrWhiteSpace(string texto)
    {
        return string.IsNullOrWhiteSpace(texto);
    }

    /// <summary>
    /// Writes an entry of the given kind ("Error") with its title and text to the service's log
    /// file (LansazoTextWriterOutput.log).
    /// </summary>
    public static void GuardarArchivoPlano(string tipo, string texto, string titulo)
    {
        LansazoLog.WriteEntry(tipo, LansazoLog.JoinParts(titulo, texto));
    }

    /// <summary>The exception in full: each message of its chain and the stack trace.</summary>
    public static string ErrorCompleto(Exception e)
    {
        return LansazoLog.DescribeException(e);
    }

    /// <summary>Writes an error entry to the service's log (Common.BackUpLocal.CursosProgramacion.cs).</summary>
    public static void Log(string mensaje)
    {
        LansazoLog.EscribirError(mensaje);
    }

    /// <summary>Writes an error entry to the service's log (LansazoServiceRest.NominaEncabezados.cs).</summary>
    public static void LogError(string mensaje)
    {
        LansazoLog.EscribirError(mensaje);
    }

    /// <summary>
    /// The report of a caught exception (LansazoServiceRest_UsuariosTareas.cs): a service shows
    /// nothing, so its title, message and text go to the log as one error entry.
    /// </summary>
    public static void ShowStringErrorConvertException(string mensaje, string titulo, string texto)
    {
        LansazoLog.EscribirError(LansazoLog.JoinParts(titulo, mensaje, texto));
    }
}
