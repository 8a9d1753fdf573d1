using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The names under which the Common versions set and read ErrorMessage's code and text.
    /// No [DataContract] here, so each alias carries [IgnoreDataMember] to keep the wire shape.
    /// </summary>
    public partial class ErrorMessage
    {
        [IgnoreDataMember] public int Codigo { get => ErrorCode; set => ErrorCode = value; }
        [IgnoreDataMember] public int Code { get => ErrorCode; set => ErrorCode = value; }
        [IgnoreDataMember] public int Estado { get => ErrorCode; set => ErrorCode = value; }
        [IgnoreDataMember] public int TipoMensaje { get => ErrorCode; set => ErrorCode = value; }
        [IgnoreDataMember] public int errorNumber { get => ErrorCode; set => ErrorCode = value; }
        [IgnoreDataMember] public string Mensaje { get => ErrorDescription; set => ErrorDescription = value; }
        [IgnoreDataMember] public string Message { get => ErrorDescription; set => ErrorDescription = value; }
        [IgnoreDataMember] public string Descripcion { get => ErrorDescription; set => ErrorDescription = value; }
        [IgnoreDataMember] public string Description { get => ErrorDescription; set => ErrorDescription = value; }
        [IgnoreDataMember] public string MessageValidacion { get => ErrorDescription; set => ErrorDescription = value; }
        [IgnoreDataMember] public string errorDescription { get => ErrorDescription; set => ErrorDescription = value; }
    }
}
