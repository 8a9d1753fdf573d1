using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The names under which the Common versions fill RespuestaDocumentos. No [DataContract] here,
    /// so each alias carries [IgnoreDataMember] to keep the wire shape.
    /// </summary>
    public partial class RespuestaDocumentos
    {
        [IgnoreDataMember] public int Codigo { get => ErrorCode; set => ErrorCode = value; }
        [IgnoreDataMember] public int cantidad { get => ErrorCode; set => ErrorCode = value; }
        [IgnoreDataMember] public string TraceDoc { get => ErrorMessage; set => ErrorMessage = value; }
        [IgnoreDataMember] public string message { get => ErrorMessage; set => ErrorMessage = value; }
        [IgnoreDataMember] public bool Validado { get => Success; set => Success = value; }
        [IgnoreDataMember] public bool code { get => Success; set => Success = value; }
        [IgnoreDataMember] public string url { get => Url; set => Url = value; }
    }
}
