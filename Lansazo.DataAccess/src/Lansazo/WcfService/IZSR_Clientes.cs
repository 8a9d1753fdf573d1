/*
 * Declares most of the IZSR_Clientes contract: combo lookups, multi-filter finds, ClienteDuplicado
 * checks, GetCupoCredito and GetDiasVencidos queries, check-digit and postal-code helpers, and
 * saves for clients, employees, addresses, inventory quotas and bank accounts. Most saves come in
 * triples that share one URI, are told apart only by the HTTP method and answer with
 * ModificacionUI_V2. The ClientesEmpleados triple instead wraps two arguments in its body. The
 * Clientes_TiposIdent maintenance uses three separate POST URIs and returns nothing. Several
 * operations that change data, such as the _Update and DeleteAll ones, are bound to GET with their
 * values in the query.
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
    /// <summary>
    /// REST contract of Clientes: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Clientes
    {
        /// <summary>
        /// Parameterless, so it is matched on the path alone.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TipoDireccionFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> TipoDireccionFillsCombos();

        /// <summary>
        /// Returns CombosUI items instead of the EntidadBaseUI that most parameterless lookups here
        /// return.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UnidadesDIANFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> UnidadesDIANFillsCombos();

        /// <summary>
        /// Parameterless lookup that returns EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesIdenExistentesGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesIdenExistentesGet();

        /// <summary>
        /// ids is a single query value. WCF binds the raw text, so any splitting into several ids
        /// is done by the operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_NoRef> ClientesGet(string ids);

        /// <summary>
        /// id must parse as an int for the request to bind.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesInvCuposGet?id={id}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Inventarios_Cupos_NoRef> ClientesInvCuposGet(int id);

        /// <summary>
        /// Despite the _CREATE suffix this is a GET with both values in the query. For example,
        /// ClientesCupoInvCheckSaveChanges_CREATE?idCli=7&amp;validarCupo=true binds idCli = 7 and
        /// validarCupo = true, and the answer is a bare JSON true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesCupoInvCheckSaveChanges_CREATE?idCli={idCli}&validarCupo={validarCupo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesCupoInvCheckSaveChanges_CREATE(int idCli, bool validarCupo);

        /// <summary>
        /// POST, PUT and DELETE on ClientesSaveChanges dispatch to _CREATE, _UPDATE and _DELETE
        /// respectively. All three take the whole Clientes_NoRef as the unwrapped body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesSaveChanges_CREATE(Clientes_NoRef cliente);

        /// <summary>
        /// Uses the same URI and body as the POST; the PUT method selects this operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesSaveChanges_UPDATE(Clientes_NoRef cliente);

        /// <summary>
        /// Uses the same URI; DELETE selects this operation, and the full client object travels in
        /// the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesSaveChanges_DELETE(Clientes_NoRef cliente);

        /// <summary>
        /// Uses a wrapped request because there are two parameters. The body must be a JSON object
        /// whose members are named after them, as in {"cliente": {...}, "esClin": true}. Sending
        /// the bare client object, as the other SaveChanges operations do, does not fit this shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesEmpleadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 ClientesEmpleadosSaveChanges_CREATE(Clientes_Empleados_NoRef cliente, bool esClin);

        /// <summary>
        /// Has the same wrapped two-member body as the POST; only the method differs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesEmpleadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 ClientesEmpleadosSaveChanges_UPDATE(Clientes_Empleados_NoRef cliente, bool esClin);

        /// <summary>
        /// Has the same wrapped body with cliente and esClin as the POST and PUT forms, sent with
        /// DELETE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesEmpleadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 ClientesEmpleadosSaveChanges_DELETE(Clientes_Empleados_NoRef cliente, bool esClin);

        /// <summary>
        /// Takes idCliente as an int and returns the Clientes_Direcciones_NoRef type that the
        /// ClientesDirSaveChanges operations take.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesDirGet?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Direcciones_NoRef> ClientesDirGet(int idCliente);

        /// <summary>
        /// An update carried by GET: both values travel in the query, with tipos as a single
        /// string, and the result is a bare JSON bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTiposUpdate?idCliente={idCliente}&tipos={tipos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesTiposUpdate(int idCliente, string tipos);

        /// <summary>
        /// Has the same shape as ClientesTiposUpdate: an int idCliente, one string respon and a
        /// bool result.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesRespFiscalUpdate?idCliente={idCliente}&respon={respon}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesRespFiscalUpdate(int idCliente, string respon);

        /// <summary>
        /// The path and the method name both keep the spelling ClientesTributoslUpdate, and a
        /// request must use that exact path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTributoslUpdate?idCliente={idCliente}&trib={trib}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesTributoslUpdate(int idCliente, string trib);

        /// <summary>
        /// Read counterpart of ClientesTributoslUpdate for one int idCliente, returning
        /// EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTributos?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesTributos(int idCliente);

        /// <summary>
        /// Read counterpart of ClientesRespFiscalUpdate, returning CombosUI4 like
        /// ClientesResFiscalSelect.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesResponsabilidades?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI4> ClientesResponsabilidades(int idCliente);

        /// <summary>
        /// IdCliente has a C# default of 0, which only .NET callers of the interface use; the HTTP
        /// request binds whatever value the query carries.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClienteDuplicado?Identificacion={Identificacion}&TipoIdent={TipoIdent}&IdCliente={IdCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClienteDuplicado(string Identificacion, int TipoIdent, int IdCliente = 0);

        /// <summary>
        /// _V1 drops IdCliente from both the template and the signature, so it takes only
        /// Identificacion and TipoIdent.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClienteDuplicado_V1?Identificacion={Identificacion}&TipoIdent={TipoIdent}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClienteDuplicado_V1(string Identificacion, int TipoIdent);

        /// <summary>
        /// _V2 adds IdEstablec to the ClienteDuplicado arguments. TipoIdent, IdCliente and
        /// IdEstablec must all parse as ints, and the C# defaults of 0 apply only to direct .NET
        /// callers.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClienteDuplicado_V2?Identificacion={Identificacion}&TipoIdent={TipoIdent}&IdCliente={IdCliente}&IdEstablec={IdEstablec}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClienteDuplicado_V2(string Identificacion, int TipoIdent, int IdCliente = 0, int IdEstablec = 0);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFind?todos={todos}&regimen={regimen}&tipoIdentificacion={tipoIdentificacion}&ciudad={ciudad}&identificacion={identificacion}&nombre={nombre}&clitipo={clitipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_NoRef> ClientesFind(bool todos, string regimen, string tipoIdentificacion, string ciudad, string identificacion, string nombre, string clitipo);

        /// <summary>
        /// The last three parameters have C# defaults (false, false, null) that apply only to
        /// direct .NET callers. esOcul and EsPerso still need convertible bool text when they are
        /// sent.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFillsCombos?tipoClientes={tipoClientes}&disable={disable}&esOcul={esOcul}&EsPerso={EsPerso}&idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesFillsCombos(string tipoClientes, bool disable, bool esOcul = false, bool EsPerso = false, string idCliente = null);

        /// <summary>
        /// Returns a List instead of an IEnumerable; both serialize as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "listarClientes_TiposIdent", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_TiposIdent_NoRef> listarClientes_TiposIdent();

        /// <summary>
        /// Returns void, so the response carries no result value. Unlike the SaveChanges triples,
        /// insert, update and delete of Clientes_TiposIdent_NoRef each have their own URI and all
        /// use POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "insertarClientes_TiposIdent", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void insertarClientes_TiposIdent(Clientes_TiposIdent_NoRef pClientes_TiposIdent);

        /// <summary>
        /// Uses POST on its own URI, not PUT on a shared one, with the object as the unwrapped
        /// body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "actualizarClientes_TiposIdent", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void actualizarClientes_TiposIdent(Clientes_TiposIdent_NoRef pClientes_TiposIdent);

        /// <summary>
        /// Also uses POST on a separate URI, so removal here is chosen by the path, not by the
        /// DELETE method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "eliminarClientes_TiposIdent", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void eliminarClientes_TiposIdent(Clientes_TiposIdent_NoRef pClientes_TiposIdent);

        /// <summary>
        /// PUT form of ClientesDirSaveChanges; the POST form, ClientesDirSaveChanges_CREATE, shares
        /// this URI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesDirSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesDirSaveChanges_UPDATE(Clientes_Direcciones_NoRef dir);

        /// <summary>
        /// DELETE form of the same URI, with the full address object in the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesDirSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesDirSaveChanges_DELETE(Clientes_Direcciones_NoRef dir);

        /// <summary>
        /// Starts the ClientesInvCupSaveChanges triple: POST, PUT and DELETE on one URI with a bare
        /// Clientes_Inventarios_Cupos_NoRef body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesInvCupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesInvCupSaveChanges_CREATE(Clientes_Inventarios_Cupos_NoRef cup);

        /// <summary>
        /// Uses the PUT method on the shared ClientesInvCupSaveChanges URI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesInvCupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesInvCupSaveChanges_UPDATE(Clientes_Inventarios_Cupos_NoRef cup);

        /// <summary>
        /// Uses the DELETE method on the shared ClientesInvCupSaveChanges URI, with the full quota
        /// object in the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesInvCupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesInvCupSaveChanges_DELETE(Clientes_Inventarios_Cupos_NoRef cup);

        /// <summary>
        /// The decimal result is returned as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetCupoCredito?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal GetCupoCredito(int idCliente);

        /// <summary>
        /// fechaActDoc is a string, so WCF does not convert the date text; parsing it is the
        /// operation's job.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetDiasVencidos?idCliente={idCliente}&fechaActDoc={fechaActDoc}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int GetDiasVencidos(int idCliente, string fechaActDoc);

        /// <summary>
        /// Parameterless lookup that returns EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProfesionesFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesProfesionesFillCombos();

        /// <summary>
        /// Like ClientesGet, it takes ids as one raw string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesEmpleadosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Empleados_NoRef> ClientesEmpleadosGet(string ids);

        /// <summary>
        /// Parameterless; returns TiposBancosUI items.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TiposProductosBancosGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<TiposBancosUI> TiposProductosBancosGet();

        /// <summary>
        /// IdBancoEmp must parse as an int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CodigosBancosGet?IdBancoEmp={IdBancoEmp}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CodigosBancosGet(int IdBancoEmp);

        /// <summary>
        /// The query name idcliente is all lowercase, matching its parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasEmpleadosFillCombos?idcliente={idcliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEmpleadosBancos_NoRef> CuentasEmpleadosFillCombos(int idcliente);

        /// <summary>
        /// Parameterless lookup that returns EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesDireccionesAllFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesDireccionesAllFillCombos();

        /// <summary>
        /// Starts the CuentasBancosSaveChanges triple on one URI, each form taking a bare
        /// Clientes_Empleados_Bancos_NoRef body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CuentasBancosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CuentasBancosSaveChanges_CREATE(Clientes_Empleados_Bancos_NoRef cuenta);

        /// <summary>
        /// Uses the PUT method on the shared CuentasBancosSaveChanges URI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CuentasBancosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CuentasBancosSaveChanges_UPDATE(Clientes_Empleados_Bancos_NoRef cuenta);

        /// <summary>
        /// Uses the DELETE method on the shared CuentasBancosSaveChanges URI, with the whole
        /// account object in the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CuentasBancosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CuentasBancosSaveChanges_DELETE(Clientes_Empleados_Bancos_NoRef cuenta);

        /// <summary>
        /// idCli is a string, not an int, while disable must convert to bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesInvCuposFillCombos?idCli={idCli}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesInvCuposFillCombos(string idCli, bool disable);

        /// <summary>
        /// Takes identificacion as text and returns text, which is serialized as a JSON string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CalculateCheckDigitChile?identificacion={identificacion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string CalculateCheckDigitChile(string identificacion);

        /// <summary>
        /// Has the same shape as CalculateCheckDigitChile; only the path selects between the two.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CalculateCheckDigit?identificacion={identificacion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string CalculateCheckDigit(string identificacion);

        /// <summary>
        /// Task-based operation: WCF writes the response when the task completes, serializing its
        /// string result. city and country must parse as ints, and dir is passed on as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CodigoPostalGet?dir={dir}&city={city}&country={country}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Task<string> CodigoPostalGet(string dir, int city, int country);

        /// <summary>
        /// Bound to GET. All three ids must parse as ints, as in
        /// idtarea=1&amp;idgenerico=2&amp;idusuario=3, and the result is a bare JSON bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosTareasDeleteAll?idtarea={idtarea}&idgenerico={idgenerico}&idusuario={idusuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool UsuariosTareasDeleteAll(int idtarea, int idgenerico, int idusuario);

    }
}
