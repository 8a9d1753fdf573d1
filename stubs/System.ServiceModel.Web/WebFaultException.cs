// Stand-in for System.ServiceModel.Web's WebFaultException and WebFaultException<T> (.NET Framework 4.0), which
// Mono 6.8's System.ServiceModel.Web does not hold: a method that names them would not even be compiled to run there.
// Compiled into Lansazo.WcfService (whose code throws them), where it takes the place of the framework's types; the
// host turns one into its HTTP status, as the framework's WebHttpBehavior does.
using System.Net;

namespace System.ServiceModel.Web
{
    /// <summary>A fault that answers the REST request with the given HTTP status.</summary>
    internal class WebFaultException : FaultException
    {
        public WebFaultException(HttpStatusCode statusCode)
            : base(statusCode.ToString())
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; }
    }

    /// <summary>A fault that answers the REST request with the given HTTP status and detail.</summary>
    internal class WebFaultException<T> : FaultException<T>
    {
        public WebFaultException(T detail, HttpStatusCode statusCode)
            : base(detail)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; }
    }
}
