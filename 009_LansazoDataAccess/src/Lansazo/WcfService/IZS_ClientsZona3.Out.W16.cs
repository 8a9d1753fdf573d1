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
    public partial interface IZS_ClientsZona3
    {
        /// <summary>
        /// Returns an int, so callers get a number even when no zone exists.
        /// </summary>
        [OperationContract]
        int ClientesZona3Maxima();

        [OperationContract]
        IEnumerable<Clientes_Zona3> ClientesZona3Find(bool todos,
            string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesZona3FillsCombos();
    }
}
