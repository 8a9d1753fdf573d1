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
    public partial interface IZS_CierreYAperturaArqueoCaja
    {
        [OperationContract]
        IEnumerable<CombosUI> CierresAnterioresFillsCombos();

        /// <summary>
        /// idCliente is nullable, so a call can be made without a client filter.
        /// </summary>
        [OperationContract]
        IEnumerable<CombosUI> AperturasAnterioresFillsCombos(int? idCliente);

        [OperationContract]
        IEnumerable<Encabezados_Cierres_FormasPago> getCargarFormasPagoDocs(int[] IdEncabs);
    }
}
