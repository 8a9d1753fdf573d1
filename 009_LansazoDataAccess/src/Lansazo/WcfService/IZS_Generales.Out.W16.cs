using System;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Generales
    {
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.VEncabezados> ValidarCostoPromedio(string idEmpresas, System.DateTime fechaIniT, System.DateTime fechaFinT);
    }
}
