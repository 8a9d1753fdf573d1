using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Clientes
    {
        /// <summary>
        /// Declared as a Task, so WCF runs it as an asynchronous operation while clients still see
        /// a single request/reply.
        /// </summary>
        [OperationContract]
        System.Threading.Tasks.Task<string> CodigoPostalGet(string direccion, int idCiudad, int idPais);
    }
}
