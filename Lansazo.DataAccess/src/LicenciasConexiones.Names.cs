namespace Lansazo.DataAccess
{
    /// <summary>
    /// The names under which Common reads a connection's session token, and under which LansazoServiceRest's
    /// request check reads the connection that a request's Authorization header names.
    /// </summary>
    public partial class LicenciasConexiones
    {
        public string SecurityToken { get => Token; set => Token = value; }
        public string CadenaConexion { get => Token; set => Token = value; }
    }
}
