/*
 * Defines a WCF web contract with two HTTP GET operations, each returning a raw stream for a
 * resource found by an identifier taken from the request path.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    [ServiceContract]
    public interface ILansazoFilesService
    {
        /// <summary>
        /// The wildcard template segment binds the rest of the path, slashes included, to the
        /// parameter, and Bare style returns the stream unwrapped.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "GetResourceById/{*idRecurso}", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Xml, BodyStyle = WebMessageBodyStyle.Bare)]
        System.IO.Stream GetResourceById(string idRecurso);

        [OperationContract]
        [WebGet(UriTemplate = "GetResourceByIdInventario/{*idInventario}", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Xml, BodyStyle = WebMessageBodyStyle.Bare)]
        System.IO.Stream GetResourceByIdInventario(string idInventario);
    }
}
