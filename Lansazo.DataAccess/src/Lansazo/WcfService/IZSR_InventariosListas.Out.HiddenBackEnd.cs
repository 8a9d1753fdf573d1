/*
 * Routes POST, PUT and DELETE on the single InventariosListasSaveChanges path to three separate
 * operations, so the HTTP verb alone decides which one runs. Each takes one
 * Inventarios_Listas_NoRef as the entire JSON body and answers with a ModificacionUI_V2.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations stay out: their only wrappers (LansazoServiceRest.InventariosListasSaveChanges.cs) save through Common.InventariosListasSaveChanges (Common.InventariosListasSaveChanges.cs), whose replies go through the hidden message table Mensajes.obtenerMensaje(n) (Common.InventariosListas.BuildModificacionUI.cs; rule: not decoded).
    public partial interface IZSR_InventariosListas
    {
        /// <summary>
        /// Bare body style means the JSON body is the InventarioLista object itself. It must not be
        /// wrapped in an object named after the parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosListasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosListasSaveChanges_CREATE(Inventarios_Listas_NoRef InventarioLista);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InventariosListasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosListasSaveChanges_UPDATE(Inventarios_Listas_NoRef InventarioLista);

        /// <summary>
        /// DELETE also reads the whole object from its body, so the client has to send a body with
        /// the DELETE request for the parameter to be filled.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InventariosListasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosListasSaveChanges_DELETE(Inventarios_Listas_NoRef InventarioLista);
    }
}
