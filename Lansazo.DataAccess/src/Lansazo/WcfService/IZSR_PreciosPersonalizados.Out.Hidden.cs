using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoServiceRest.PreciosPerSaveChanges.cs) save through Common.PreciosPerSaveChanges (Common.DianTerceroDatos.cs), which writes its texts and codes through the hidden tables ResourceStrings and Lookup.GetInt, which are not decoded.
    public partial interface IZSR_PreciosPersonalizados
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PreciosPerSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 PreciosPerSaveChanges_CREATE(Inventarios_Precios_Personalizados_NoRef precio);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PreciosPerSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 PreciosPerSaveChanges_UPDATE(Inventarios_Precios_Personalizados_NoRef precio);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PreciosPerSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 PreciosPerSaveChanges_DELETE(Inventarios_Precios_Personalizados_NoRef precio);
    }
}
