namespace Lansazo.DataAccess
{
    /// <summary>The name under which Common reads a connection's session token.</summary>
    public partial class LicenciasConexiones
    {
        public string SecurityToken { get => Token; set => Token = value; }
    }
}
