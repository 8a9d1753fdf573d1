using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Monedas
    {
        /// <summary>
        /// Task-based contract; WCF still exposes it as a single MonedaTRMActualGet operation to
        /// clients.
        /// </summary>
        [OperationContract]
        Task<decimal> MonedaTRMActualGet(int idMoneda, DateTime fecha);
    }
}
