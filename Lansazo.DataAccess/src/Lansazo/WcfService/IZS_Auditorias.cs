/*
 * Declares operations over audit tables such as Audit_Encabezados, Audit_Clientes and
 * Audit_Tickets, grouped in regions by the kind of record, under the shared ILansazoService
 * contract name. Get operations take keys and return Audit_ rows, while Find operations take
 * filters and return types without the Audit_ prefix, such as VEncabezados and Clientes. The
 * GetCast operations return Encabezados, Encabezados_Mov and Encabezados_Cont. AuditoriaUpdate is
 * the only operation here without parameters.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Timers;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Part of the shared ILansazoService contract; adding an operation whose name already exists
    /// in another interface breaks the combined contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Auditorias
    {
        #region EncabezadosAudit

        /// <summary>
        /// Takes an array of header ids while AuditoriaEncabezadosGet takes a single id, so one
        /// call can cover several headers.
        /// </summary>
        [OperationContract]
        List<Encabezados> AuditoriaEncabezadosGetCast(int[] IdEncabs);

        [OperationContract]
        IEnumerable<Audit_Encabezados> AuditoriaEncabezadosGet(int IdEncab);
        #endregion EncabezadosAudit

        #region EncabezadosMovAudit
        /// <summary>
        /// Both ids are nullable. The = null default on IdEncab applies only to C# code calling
        /// through this interface type; it is not part of the service contract.
        /// </summary>
        [OperationContract]
        IEnumerable<Audit_Encabezados_Mov> AuditoriaEncabezadosMovGet(int? IdEncabMov, int? IdEncab = null);

        [OperationContract]
        IEnumerable<VEncabezadosMov> AuditoriaEncabezadosMovFind(int IdEncab);

        [OperationContract]
        List<Encabezados_Mov> AuditoriaEncabezadosMovGetCast(int IdEncab);

        #endregion EncabezadosMovAudit

        #region EncabezadosContAudit
        [OperationContract]
        IEnumerable<VEncabezadosCont> AuditoriaEncabezadosContFind(int IdEncab);

        /// <summary>
        /// Mirrors AuditoriaEncabezadosMovGet, with a nullable line id and an optional nullable
        /// header id.
        /// </summary>
        [OperationContract]
        IEnumerable<Audit_Encabezados_Cont> AuditoriaEncabezadosContGet(int? IdEncabCont, int? IdEncab = null);

        [OperationContract]
        List<Encabezados_Cont> AuditoriaEncabezadosContGetCast(int IdEncab);

        #endregion EncabezadosContAudit

        /// <summary>
        /// Adds an opera filter that AuditoriaEncabezadosMovContDelFind lacks; both take DateTime
        /// values for the dates and text for the ids.
        /// </summary>
        [OperationContract]
        IEnumerable<VEncabezados> AuditoriaEncabezadosFind(bool todos, string opera, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal);

        [OperationContract]
        IEnumerable<VEncabezados> AuditoriaEncabezadosMovContDelFind(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal);

        #region InventariosAudit
        [OperationContract]
        IEnumerable<Audit_Inventarios> AuditoriaProductosGet(int IdInv);

        [OperationContract]
        IEnumerable<Audit_Cuentas> AuditoriaCuentasGet(int Idcuent);

        [OperationContract]
        IEnumerable<Audit_Clientes> AuditoriaClientesGet(int IdCli);

        [OperationContract]
        IEnumerable<Clientes> AuditoriaClientesFind(bool todos, string opera, string IdCliente, string IdTipoRegimen, string IdTipoIdent, string IdCiudad, string Identificacion, string Nombre);

        [OperationContract]
        IEnumerable<Cuentas> AuditoriaCuentasFind(bool todos, string opera, string IdCuenta, string IdGrupoCuenta, string IdCuentaTipo, string IdClasif);

        [OperationContract]
        List<Clientes_Prospectos> AuditoriaClientesProspectosFind(bool todos, string opera, string IdProspecto, string Nombres, string IdCiudad, string IdEstado, string IdClienteConv);

        #endregion InventariosAudit

        #region CRM

        [OperationContract]
        List<Audit_ClientesProspectos> AuditoriaClientesProspectosGet(int IdProspecto);
        #endregion

        #region Maquinarias
        /// <summary>
        /// The automotor key is a string here, matching IZS_Automotores, while most other audit
        /// lookups in this file take int keys.
        /// </summary>
        [OperationContract]
        IEnumerable<Audit_Automotores> AuditoriaAutomotoresGet(string IdAuto);

        [OperationContract]
        IEnumerable<Audit_Mantenimientos_Registros> AuditoriaMantenimientos_RegistrosGet(int MantReg);

        #endregion

        #region Tickets
        [OperationContract]
        List<Audit_Tickets> AuditoriaTicketsGet(int IdTicket);

        #endregion

        #region Email
        /// <summary>
        /// Takes two keys, IdCodigo and IdInterface, where most other Get operations in this file
        /// take one.
        /// </summary>
        [OperationContract]
        IEnumerable<Audit_Emails> AuditoriaEmailsGet(int IdCodigo, int IdInterface);
        #endregion

        [OperationContract]
        bool AuditoriaUpdate();

    }
}
