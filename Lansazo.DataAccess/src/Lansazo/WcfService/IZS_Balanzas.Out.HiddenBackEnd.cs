using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their only back ends write texts or constants through the hidden tables (ResourceStrings, Lookup.GetInt, StringTraductor), which are not decoded; the WcfService csproj names each back end on its Remove line.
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
