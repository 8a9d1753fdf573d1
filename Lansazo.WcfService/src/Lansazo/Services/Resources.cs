namespace Lansazo.Services
{
    /// <summary>The texts the validation of the ticket groupings reads (Common.Tickets.Find, ValidateAgrup1Changes).</summary>
    public static class Resources
    {
        /// <summary>Code 103: the record's code is missing (the same text as Properties.Resources.Codigo).</summary>
        public const string VistaValidacionesErrorRegistroNO = Lansazo.WcfService.Properties.Resources.Codigo;

        /// <summary>Code 104: a record with the same id exists.</summary>
        public const string VistaValidacionesErrorTablaDependiente = "Ya existe un registro con el mismo identificador";
    }
}
