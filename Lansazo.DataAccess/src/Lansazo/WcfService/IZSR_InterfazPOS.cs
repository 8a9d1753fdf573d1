using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of InterfazPOS: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_InterfazPOS
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosFillsCombosByAgrup?TiposInv={TiposInv}&esOcul={esOcul}&idAgrup={idAgrup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> InventariosFillsCombosByAgrup(string TiposInv, bool esOcul = false, string idAgrup = null);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InterfazPosItemsOrdenMaxima?Usu={Usu}&Tipo={Tipo}&idAgrup={idAgrup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InterfazPosItemsOrdenMaxima(int Usu, int Tipo, string idAgrup);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UpdateItemPos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool UpdateItemPos(VItemsPos item);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ItemPosDeleteALL", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ItemPosDeleteALL(VItemsPos item);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InterfazPosItemsGet?idUsuario={idUsuario}&tipo={tipo}&idAgrup={idAgrup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VItemsPos_NoRef> InterfazPosItemsGet(int idUsuario, string tipo, string idAgrup);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InterfazPosItemsGetImagen?idUsuario={idUsuario}&tipo={tipo}&idAgrup={idAgrup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VItemsPosImagen_NoRef> InterfazPosItemsGetImagen(int idUsuario, string tipo, string idAgrup);

    }
}
