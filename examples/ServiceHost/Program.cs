using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Threading;
using Lansazo.WcfService;

namespace Lansazo.ServiceHost
{
    /// <summary>
    /// The host's part (IIS hosts the service where it is deployed): opens the files service of
    /// LansazoServiceRest (ILansazoFilesService, WebHttpBinding) on the base address of App.config,
    /// says where it listens, and runs until stopped. LansazoService (SOAP) and LansazoServiceRest's
    /// own contract join it once they implement every operation of ILansazoService and ILansazoServiceRest.
    /// </summary>
    public static class Program
    {
        static void Main()
        {
            var files = OpenFilesService(new Uri(ConfigurationManager.AppSettings["LansazoFilesService"]));
            Console.WriteLine("Listening on " + files.BaseAddresses[0]);
            Console.WriteLine("Running until stopped.");
            Thread.Sleep(Timeout.Infinite);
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
    /// WebHttpBehavior for Mono 6.8, whose UriTemplate binds a catch-all segment ({*idRecurso}) to the
    /// template's fixed prefix as well ("GetResourceById/12" for "12"): the prefix is taken off again.
    /// </summary>
    class CatchAllWebHttpBehavior : WebHttpBehavior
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
