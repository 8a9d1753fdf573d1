using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoService.Maestras.Agrupaciones.cs, LansazoService.MediosMagneticos.cs) write their texts through the hidden tables CodigosDeError(n) and Resource.ResourceLoader.GetString2, which are not decoded.
    public partial interface IZS_Productos
    {
        [OperationContract]
        IEnumerable<EntidadBaseUI> Agrupacion1FillsCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> Agrupacion2FillsCombos();
    }
}
