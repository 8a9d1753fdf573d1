using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_CostoPromedio
    {
        [OperationContract]
        List<GetCostoPromedioDet_Result> CostoPromedioRowsDet(string fechaIni, string fechaFin, bool esTodos);

        /// <summary>
        /// One-way as well: the caller cannot tell when the recalculation ends or whether it
        /// failed. ValidarCostoByFecha can be used to check state afterwards.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void CalcularCostoPromedioGeneral(string FechaFin, int? idInventario, Boolean esTodos, bool esRecal);
    }
}
