namespace Lansazo.DataAccess
{
    /// <summary>The names under which Common fills ReenEmailFactElectResponse.</summary>
    public partial class ReenEmailFactElectResponse
    {
        public bool Success { get => success; set => success = value; }
        public string Message { get => message; set => message = value; }
    }
}
