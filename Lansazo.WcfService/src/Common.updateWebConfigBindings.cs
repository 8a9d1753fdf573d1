using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel.Configuration;
using System.Web.Configuration;
using System.Web.Hosting;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Raises the message and reader limits of every binding of the service's config file
        /// (web.config under IIS, the program's config when self-hosted) to their largest values, so
        /// that the contracts' large replies fit; saves the file when a binding changed. Answers the
        /// names of the bindings updated (empty when none needed it).
        /// </summary>
        public string updateWebConfigBindings()
        {
            System.Configuration.Configuration config = HostingEnvironment.IsHosted
                ? WebConfigurationManager.OpenWebConfiguration("~")
                : ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            ServiceModelSectionGroup serviceModel = ServiceModelSectionGroup.GetSectionGroup(config);
            List<string> actualizados = new List<string>();
            if (serviceModel != null)
            {
                foreach (BasicHttpBindingElement b in serviceModel.Bindings.BasicHttpBinding.Bindings)
                    if (b.MaxReceivedMessageSize != int.MaxValue || b.MaxBufferSize != int.MaxValue || b.ReaderQuotas.MaxStringContentLength != int.MaxValue || b.ReaderQuotas.MaxArrayLength != int.MaxValue)
                    {
                        b.MaxReceivedMessageSize = int.MaxValue; b.MaxBufferSize = int.MaxValue;
                        b.ReaderQuotas.MaxStringContentLength = int.MaxValue; b.ReaderQuotas.MaxArrayLength = int.MaxValue;
                        actualizados.Add(b.Name);
                    }
                foreach (WebHttpBindingElement b in ((WebHttpBindingCollectionElement)serviceModel.Bindings["webHttpBinding"]).Bindings)
                    if (b.MaxReceivedMessageSize != int.MaxValue || b.MaxBufferSize != int.MaxValue || b.ReaderQuotas.MaxStringContentLength != int.MaxValue || b.ReaderQuotas.MaxArrayLength != int.MaxValue)
                    {
                        b.MaxReceivedMessageSize = int.MaxValue; b.MaxBufferSize = int.MaxValue;
                        b.ReaderQuotas.MaxStringContentLength = int.MaxValue; b.ReaderQuotas.MaxArrayLength = int.MaxValue;
                        actualizados.Add(b.Name);
                    }
            }
            if (actualizados.Count > 0)
                config.Save(ConfigurationSaveMode.Modified);
            return string.Join(", ", actualizados);
        }
    }
}
