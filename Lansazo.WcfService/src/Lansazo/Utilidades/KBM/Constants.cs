namespace Lansazo.Utilidades.KBM
{
    /// <summary>
    /// The reply codes and texts of the clients' save (Common.ClientesSaveChanges.cs): a save that wrote nothing, or
    /// whose record changed since the client read it (traceability), and a save that failed. The
    /// codes are the ones the same meaning has in Common's code tables (105 nothing saved, 106
    /// exception).
    /// </summary>
    public static class Constants
    {
        public const int Return_Code_Trazabilidad_RecordModificated = 105;
        public const string Return_Message_Trazabilidad_RecordModificated = "El registro fue modificado por otro usuario o no se guardaron los cambios";
        public const int Return_Code_StrictValidation = 106;
    }
}
