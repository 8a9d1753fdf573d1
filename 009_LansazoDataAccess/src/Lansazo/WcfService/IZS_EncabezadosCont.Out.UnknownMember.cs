using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: the back ends of these operations call a member that nothing tells (the WcfService csproj names it on their Remove lines).
    public partial interface IZS_EncabezadosCont
    {
        /// <summary>
        /// Each inner list is one group of accounting entries to record against the header enc; the
        /// returned ids belong to the generated results.
        /// </summary>
        [OperationContract]
        List<int> Encabezados_ContByDoc(List<List<Encabezados_Cont>> encContList, Encabezados enc);
    }
}
