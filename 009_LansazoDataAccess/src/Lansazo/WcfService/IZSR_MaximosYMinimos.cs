using System;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The contract name is set explicitly, so clients see this interface under that name rather
    /// than its own.
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_MaximosYMinimos
    {
        #region Maximos y Minimos

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaxMinPrincipal?" +
         "idInv={idInv}",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json)]
        Inventarios_MaximosYMinimos_NoRef MaxMinPrincipal(int idInv);

        #region Metodos servicio de validaciones para maximosYMinimos

        /// <summary>
        /// This delete takes its key from the query string instead of a request body, unlike the
        /// shared SaveChanges delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaximosYMinimosDeleteALL?" +
         "IdMaximo={IdMaximo}",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)]
        ModificacionUI_V2 MaximosYMinimosDeleteALL(int IdMaximo);


        /// <summary>
        /// Whether the entries in usuarios are treated as roles or as users depends on esRol.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "UsuariosMaximosYMinimosUpdate?" +
        "idmaximo={idmaximo}&" +
        "usuarios={usuarios}&" +
        "esRol={esRol}",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)]
        bool UsuariosMaximosYMinimosUpdate(int idmaximo, string usuarios, bool esRol);
        #endregion
        #endregion
    }

}
