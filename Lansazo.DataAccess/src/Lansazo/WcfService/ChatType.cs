using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// One question or answer of a chat conversation, as GetConversacionPreguntasByFecha and
    /// GetConversacionesByIdConversacion list them: the conversation and question it belongs to,
    /// its text and its date, the values that ConversacionSaveChanges takes back.
    /// </summary>
    [DataContract]
    public class ChatType
    {
        [DataMember]
        public int IdChatConversacion { get; set; }

        [DataMember]
        public int IdChatPregunta { get; set; }

        [DataMember]
        public string Mensaje { get; set; }

        [DataMember]
        public string Fecha { get; set; }
    }
}
