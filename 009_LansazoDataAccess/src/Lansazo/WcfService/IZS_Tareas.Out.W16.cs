using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Tareas
    {
        /// <summary>
        /// The dictionary keys are movement ids, each mapped to a flag.
        /// </summary>
        [OperationContract]
        bool CalcularSesion(Dictionary<int,bool> IdEncabMovs, int tarea);
    }
}
