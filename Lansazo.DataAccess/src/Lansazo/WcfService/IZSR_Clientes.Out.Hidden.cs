/*
 * Declares more lookup, find and save operations of the IZSR_Clientes REST contract. The interface
 * is partial, so these members join those declared in IZSR_Clientes.cs, whose declaration carries
 * the ServiceContract attribute that names the contract ILansazoServiceRest. Any class
 * implementing IZSR_Clientes therefore has to implement the operations of both declarations
 * together. Lookups read their arguments from the query string and return sequences, while each
 * save operation takes one entity as the unwrapped JSON body and answers with a ModificacionUI_V2.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoServiceRest.Clientes.CombosContactos.cs) write their log texts through the hidden string table ResourceStrings, which is not decoded.
    public partial interface IZSR_Clientes
    {
        /// <summary>
        /// Each {name} in the query part binds to the parameter of the same name, and the text is
        /// converted to bool for disable and esOcul. If a value cannot be converted, the request
        /// fails before the operation runs. The C# default esOcul = false is used only by .NET code
        /// that calls the interface directly; HTTP dispatch does not read it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFillsCombosbyBasic?tipoClientes={tipoClientes}&disable={disable}&esOcul={esOcul}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.CombosUI> ClientesFillsCombosbyBasic(string tipoClientes, bool disable, bool esOcul = false);

        /// <summary>
        /// Both arguments are strings, so they reach the operation as sent, after URL decoding,
        /// with no type conversion that could reject them.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFillCombosDocs?tipoClientes={tipoClientes}&campo={campo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.ClientesUI> ClientesFillCombosDocs(string tipoClientes, string campo);

        /// <summary>
        /// Has no parameters, so the URI has no query part and the request is matched on the path
        /// alone.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFillCombosEmps", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ClientesUI> ClientesFillCombosEmps();

        /// <summary>
        /// Takes idCliente as text and returns ClientesDirUI, the same result type as
        /// ClientesContactosFillCombos below.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesDireccionesFillCombos?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ClientesDirUI> ClientesDireccionesFillCombos(string idCliente);

        /// <summary>
        /// Takes the same query shape and returns the same result type as
        /// ClientesDireccionesFillCombos. Only the path tells the two operations apart.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesContactosFillCombos?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ClientesDirUI> ClientesContactosFillCombos(string idCliente);

        /// <summary>
        /// Here idCliente is an int, so a non-numeric idCliente in the URL is rejected during
        /// binding. ClientesFillCombosById below accepts the same query name as a string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFillCombosDocsById?idCliente={idCliente}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ClientesUI> ClientesFillCombosDocsById(int idCliente, bool disable);

        /// <summary>
        /// Has the same query names as ClientesFillCombosDocsById, but idCliente is a string, so
        /// any text reaches the operation unconverted. It returns EntidadBaseUI instead of
        /// ClientesUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFillCombosById?idCliente={idCliente}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> ClientesFillCombosById(string idCliente, bool disable);

        /// <summary>
        /// The query variable is spelled TipoCliente with a capital T to match the parameter. The
        /// template name and the parameter name must agree for the value to bind.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesEmpleadosFillCombos?TipoCliente={TipoCliente}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EmpleadosIU> ClientesEmpleadosFillCombos(string TipoCliente, bool disable);

        /// <summary>
        /// Takes only idCliente, as text, and has no disable flag, unlike
        /// ClientesEmpleadosFillCombos.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesEmpleadosFillCombosById?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EmpleadosIU> ClientesEmpleadosFillCombosById(string idCliente);

        /// <summary>
        /// Parameterless lookup that returns an EntidadBaseUI sequence.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTiposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesTiposFillsCombos();

        /// <summary>
        /// Takes the same path stem as ClientesTiposFillsCombos but narrows it by an int idCliente,
        /// so a non-numeric value fails binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTiposSelect?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesTiposSelect(int idCliente);

        /// <summary>
        /// Returns CombosUI4 for an int idCliente. ClientesTipoTributoSelect has the same shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesResFiscalSelect?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.CombosUI4> ClientesResFiscalSelect(int idCliente);

        /// <summary>
        /// Has the same argument and result types as ClientesResFiscalSelect; only the path
        /// differs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTipoTributoSelect?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.CombosUI4> ClientesTipoTributoSelect(int idCliente);

        /// <summary>
        /// idTipoCliente is a string, so non-numeric text is not stopped at binding, unlike the int
        /// ids of the Select operations above.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTiposFind?idTipoCliente={idTipoCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.Clientes_Tipos_NoRef> ClientesTiposFind(string idTipoCliente);

        /// <summary>
        /// Bound to GET like the lookups. A request such as ClientesDeleteAll?idCli=5 reaches the
        /// operation with idCli = 5 and gets back a ModificacionUI_V2, the result type the
        /// SaveChanges operations use.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesDeleteAll?idCli={idCli}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 ClientesDeleteAll(int idCli);

        /// <summary>
        /// Takes idCliente as an int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesEspecialGet?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Especial_NoRef> ClientesEspecialGet(int idCliente);

        /// <summary>
        /// Takes idCliente as an int and returns the Clientes_Contactos_NoRef type that the contact
        /// SaveChanges operations below take as input.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesContactosGet?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Contactos_NoRef> ClientesContactosGet(int idCliente);

        /// <summary>
        /// With the bare body style, the request body is the contact object's JSON itself, not an
        /// object with a cliCont member.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesContactosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesContactosSaveChanges_CREATE(Lansazo.DataAccess.Clientes_Contactos_NoRef cliCont);

        /// <summary>
        /// Uses the same URI as the POST above. WCF selects this operation because the method is
        /// PUT.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesContactosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesContactosSaveChanges_UPDATE(Lansazo.DataAccess.Clientes_Contactos_NoRef cliCont);

        /// <summary>
        /// A DELETE that carries a JSON body: the whole contact object is sent, not just a key in
        /// the URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesContactosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesContactosSaveChanges_DELETE(Lansazo.DataAccess.Clientes_Contactos_NoRef cliCont);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesDireccionesFind?todos={todos}&codigo={codigo}&clitipos={clitipos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.VClientesDir_Det_NoRef> ClientesDireccionesFind(bool todos, string codigo, string clitipos);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesInventariosCuposFind?todos={todos}&idCli={idCli}&idInv={idInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VClientesInvCupos_NoRef> ClientesInventariosCuposFind(bool todos, string idCli, string idInv);

        /// <summary>
        /// Only the POST form of ClientesDirSaveChanges is declared here.
        /// ClientesDirSaveChanges_UPDATE and _DELETE in IZSR_Clientes.cs share this URI, and the
        /// HTTP method picks among the three.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesDirSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesDirSaveChanges_CREATE(Lansazo.DataAccess.Clientes_Direcciones_NoRef dir);
    }
}
