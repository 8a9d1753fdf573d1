using System;
using System.Configuration;
using System.Net;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Threading;
using System.Xml;
using Lansazo.WcfService;

namespace Lansazo.ServiceHost
{
    /// <summary>
    /// The host's part (IIS hosts the service where it is deployed): opens LansazoService (SOAP,
    /// ILansazoService on BasicHttpBinding), LansazoServiceRest (REST/JSON, ILansazoServiceRest on
    /// WebHttpBinding) and its files service (ILansazoFilesService) on the base addresses of App.config,
    /// says where each listens, and runs until stopped.
    /// </summary>
    public static class Program
    {
        static void Main()
        {
            var soap = OpenSoapService(new Uri(ConfigurationManager.AppSettings["LansazoService"]));
            var rest = OpenRestService(new Uri(ConfigurationManager.AppSettings["LansazoServiceRest"]));
            var files = OpenFilesService(new Uri(ConfigurationManager.AppSettings["LansazoFilesService"]));
            foreach (var host in new[] { soap, rest, files })
                Console.WriteLine("Listening on " + host.BaseAddresses[0]);
            Console.WriteLine("Running until stopped.");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Opens the SOAP service (every operation of ILansazoService) at the given base address.</summary>
        public static System.ServiceModel.ServiceHost OpenSoapService(Uri address)
        {
            var soap = new System.ServiceModel.ServiceHost(typeof(LansazoService), address);
            soap.AddServiceEndpoint(typeof(ILansazoService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max }, "");
            soap.Open();
            return soap;
        }

        /// <summary>Opens the REST service (every operation of ILansazoServiceRest, JSON) at the given base address.</summary>
        public static WebServiceHost OpenRestService(Uri address)
        {
            var rest = new WebServiceHost(typeof(LansazoServiceRest), address);
            rest.AddServiceEndpoint(typeof(ILansazoServiceRest), new WebHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max }, "")
                .Behaviors.Add(new WebFaultHttpBehavior());
            rest.Open();
            return rest;
        }

        /// <summary>Opens the files service at the given base address.</summary>
        public static WebServiceHost OpenFilesService(Uri address)
        {
            var files = new WebServiceHost(typeof(LansazoServiceRest), address);
            files.AddServiceEndpoint(typeof(ILansazoFilesService), new WebHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "")
                .Behaviors.Add(new CatchAllWebHttpBehavior());
            files.Open();
            return files;
        }
    }

    /// <summary>
    /// WebHttpBehavior that answers a WebFaultException (the service's own refusals, such as its request check's
    /// 400 BadRequest) with its HTTP status and the status's name as JSON, as the framework's WebHttpBehavior does;
    /// Mono 6.8's answers every fault with 500.
    /// </summary>
    class WebFaultHttpBehavior : WebHttpBehavior
    {
        protected override void AddServerErrorHandlers(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            endpointDispatcher.ChannelDispatcher.ErrorHandlers.Add(new WebFaultErrorHandler());
        }

        class WebFaultErrorHandler : IErrorHandler
        {
            public bool HandleError(Exception error) => error is FaultException;

            public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
            {
                var status = error.GetType().GetProperty("StatusCode")?.GetValue(error) as HttpStatusCode?;
                if (!(error is FaultException) || status == null)
                    return;
                fault = Message.CreateMessage(version, null, status.ToString(), new DataContractJsonSerializer(typeof(string)));
                fault.Properties.Add(WebBodyFormatMessageProperty.Name, new WebBodyFormatMessageProperty(WebContentFormat.Json));
                var response = new HttpResponseMessageProperty { StatusCode = status.Value };
                response.Headers[HttpResponseHeader.ContentType] = "application/json";
                fault.Properties.Add(HttpResponseMessageProperty.Name, response);
            }
        }
    }

    /// <summary>
    /// WebHttpBehavior for Mono 6.8, whose UriTemplate binds a catch-all segment ({*idRecurso}) to the
    /// template's fixed prefix as well ("GetResourceById/12" for "12"): the prefix is taken off again.
    /// </summary>
    class CatchAllWebHttpBehavior : WebFaultHttpBehavior
    {
        protected override IDispatchMessageFormatter GetRequestDispatchFormatter(OperationDescription operation, ServiceEndpoint endpoint)
        {
            var template = operation.Behaviors.Find<WebGetAttribute>().UriTemplate;
            return new Formatter(base.GetRequestDispatchFormatter(operation, endpoint), template.Substring(0, template.IndexOf('{')));
        }

        class Formatter : IDispatchMessageFormatter
        {
            readonly IDispatchMessageFormatter inner;
            readonly string prefix;

            public Formatter(IDispatchMessageFormatter inner, string prefix) { this.inner = inner; this.prefix = prefix; }

            public void DeserializeRequest(Message message, object[] parameters)
            {
                inner.DeserializeRequest(message, parameters);
                if (parameters[0] is string value && value.StartsWith(prefix))
                    parameters[0] = value.Substring(prefix.Length);
            }

            public Message SerializeReply(MessageVersion messageVersion, object[] parameters, object result) => inner.SerializeReply(messageVersion, parameters, result);
        }
    }
}
