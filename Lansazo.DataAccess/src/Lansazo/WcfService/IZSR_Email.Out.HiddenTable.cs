    using Lansazo.DataAccess;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.GetMediosXML1003a1012, .NominaClasifSaveChanges, .Nomina.Prestaciones, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_Email
    {
        [OperationContract]
        [WebInvoke(UriTemplate = "sendEmailMessage",
            Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string[] sendEmailMessage(List<EntidadBaseUI> To, int IdEmpresa, int mailPriority);

        [OperationContract]
        [WebInvoke(UriTemplate = "sendEmailPasswordReset",
            Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ErrorMessage sendEmailPasswordReset(string to, string toDescription, string password, string customMessage);

        [OperationContract]
        [WebInvoke(UriTemplate = "v1/sendEmailPasswordReset",
            Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        ErrorMessage sendEmailPasswordReset_V1(string to, string toDescription, string password, string customMessage);

        [OperationContract]
        [WebInvoke(UriTemplate = "v2/sendEmailPasswordReset",
            Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ErrorMessage sendEmailPasswordReset_V2(string to, string toDescription, string password, string customMessage);
    }
}
