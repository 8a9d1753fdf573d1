namespace Lansazo.WcfService
{
    /// <summary>
    /// Values of the service that Common.ContabilizacionesCostos.Comisiones reads under this name: the seconds a stored procedure
    /// may run (the service's query timeout, Configuracion.TimeOut) and the id of the current user.
    /// </summary>
    public static class VariablesWCF
    {
        public static int TIMEOUT_SP
        {
            get { return Configuracion.TimeOut; }
        }

        /// <summary>The id of the user the current request names (Common.IdUsuario); 0 when it names none.</summary>
        public static int UserId
        {
            get { return new Common().IdUsuario; }
        }
    }
}
