/*
 * Declares the WCF operations for resource parameters. They cover a maximum query, a filtered
 * search, lookups by id, a table read keyed by value and interface, a delete by id, and a
 * file-version exchange. There are also save operations for document resources attached to
 * contracts, clients, prospects, inventory, companies, vehicle repairs, headers and electronic
 * documents. Each document-resource save pairs its entity with a delete flag that defaults to
 * false.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Transactions;
using Lansazo.DataAccess;


namespace Lansazo.WcfService
{
    /// <summary>
    /// Every contract in this family shares the WCF name ILansazoService, so all of them form one
    /// service contract on the wire; renaming it splits the contract and breaks clients.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_ParametrosRecursos
    {

        [OperationContract]
        int ParametrosRecursosMaxima();

        [OperationContract]
        IEnumerable<Parametros_Recursos> ParametrosRecursosFind(bool todos, string idRecurso, string idTipo,string descripcion);

        /// <summary>
        /// The null default is a C# compile-time default that applies only to callers compiled
        /// against this interface. WCF sends whatever array the caller passes, so an implementation
        /// can receive a null array.
        /// </summary>
        [OperationContract]
        IEnumerable<Parametros_Recursos> ParametrosRecursosGet(int[] ids = null);

        [OperationContract]
        IEnumerable<Parametros_Recursos> ParametrosRecursosDisenadorGet(int[] ids = null);

        /// <summary>
        /// Parameter names and order shape the WCF message, so renaming para or delete changes what
        /// clients must send. The same entity-plus-flag signature repeats on each DocRecursos save
        /// below.
        /// </summary>
        [OperationContract]
        bool ContratosParametrosRecursosSaveChanges(Nomina_Contratos_DocRecursos para, bool delete = false);

        [OperationContract]
        IEnumerable<Parametros_RecursosUI> TablaRecursosGet(string idValor, int idInterfaz, string idvalorcad = "");

        [OperationContract]
        bool ClientesParametrosRecursosSaveChanges(Clientes_DocRecursos para, bool delete = false);

        [OperationContract]
        bool ClientesParametrosRecursos2SaveChanges(Clientes_Prospectos_DocRecursos2 para, bool delete = false);

        [OperationContract]
        bool InventariosParametrosRecursosSaveChanges(Inventarios_DocRecursos para, bool delete = false);

        [OperationContract]
        bool EmpresasParametrosRecursosSaveChanges(Empresas_DocRecursos para, bool delete = false);

        [OperationContract]
        bool Reparacion_AutomotoresParametrosRecursosSaveChanges(Reparacion_Automotores_DocRecursos para, bool delete = false);

        [OperationContract]
        bool EncabezadosParametrosRecursosSaveChanges(Encabezados_DocRecursos para, bool delete = false);

        [OperationContract]
        bool ParametrosRecursosDelete(int idRecurso);

        /// <summary>
        /// Unlike the sibling saves that return bool, this one returns ModificacionUI_V2, so
        /// callers read the outcome from that object rather than from a flag.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 DocElectronicosParametrosRecursosSaveChanges(DocElectronicos_DocRecursos para, bool delete = false);

        /// <summary>
        /// Both the argument and the result are serialized, so the list the client receives is a
        /// separate instance, not the one it sent.
        /// </summary>
        [OperationContract]
        List<FileVersion> GetModifiedWinService(List<FileVersion> ld);
    }
}
