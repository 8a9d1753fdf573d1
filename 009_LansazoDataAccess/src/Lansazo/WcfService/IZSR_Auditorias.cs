using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;

using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The contract is exposed under the name ILansazoServiceRest rather than the interface name,
    /// so clients and generated metadata see that name. Renaming it breaks existing clients even if
    /// the interface name stays the same.
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Auditorias
    {

    }
}
