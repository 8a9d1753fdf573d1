using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the ILansazoService contract name, so its operation names must stay unique across
    /// all interfaces.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Chat
    {
        /// <summary>
        /// Fecha is sent as a string, so client and server must agree on its date format.
        /// </summary>
        [OperationContract]
        List<ChatType> GetConversacionPreguntasByFecha(string Fecha, bool Todos);

        [OperationContract]
        List<ChatType> GetConversacionesByIdConversacion(string Fecha, int IdChatConversacion);

        [OperationContract]
        string ConversacionSaveChanges(string Mensaje, int IdChatPregunta);

        /// <summary>
        /// Returns a string rather than a bool, so callers must read the text of the reply.
        /// </summary>
        [OperationContract]
        string ValidateUsuario(string Usuario, string Serial);
    }
}
