using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_PropiedadHorizonta
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHPropietarioSelect?IdInmueble={IdInmueble}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PH_Inmuebles_Propietarios_NoRef> PHPropietarioSelect(int IdInmueble);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInquilinosUpdate?IdInmueble={IdInmueble}&Inquilinos={Inquilinos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PHInquilinosUpdate(int IdInmueble, string Inquilinos);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHPropietariosUpdate?IdInmueble={IdInmueble}&Propietarios={Propietarios}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PHPropietariosUpdate(int IdInmueble, string Propietarios);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PHInmueblesPropietariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHInmueblesPropietariosSaveChanges_CREATE(PH_Inmuebles_Propietarios_NoRef pHInmueblesPropietarios);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PHInmueblesPropietariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHInmueblesPropietariosSaveChanges_UPDATE(PH_Inmuebles_Propietarios_NoRef pHInmueblesPropietarios);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PHInmueblesPropietariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHInmueblesPropietariosSaveChanges_DELETE(PH_Inmuebles_Propietarios_NoRef pHInmueblesPropietarios);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInmueblesPropietariosDuplicado?idPropietario={idPropietario}&idInmueble={idInmueble}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PHInmueblesPropietariosDuplicado(int idPropietario, int idInmueble);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInmueblesByInqFillsCombos?IdInqilino={IdInqilino}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PHTercerosUI> PHInmueblesByInqFillsCombos(int IdInqilino);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInmueblesByPropFillsCombos?IdPropietario={IdPropietario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PHTercerosUI> PHInmueblesByPropFillsCombos(int IdPropietario);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHCodeudorSelect?IdInmueble={IdInmueble}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> PHCodeudorSelect(int IdInmueble);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHCodeudoresUpdate?IdInmueble={IdInmueble}&Codeudores={Codeudores}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PHCodeudoresUpdate(int IdInmueble, string Codeudores);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GenerarInmuebleInqi?idInmueble={idInmueble}&IdCliente={IdCliente}&fecha={fecha}&idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool GenerarInmuebleInqi(int idInmueble, int IdCliente, DateTime fecha, int idEncab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GenerarInmuebleProp?idInmueble={idInmueble}&IdCliente={IdCliente}&fecha={fecha}&idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool GenerarInmuebleProp(int idInmueble, int IdCliente, DateTime fecha, int idEncab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInmueblesFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> PHInmueblesFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHTiposViviFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> PHTiposViviFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInmueblesDeleteALL?idInmueble={idInmueble}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PHInmueblesDeleteALL(int idInmueble);
    }
}
