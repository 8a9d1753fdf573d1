/*
 * Declares VExtractoCuentaGet and the create, update and delete saves of Encabezados_Cont as part
 * of the EncabezadosCont contract. It merges with the declaration in IZSR_EncabezadosCont.cs,
 * which publishes the contract as ILansazoServiceRest.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations stay out: their only wrappers (LansazoServiceRest.VExtractoCuentaGet.cs and .EncabezadosContSaveChanges.cs) call back ends that go through the hidden tables ResourceStrings and Lookup.GetInt: Common.EncabezadosCont.Validaciones.cs's VExtractoCuentaGet, and Common.EncabezadosContSaveChanges.cs, which validates through Common.EncabezadosCont.Validaciones's EncabezadosContValidate (rule: not decoded).
    public partial interface IZSR_EncabezadosCont
    {
        /// <summary>
        /// periodIni is a DateTime that WCF converts from the query text before the call. Text that
        /// is not a valid date fails the request without reaching the implementation, and
        /// idInmueble must likewise parse as an int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VExtractoCuentaGet?idInmueble={idInmueble}&periodIni={periodIni}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezadosCont_NoRef> VExtractoCuentaGet(int idInmueble, DateTime periodIni);

        /// <summary>
        /// The Encabezados_Cont_NoRef is the entire JSON body (bare). The same URI under PUT and
        /// DELETE reaches _UPDATE and _DELETE, so only the verb selects the operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosContSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosContSaveChanges_CREATE(Encabezados_Cont_NoRef encCont);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncabezadosContSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosContSaveChanges_UPDATE(Encabezados_Cont_NoRef encCont);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncabezadosContSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosContSaveChanges_DELETE(Encabezados_Cont_NoRef encCont);
    }
}
