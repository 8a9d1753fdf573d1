namespace Lansazo.WcfService
{
    using Lansazo.DataAccess;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.IO;

    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_DocElectronicos
    {
        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosGet?ids={ids}", 
            Method = "GET", 
            RequestFormat = WebMessageFormat.Json, 
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<DocElectronicos_NoRef> DocElectronicosGet(string ids);

        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosDuplicada?idDoc={idDoc}",
            Method = "GET",           
            ResponseFormat = WebMessageFormat.Json,
            RequestFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool DocElectronicosDuplicada(int idDoc);

        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosFind?todos={todos}&fechaIniRecep={fechaIniRecep}&fechaFinRecep={fechaFinRecep}&fechaIni={fechaIni}&fechaFin={fechaFin}&prefijo={prefijo}&nroDoc={nroDoc}&tipoDoc={tipoDoc}&nitEmisor={nitEmisor}&tipoDocSincro={tipoDocSincro}&nitReceptor={nitReceptor}", 
            Method = "GET", 
            RequestFormat = WebMessageFormat.Json, 
            ResponseFormat = WebMessageFormat.Json, 
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<DocElectronicos_NoRef>
                DocElectronicosFind(bool todos, string fechaIniRecep, string fechaFinRecep, string fechaIni,
                                                string fechaFin, string prefijo, string nroDoc, string tipoDoc, 
                                                string nitEmisor, string tipoDocSincro, string nitReceptor);

        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosMaxima",
            Method = "GET",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int DocElectronicosMaxima();

        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosFillsCombos", 
            Method = "GET", 
            RequestFormat = WebMessageFormat.Json, 
            ResponseFormat = WebMessageFormat.Json, 
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> DocElectronicosFillsCombos();





    }
}
