using Lansazo.DataAccess.ChatGPT;
using System.ServiceModel;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_InteligenciaArtificial that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public ResponseGPTImage GetImageFromChatGpt(string prompt)
        {
            try
            {
                return new Common().GetImageFromChatGpt(prompt);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetImageFromChatGpt", exc.StackTrace), exc.Message);
            }
        }

        public ResponseGPTImage GetImageFromVelvilin(string prompt)
        {
            try
            {
                return new Common().GetImageFromVelvilin(prompt);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetImageFromVelvilin", exc.StackTrace), exc.Message);
            }
        }
    }
}
