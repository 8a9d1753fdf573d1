using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Lansazo.DataAccess;
using Lansazo.Disenador;
using Lansazo.WcfService;

namespace Lansazo.Disenador.Example
{
    /// <summary>
    /// Opens the document template designer on a client of the service at the address in App.config; with
    /// "certificado", the employment certificate's preview. With "ejemplo", the templates (and the contract
    /// of the certificate) come from ServicioDeEjemplo, which answers those operations with a sample and
    /// passes every other one to the service; the form is given the sample template's name and picks it.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            var direccion = new EndpointAddress(ConfigurationManager.AppSettings["LansazoService"]);
            var fabrica = new ChannelFactory<ILansazoService>(new BasicHttpBinding(), direccion);
            ILansazoService servicio = fabrica.CreateChannel();
            bool certificado = args.Contains("certificado");
            var parametros = new Dictionary<int, string>();
            if (args.Contains("ejemplo"))
            {
                servicio = (ILansazoService)new ServicioDeEjemplo(servicio).GetTransparentProxy();
                // DescriptionsById[1]: the template the calling program asks for by name.
                parametros[1] = certificado ? ServicioDeEjemplo.Certificado : ServicioDeEjemplo.Factura;
            }

            Application.EnableVisualStyles();
            ReportPreviewDocs forma;
            if (certificado)
                forma = new ReportPreviewCertif(new List<int> { ServicioDeEjemplo.Contrato }, 0, parametros, new LicenceInfoUI(), "N2", servicio);
            else
            {
                forma = new ReportPreviewDocs(0, parametros, new LicenceInfoUI(), "N2", null);
                forma.Context = servicio;
            }
            Application.Run(forma);
        }
    }
}
