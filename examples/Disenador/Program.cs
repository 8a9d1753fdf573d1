using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Windows.Forms;
using Lansazo.DataAccess;
using Lansazo.Disenador;
using Lansazo.WcfService;

namespace Lansazo.Disenador.Example
{
    /// <summary>Opens the document template designer on a client of the service at the address in App.config.</summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var direccion = new EndpointAddress(ConfigurationManager.AppSettings["LansazoService"]);
            var fabrica = new ChannelFactory<ILansazoService>(new BasicHttpBinding(), direccion);
            ILansazoService servicio = fabrica.CreateChannel();

            Application.EnableVisualStyles();
            var forma = new ReportPreviewDocs(0, new Dictionary<int, string>(), new LicenceInfoUI(), "N2", null);
            forma.Context = servicio;
            Application.Run(forma);
        }
    }
}
