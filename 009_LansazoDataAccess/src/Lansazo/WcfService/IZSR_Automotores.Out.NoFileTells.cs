using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (issue 18's REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it), or another version's columns that no model row holds; the WcfService csproj names each.
    public partial interface IZSR_Automotores
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AutomotoresFind?todos={todos}&Placa={Placa}&Chasis={Chasis}&Motor={Motor}&CodInventario={CodInventario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_NoRef> AutomotoresFind(bool todos, string Placa, string Chasis, string Motor, string CodInventario);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AutomotoresGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_NoRef> AutomotoresGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MantenimientosTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MantenimientosTiposSaveChanges_CREATE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MantenimientosTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MantenimientosTiposSaveChanges_UPDATE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MantenimientosTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MantenimientosTiposSaveChanges_DELETE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AutomotoresAgrupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 AutomotoresAgrupSaveChanges_CREATE(Reparacion_Automotores_Agrup_NoRef agrup);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "AutomotoresAgrupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 AutomotoresAgrupSaveChanges_UPDATE(Reparacion_Automotores_Agrup_NoRef agrup);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "AutomotoresAgrupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 AutomotoresAgrupSaveChanges_DELETE(Reparacion_Automotores_Agrup_NoRef agrup);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MantenimientosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MantenimientosSaveChanges_CREATE(Reparacion_Automotores_Mantenimientos_NoRef mant);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MantenimientosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MantenimientosSaveChanges_UPDATE(Reparacion_Automotores_Mantenimientos_NoRef mant);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MantenimientosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MantenimientosSaveChanges_DELETE(Reparacion_Automotores_Mantenimientos_NoRef mant);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MantenimientosRegSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MantenimientosRegSaveChanges_CREATE(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MantenimientosRegSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MantenimientosRegSaveChanges_UPDATE(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MantenimientosRegSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MantenimientosRegSaveChanges_DELETE(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg);
    }
}
