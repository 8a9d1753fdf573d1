using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends call a member that nothing tells (or no file holds the back end and none tells what it does); the WcfService csproj names it on the Remove line of the back end or of the wrapper.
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
