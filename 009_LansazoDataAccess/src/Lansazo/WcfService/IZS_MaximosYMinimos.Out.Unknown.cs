using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: no file holds their back ends and none tells what they answer: ValidarCostoPromedio (which headers that check of the average cost returns), EncabezadosSinMovs (whose headers it lists: no column names who made a header), MaximosYMinimosUpdateAlertas (what it updates).
    public partial interface IZS_MaximosYMinimos
    {
        /// <summary>
        /// Returns a flag plus two id lists for the user, carried as a Tuple.
        /// </summary>
        [OperationContract]
        Tuple<bool, List<int>, List<int>> MaximosYMinimosUpdateAlertas(int idUsuario);
    }
}
