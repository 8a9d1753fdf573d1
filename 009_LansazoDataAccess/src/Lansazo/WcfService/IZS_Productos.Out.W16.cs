using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Productos
    {
        [OperationContract]
        IEnumerable<EntidadBaseUI> Agrupacion1FillsCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> Agrupacion2FillsCombos();
    }
}
