/*
 * Adds the clinical-history records to the HistoriaClinica REST contract, together with their
 * combo lists, client lookup and Antecedentes records. The interface is partial, so these members
 * join those in IZSR_HistoriaClinica.cs and take the ServiceContract name declared there. Each
 * record type has one UriTemplate shared by POST, PUT and DELETE. WCF dispatches on verb plus
 * template, so the HTTP verb alone selects the _CREATE, _UPDATE or _DELETE method.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.GetMediosXML1003a1012, .NominaClasifSaveChanges, .Nomina.Prestaciones, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_HistoriaClinica
    {
        /// <summary>
        /// The fully qualified types are the same as List&lt;EntidadBaseUI&gt; under these usings.
        /// The list goes out as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_DiagnosticosFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<Lansazo.DataAccess.EntidadBaseUI> Rips_DiagnosticosFillCombos();

        /// <summary>
        /// Takes no inputs and returns a sequence of EntidadBaseUI, enumerated while the response
        /// is written.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> HistoriaClinicaFillCombos();

        /// <summary>
        /// POST, PUT and DELETE share this path. Under Bare, the body is the
        /// Clientes_Historia_Clinica_NoRef itself, and every verb replies with an EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "HistoriaClinicaSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI HistoriaClinicaSaveChanges_CREATE(Clientes_Historia_Clinica_NoRef Historia);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "HistoriaClinicaSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI HistoriaClinicaSaveChanges_UPDATE(Clientes_Historia_Clinica_NoRef Historia);

        /// <summary>
        /// DELETE also carries the whole entity in its body; no id appears in the URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "HistoriaClinicaSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI HistoriaClinicaSaveChanges_DELETE(Clientes_Historia_Clinica_NoRef Historia);

        /// <summary>
        /// TipoIdent must parse as an int, while identificacion is passed through as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaDatosCliente?identificacion={identificacion}&TipoIdent={TipoIdent}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_NoRef> HistoriaClinicaDatosCliente(string identificacion, int TipoIdent);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaGet?Todos={Todos}&Identificacion={Identificacion}&Fecha={Fecha}&IdCliente1={IdCliente1}&IdCliente={IdCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Historia_Clinica_NoRef> HistoriaClinicaGet(bool Todos, string Identificacion, string Fecha, string IdCliente1, string IdCliente);

        /// <summary>
        /// IdsHistoria is one string, and the reply has the same entity type as HistoriaClinicaGet.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaGetBasic?IdsHistoria={IdsHistoria}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Historia_Clinica_NoRef> HistoriaClinicaGetBasic(string IdsHistoria);

        /// <summary>
        /// Antecedentes use the same three-verb split on one path, but they reply only with a bool,
        /// not an EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "HistoriaClinicaAntecedentesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool HistoriaClinicaAntecedentesSaveChanges_CREATE(Clientes_Antecedentes_Medicos_NoRef Antecedente);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "HistoriaClinicaAntecedentesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool HistoriaClinicaAntecedentesSaveChanges_UPDATE(Clientes_Antecedentes_Medicos_NoRef Antecedente);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "HistoriaClinicaAntecedentesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool HistoriaClinicaAntecedentesSaveChanges_DELETE(Clientes_Antecedentes_Medicos_NoRef Antecedente);

        /// <summary>
        /// IdCliente is parsed as an int. Non-numeric text fails conversion before the
        /// implementation runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaAntecedentesGet?IdCliente={IdCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Antecedentes_Medicos_NoRef> HistoriaClinicaAntecedentesGet(int IdCliente);
    }
}
