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

    }
}
