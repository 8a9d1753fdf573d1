using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_MaximosYMinimos
    {
        /// <summary>
        /// Returns a flag plus two id lists for the user, carried as a Tuple.
        /// </summary>
        [OperationContract]
        Tuple<bool, List<int>, List<int>> MaximosYMinimosUpdateAlertas(int idUsuario);
    }
}
