/*
 * Client operations of the merged ILansazoService contract: reading, searching, saving and
 * deleting clients and their addresses, contacts, employees, bank accounts, credit quotas, types,
 * fiscal responsibilities and tributes, plus many combo lists and helpers for check digits and
 * postal codes. Several operations exist twice, an Obsolete form and a _V2 form, and both stay
 * published so older and newer clients can call the same service.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Part of the shared ILansazoService contract, so every operation name here must be unique
    /// across all interfaces.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Clientes
    {
        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesIdenExistentesGet();

        [OperationContract]
        IEnumerable<Clientes> ClientesGet(int[] ids);

        [OperationContract]
        IEnumerable<Clientes_Inventarios_Cupos> ClientesInvCuposGet(int id);

        [OperationContract]
        bool ClientesCupoInvCheckSaveChanges(int idCli, bool validarCupo);

        /// <summary>
        /// This one returns ModificacionUI, not EntidadBaseUI as the other obsolete saves do; a
        /// client moving to ClientesSaveChanges_V2 must switch to ModificacionUI_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        ModificacionUI ClientesSaveChanges(Clientes cliente);

        [OperationContract]
        ModificacionUI_V2 ClientesSaveChanges_V2(Clientes cliente);


        [OperationContract]
        IEnumerable<Clientes_Direcciones> ClientesDirGet(int idCliente);

        [OperationContract]
        IEnumerable<EntidadBaseUI> TipoDireccionFillsCombos();

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        bool ClienteDuplicado(string Identificacion, int TipoIdent);
        /// <summary>
        /// The = 0 defaults are C# compile-time values for callers that reference this interface
        /// directly; they are not part of the message, so a proxy generated from metadata must pass
        /// IdCliente and IdEstablec itself.
        /// </summary>
        [OperationContract]
        bool ClienteDuplicado_V2(string Identificacion, int TipoIdent, int IdCliente = 0, int IdEstablec = 0);

        /// <summary>
        /// As with ClienteDuplicado_V2, the defaults for esOcul, EsPerso and idCliente apply only
        /// to C# callers of this interface; idCliente is nullable, so a client can send null
        /// instead of an id.
        /// </summary>
        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesFillsCombos(int[] tipoClientes, bool disable, bool esOcul = false, bool EsPerso = false, int? idCliente = null);

        [OperationContract]
        IEnumerable<ClientesUI> ClientesFillCombosDocs(int[] tipoClientes, string campo);

        [OperationContract]
        IEnumerable<ClientesUI> ClientesFillCombosEmps();

        [OperationContract]
        IEnumerable<CombosUI> ClientesFillsCombosbyBasic(int[] tipoClientes, bool disable, bool esOcul = false);

        [OperationContract]
        IEnumerable<ClientesUI> ClientesFillCombosDocsById(int idCliente, bool disable);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesFillCombosById(int[] idCliente, bool disable);

        /// <summary>
        /// MessageParameter renames wire parts: the argument tipoIdentificacion travels as
        /// identificacion, and the argument identificacion travels as numero. A client built from
        /// metadata sees only the wire names, so its identificacion maps to tipoIdentificacion
        /// here; renaming either C# parameter leaves the wire unchanged, but changing a Name value
        /// breaks existing clients.
        /// </summary>
        [OperationContract]
        IEnumerable<Clientes> ClientesFind(bool todos,
            string regimen, [MessageParameter(Name = "identificacion")]string tipoIdentificacion, string ciudad,
            [MessageParameter(Name = "numero")]string identificacion, string nombre,
            int[] clitipo);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesTiposFillsCombos();

        [OperationContract]
        IEnumerable<ClientesDirUI> ClientesDireccionesFillCombos(string idCliente);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesTiposSelect(int idCliente);

        [OperationContract]
        IEnumerable<CombosUI4> ClientesResFiscalSelect(int idCliente);

        [OperationContract]
        IEnumerable<Clientes_Tipos> ClientesTiposFind(int[] idTipoCliente);

        /// <summary>
        /// Replaced by ClientesDeleteAll_V2, which reports through ModificacionUI_V2 instead of a
        /// bare bool.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        bool ClientesDeleteAll(int idCli);

        [OperationContract]
        ModificacionUI_V2 ClientesDeleteAll_V2(int idCli);


        /// <summary>
        /// tipos is one string, not an int[] like the tipoClientes arguments elsewhere, so its
        /// format is agreed between client and implementation.
        /// </summary>
        [OperationContract]
        bool ClientesTiposUpdate(int idCliente, string tipos);

        [OperationContract]
        IEnumerable<Clientes_Especial> ClientesEspecialGet(int idCliente);

        [OperationContract]
        IEnumerable<Clientes_Contactos> ClientesContactosGet(int idCliente);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI ClientesContactosSaveChanges(Clientes_Contactos cliCont);
        [OperationContract]
        ModificacionUI_V2 ClientesContactosSaveChanges_V2(Clientes_Contactos cliCont);

        [OperationContract]
        IEnumerable<ClientesDirUI> ClientesContactosFillCombos(string idCliente);

        [OperationContract]
        IEnumerable<VClientesDir_Det> ClientesDireccionesFind(bool todos,
                string codigo, int[] clitipos);

        [OperationContract]
        IEnumerable<VClientesInvCupos> ClientesInventariosCuposFind(bool todos,
                string idCli, string idInv);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        EntidadBaseUI ClientesDirSaveChanges(Clientes_Direcciones dir);
        [OperationContract]
        ModificacionUI_V2 ClientesDirSaveChanges_V2(Clientes_Direcciones dir);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI ClientesInvCupSaveChanges(Clientes_Inventarios_Cupos cup);
        [OperationContract]
        ModificacionUI_V2 ClientesInvCupSaveChanges_V2(Clientes_Inventarios_Cupos cup);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI ClientesEmpleadosSaveChanges(Clientes_Empleados cliente, bool esClin);
        [OperationContract]
        ModificacionUI_V2 ClientesEmpleadosSaveChanges_V2(Clientes_Empleados cliente, bool esClin);

        [OperationContract]
        IEnumerable<EmpleadosIU> ClientesEmpleadosFillCombos(int[] TipoCliente, bool disable);

        [OperationContract]
        IEnumerable<EmpleadosIU> ClientesEmpleadosFillCombosById(int[] idCliente);

        [OperationContract]
        List<Clientes_Archivos> ClientesArchivosGet(string idCliente);

        [OperationContract]
        decimal GetCupoCredito(int idCliente);

        /// <summary>
        /// fechaActDoc is nullable, so a client may send no date; how null is handled is left to
        /// the implementation.
        /// </summary>
        [OperationContract]
        int GetDiasVencidos(int idCliente, DateTime? fechaActDoc);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesProfesionesFillCombos();

        [OperationContract]
        IEnumerable<Clientes_Empleados> ClientesEmpleadosGet(int[] ids);

        [OperationContract]
        IEnumerable<TiposBancosUI> TiposProductosBancosGet();

        [OperationContract]
        IEnumerable<EntidadBaseUI> CodigosBancosGet(int IdBancoEmp);

        [OperationContract]
        IEnumerable<VEmpleadosBancos> CuentasEmpleadosFillCombos(int idcliente);

        [OperationContract]
        bool UsuariosTareasDeleteAll(int idtarea, int idgenerico, int idusuario);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesDireccionesAllFillCombos();

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI CuentasBancosSaveChanges(Clientes_Empleados_Bancos cuenta);
        [OperationContract]
        ModificacionUI_V2 CuentasBancosSaveChanges_V2(Clientes_Empleados_Bancos cuenta);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesInvCuposFillCombos(int? idCli, bool disable);

        /// <summary>
        /// Like tipos in ClientesTiposUpdate, respon here and trib in ClientesTributoslUpdate are
        /// single strings, so their format is not described by the published contract.
        /// </summary>
        [OperationContract]
        bool ClientesRespFiscalUpdate(int idCliente, string respon);

        [OperationContract]
        bool ClientesTributoslUpdate(int idCliente, string trib);

        [OperationContract]
        IEnumerable<CombosUI4> ClientesTipoTributoSelect(int idCliente);

        [OperationContract]
        IEnumerable<CombosUI> UnidadesDIANFillsCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesTributos(int idCliente);

        [OperationContract]
        IEnumerable<CombosUI4> ClientesResponsabilidades(int idCliente);

        /// <summary>
        /// Both check-digit operations take the same string argument and differ only in name, so a
        /// client must pick CalculateCheckDigitChile or CalculateCheckDigit explicitly.
        /// </summary>
        [OperationContract]
        string CalculateCheckDigitChile(string identificacion);

        [OperationContract]
        string CalculateCheckDigit(string identificacion);

        /// <summary>
        /// Returning Task&lt;string&gt; makes this a task-based async operation: WCF publishes it
        /// as CodigoPostalGet returning a plain string, so clients see an ordinary request-reply
        /// call while the service completes it asynchronously.
        /// </summary>
        [OperationContract]
        System.Threading.Tasks.Task<string> CodigoPostalGet(string direccion, int idCiudad, int idPais);

        [OperationContract]
        IEnumerable<EntidadBaseUI> TipoIdentificacionFillsCombos();

        [OperationContract]
        IEnumerable<TiposIdentificacionUI> TipoIdentificacionGet();

        [OperationContract]
        List<Clientes_TiposIdent> TipoIdentificacionFind(bool todos, string idTipoIdent);
    }
}
