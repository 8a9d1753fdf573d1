using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The name under which Common sets and reads a RADIAN reply's message. No [DataContract]
    /// here, so the alias carries [IgnoreDataMember] to keep the wire shape.
    /// </summary>
    public partial class RespuestaRadianUI
    {
        [IgnoreDataMember] public string Mensaje { get => MensajeRespuesta; set => MensajeRespuesta = value; }
    }
}
