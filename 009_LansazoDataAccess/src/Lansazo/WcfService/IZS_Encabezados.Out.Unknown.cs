using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: no file holds their back ends and none tells what they answer: ValidarCostoPromedio (which headers that check of the average cost returns), EncabezadosSinMovs (whose headers it lists: no column names who made a header), MaximosYMinimosUpdateAlertas (what it updates).
    public partial interface IZS_Encabezados
    {
        [OperationContract]
        List<int> EncabezadosSinMovs(int idElaboro, int idDocumento);
    }
}
