using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: the back ends of these operations call a member that nothing tells (the WcfService csproj names it on their Remove lines).
    public partial interface IZS_Tareas
    {
        /// <summary>
        /// The dictionary keys are movement ids, each mapped to a flag.
        /// </summary>
        [OperationContract]
        bool CalcularSesion(Dictionary<int,bool> IdEncabMovs, int tarea);
    }
}
