using Lansazo.DataAccess;
using Lansazo.DataAccess.ChatGPT;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_InteligenciaArtificial
    {
        [OperationContract]
        ResponseGPTImage GetImageFromChatGpt(string prompt);

        /// <summary>
        /// Same result type as the image request above, so callers handle both providers alike.
        /// </summary>
        [OperationContract]
        ResponseGPTImage GetImageFromVelvilin(string prompt);
    }
}
