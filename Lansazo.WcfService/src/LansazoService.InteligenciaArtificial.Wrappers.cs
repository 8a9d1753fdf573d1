/*
 * Exposes a chat-style prompt call as a service operation. The prompt goes to a new Common, and
 * any failure is logged and sent back to the client as a typed LansazoException fault.
 */
using Lansazo.DataAccess.ChatGPT;
using System.ServiceModel;
using System;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public ResponseGPTChat GetAnswerFromChatGpt(string prompt)
        {
            try
            {
                return new Common().GetAnswerFromChatGpt(prompt);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault detail holds the message, the full error string, the operation name
                // and the stack trace. The reason the client sees is only exc.Message.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetAnswerFromChatGpt", exc.StackTrace), exc.Message);
            }
        }
    }
}
