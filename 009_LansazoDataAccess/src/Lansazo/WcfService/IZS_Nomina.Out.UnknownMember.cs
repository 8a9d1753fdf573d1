using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the back ends of these operations call a member that nothing tells (the WcfService csproj names it on their Remove lines).
    public partial interface IZS_Nomina
    {
        /// <summary>
        /// The default value of esdisable does not reach clients across the service boundary.
        /// </summary>
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EmpleadoNominaUI> EmpleadosNominaFillCombos(bool esdisable = false);
    }
}
