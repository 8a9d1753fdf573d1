/*
 * Offers the delete as a yes/no operation. It runs the same Common delete as
 * MaximosYMinimosDeleteALL_V2 but keeps only whether HubieronErrores is zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>True when Common deleted the maximums and minimums without errors.</summary>
        public bool MaximosYMinimosDeleteALL(int IdMaximo)
        {
            try
            {
                // For example, a HubieronErrores of 0 gives true and 3 gives false, while a thrown
                // exception becomes a fault rather than false.
                return new Common().MaximosYMinimosDeleteALL(IdMaximo).HubieronErrores == 0;
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MaximosYMinimosDeleteALL", exc.StackTrace), exc.Message);
            }
        }
    }
}
