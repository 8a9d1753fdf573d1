using Lansazo.General;

// Names of the logging facility (LansazoLog) that the Common parts call.

/// <summary>Common.SucursalesSaveChanges.cs: ApplicationLog.OutputLog.Error.</summary>
public class ApplicationLog : LansazoLog
{
    public static readonly ApplicationLog OutputLog = new ApplicationLog();

    public void Error(string message) => WriteEntry("ERROR", message);
}
