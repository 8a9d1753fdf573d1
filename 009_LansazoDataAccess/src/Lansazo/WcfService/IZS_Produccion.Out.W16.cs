using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Produccion
    {
        [OperationContract]
        List<EntidadBaseUI> MovRutasProduccionFillCombosByMov(int idMov);

        [OperationContract]
        List<EntidadBaseUI> MovRutasProduccionFillCombos(int[] idRutas);

        [OperationContract]
        List<EntidadBaseUI> InvRutasProduccionFillCombosByInv(int idInv);
    }
}
