/*
 * Declares five operations of the conciliacion bancaria contract, all mapped to HTTP GET with JSON
 * responses, so every input arrives as a query-string value that WCF converts to the declared
 * parameter type before the implementation runs. Two operations return lists of EntidadBaseUI, one
 * returns an int and two return a bool; as a partial interface, these members join any other part
 * of IZSR_ConciliacionBancaria.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations stay out: their only wrappers (LansazoServiceRest.Conciliacion.Match.cs) call Common.Conciliacion.ConfiguracionAgrupaciones's reconciliation back ends (Common.ConciliacionBancariaTipoDebitoCredito.cs, .GetConciliacionContable.cs, .ConciliacionMatch.cs, .ConciliacionManual.cs, .AproximacionesConcilGet.cs), which go through the hidden string table StringTraductor.TraducirTexto (rule: not decoded).
    public partial interface IZSR_ConciliacionBancaria
    {
        /// <summary>
        /// There is no query string, so the request is just the path segment, and the answer is a
        /// JSON array of EntidadBaseUI items.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionBancariaTipoDebitoCredito", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> ConciliacionBancariaTipoDebitoCredito();

        /// <summary>
        /// Dates, companies, accounts and documents travel as strings, so their format is checked
        /// only by the implementation. idConcil and IdEncab must parse as int and the three flags
        /// as bool, for example EsAntiguosContab=true&amp;ReInit=false, or WCF fails the request
        /// before the method is called.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetConciliacionContable?empresas={empresas}&fechaIni={fechaIni}&fechaFin={fechaFin}&cuentas={cuentas}&docs={docs}&idConcil={idConcil}&EsAntiguosContab={EsAntiguosContab}&IdEncab={IdEncab}&EsAntiguosExt={EsAntiguosExt}&ReInit={ReInit}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int GetConciliacionContable(string empresas, string fechaIni, string fechaFin, string cuentas, string docs, int idConcil, bool EsAntiguosContab, int IdEncab, bool EsAntiguosExt, bool ReInit);

        /// <summary>
        /// Only idconcil is typed; Aprox is passed through as free text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionMatch?idconcil={idconcil}&Aprox={Aprox}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ConciliacionMatch(int idconcil, string Aprox);

        /// <summary>
        /// Both movement arguments are strings, so their content is checked only by the
        /// implementation; the bool is the only result the caller receives.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionManual?idconcil={idconcil}&movExt={movExt}&movContab={movContab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ConciliacionManual(int idconcil, string movExt, string movContab);

        /// <summary>
        /// This operation has the same shape as ConciliacionBancariaTipoDebitoCredito: a
        /// parameterless GET returning a list of EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AproximacionesConcilGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> AproximacionesConcilGet();
    }
}
