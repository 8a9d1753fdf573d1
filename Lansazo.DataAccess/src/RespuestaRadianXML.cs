/*
 * Part of a response type carrying a success flag, a message and a decoded XML string.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public partial class RespuestaRadianXML
    {
        [DataMember]
        public bool Exito { get; set; }
        [DataMember]
        public string Mensaje { get; set; }
        [DataMember]
        public string XmlDecodificado { get; set; }
    }
}
