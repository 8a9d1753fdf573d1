using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.GetMediosXML1003a1012, .NominaClasifSaveChanges, .Nomina.Prestaciones, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_CalendariosFestivos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CalendariosFestivosFind?Todos={Todos}&Nombre={Nombre}&Descripcion={Descripcion}&Fecha={Fecha}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Calendarios_Festivos_NoRef> CalendariosFestivosFind(bool Todos, string Nombre, string Descripcion, string Fecha);
    }
}
