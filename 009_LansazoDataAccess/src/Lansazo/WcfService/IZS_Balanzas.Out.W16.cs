using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Balanzas
    {
        /// <summary>
        /// The scale configuration is looked up by machine name and MAC address, and a list is
        /// returned, so more than one row can match.
        /// </summary>
        [OperationContract]
        List<Inventarios_Balanzas> BalanzaGetDatosConfiguracion(string nomEquipo, string macAdress);
    }
}
