using Lansazo.DataAccess;
using Lansazo.DataAccess.ChatGPT;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Part of the shared ILansazoService contract; each operation takes a plain text prompt.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_InteligenciaArtificial
    {

        [OperationContract]
        ResponseGPTChat GetAnswerFromChatGpt(string prompt);

        [OperationContract]
        ResponseGPTImage GetImageFromChatGpt(string prompt);

        /// <summary>
        /// Same result type as the image request above, so callers handle both providers alike.
        /// </summary>
        [OperationContract]
        ResponseGPTImage GetImageFromVelvilin(string prompt);

    }
}
