namespace Lansazo.DataAccess
{
    /// <summary>
    /// The names under which Common (DescargarNomina and its document check) sets and reads
    /// RespuestaDocumentos' values. Aliases are no [DataMember], so the wire shape stays that of
    /// RespuestaDocumentos.cs.
    /// </summary>
    public partial class RespuestaDocumentos
    {
        public bool code { get => Success; set => Success = value; }
        public string message { get => ErrorMessage; set => ErrorMessage = value; }
        public int cantidad { get => ErrorCode; set => ErrorCode = value; }
        public string url { get => Url; set => Url = value; }
    }
}
