using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Clientes
    {
        [OperationContract]
        bool ClientesCupoInvCheckSaveChanges(int idCli, bool validarCupo);

        /// <summary>
        /// Marked as migrated; new code must call ClientesSaveChanges_V2, which returns
        /// ModificacionUI_V2 instead of ModificacionUI.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        ModificacionUI ClientesSaveChanges(Clientes cliente);

        [OperationContract]
        ModificacionUI_V2 ClientesSaveChanges_V2(Clientes cliente);

        /// <summary>
        /// The optional parameters let older callers pass only the tipoClientes array and disable;
        /// idCliente defaults to null.
        /// </summary>
        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesFillsCombos(int[] tipoClientes, bool disable, bool esOcul = false, bool EsPerso = false, int? idCliente = null);

        [OperationContract]
        IEnumerable<ClientesUI> ClientesFillCombosDocs(int[] tipoClientes, string campo);

        [OperationContract]
        IEnumerable<ClientesUI> ClientesFillCombosEmps();

        [OperationContract]
        IEnumerable<ClientesUI> ClientesFillCombosDocsById(int idCliente, bool disable);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesFillCombosById(int[] idCliente, bool disable);

        /// <summary>
        /// idCliente goes in as a string here, though most other operations take an int.
        /// </summary>
        [OperationContract]
        IEnumerable<ClientesDirUI> ClientesDireccionesFillCombos(string idCliente);

        /// <summary>
        /// Marked as migrated; ClientesDeleteAll_V2 returns a ModificacionUI_V2 result instead of a
        /// bool.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        bool ClientesDeleteAll(int idCli);

        [OperationContract]
        ModificacionUI_V2 ClientesDeleteAll_V2(int idCli);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesInvCuposFillCombos(int? idCli, bool disable);

        /// <summary>
        /// Declared as a Task, so WCF runs it as an asynchronous operation while clients still see
        /// a single request/reply.
        /// </summary>
        [OperationContract]
        System.Threading.Tasks.Task<string> CodigoPostalGet(string direccion, int idCiudad, int idPais);
    }
}
