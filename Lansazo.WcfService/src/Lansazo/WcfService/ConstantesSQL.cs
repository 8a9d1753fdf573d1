namespace Lansazo.WcfService
{
    /// <summary>Labels that Common.AuditoriaEncabezadosMov puts on the log entries of its queries (Logging.Write).</summary>
    public static class ConstantesSQL
    {
        public static class DatabaseLog
        {
            /// <summary>The layer that asks: the client's screen (presenter).</summary>
            public const string UI_PRESENTER = "UI_PRESENTER";

            /// <summary>The action: listing an audit.</summary>
            public const string AUDITORIA_LISTA = "AUDITORIA_LISTA";
        }
    }
}
