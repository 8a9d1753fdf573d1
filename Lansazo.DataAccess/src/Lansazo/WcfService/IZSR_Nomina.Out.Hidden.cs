using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoServiceRest.Clientes.CombosContactos.cs) write their log texts through the hidden string table ResourceStrings, which is not decoded.
    public partial interface IZSR_Nomina
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpleadosNominaFillCombos?esdisable={esdisable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EmpleadoNominaUI> EmpleadosNominaFillCombos(bool esdisable = false);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpleadosNominaFillCombosByDesprendible?idEmpresa={idEmpresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> EmpleadosNominaFillCombosByDesprendible(string idEmpresa);
    }
}
