using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The name under which Common reads the comma-separated projection ids. No [DataContract]
    /// here, so the alias carries [IgnoreDataMember] to keep the wire shape.
    /// </summary>
    public partial class ProyeccionesPendientesUI
    {
        [IgnoreDataMember] public string IdProy { get => IdProyecciones; set => IdProyecciones = value; }
    }
}
