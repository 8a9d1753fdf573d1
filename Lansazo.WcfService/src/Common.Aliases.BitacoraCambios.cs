using System;
using System.Data.Entity;
using System.Linq;
using System.Net;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common.InventariosListaFind to Common.CopiarDocFillsCombos call on Common. Error texts forward to SQLMensajeError
    /// (Common.SQLMensajeError.TextExtensions), logging to the one facility
    /// (Lansazo.General.LansazoLog through Log).
    /// </summary>
    public partial class Common
    {
        /// <summary>Common.CentroCostos.SaveChanges.cs: the result of a save that failed, with its code and text.</summary>
        internal ModificacionUI_V2 ModificacionesUI(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }

        /// <summary>Common.InventariosAgrup2.cs: the result of a save that failed, with its code and text.</summary>
        internal static ModificacionUI_V2 ModificacionUI_V2_Error(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }

        /// <summary>Common.CentroCostos.SaveChanges.cs: writes an error line to the service's log.</summary>
        internal void LogError(string mensaje)
        {
            Log.Error(mensaje);
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.InventariosAgrup1 uses.</summary>
        internal string ServidorCS(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.InventariosAgrup2 uses.</summary>
        internal string ValidarDatosExceptionError(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.PrefijosSaveChanges.MonedaTRM uses.</summary>
        internal string ProcesarExceptionLINQ(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Common.EmpresasActividadesEcon.cs: the result of a save that failed, with its code and text.</summary>
        internal ModificacionUI_V2 PopulateMod(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }

        /// <summary>Common.EmpresasActividadesEcon.cs: writes an error line to the service's log.</summary>
        internal void Atrapa(string mensaje)
        {
            Log.Error(mensaje);
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.EmpresasActividadesEcon uses.</summary>
        internal string AsignaMsg(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>
        /// Common.EncabezadosContFind.Validate.cs: the command each header read runs first on its connection, the one the
        /// header number check of Common.EncabezadosSaveChangesByCampo.cs runs (reads do not wait on saves in progress).
        /// </summary>
        internal const string SessionSetupCommand = "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED";

        /// <summary>
        /// Common.EncabezadosContFind.Validate.cs: true when another header (not <paramref name="idEncab"/>) has the same
        /// document, accounting key, numbering and number.
        /// </summary>
        internal bool EncabezadosExistsFromString(int idDocumento, string idClaveCont, int idConsecutivo, int numero, int idEncab)
        {
            using (MainEntities db = new MainEntities())
            {
                return db.Encabezados.AsNoTracking().Any(e => e.IdDocumento == idDocumento
                    && (e.IdClaveCont ?? "") == idClaveCont
                    && e.IdConsecutivo == idConsecutivo
                    && e.NumDocumento == numero
                    && e.IdEncab != idEncab);
            }
        }

        /// <summary>Common.ClientesAgrup1.cs: the service log, as that file writes to it.</summary>
        private static readonly ServiceLogger logger = new ServiceLogger();

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.ClientesAgrup1 uses.</summary>
        internal string GetServiceErrorMessage(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>The checks of a customer group before it is saved (ValidateClienteAgrup1, Common.GetListasPropiedadesAll.cs), under the name Common.ClientesAgrup1 uses.</summary>
        internal ModificacionUI_V2 ClientesAgrup1BeforeSaveChange(Clientes_Agrup1 clienteAgrup1) => ValidateClienteAgrup1(clienteAgrup1);

        /// <summary>The checks of an account before it is saved (ValidateAccount, Common_CuentasMetodos.cs), under the name Common.CuentasSaveChanges uses.</summary>
        internal ModificacionUI_V2 CuentasValidar(Cuentas cuenta) => ValidateAccount(cuenta);

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.CuentasSaveChanges uses.</summary>
        internal string ExceptionToMsg(Common origen, Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>
        /// Common.CuentasSaveChanges.cs: what the change log (bitácora) records of a saved account: the action
        /// (added, modified, deleted) its tracker holds, its key and its code.
        /// </summary>
        internal string ContextBitacoraCambios(Cuentas cuenta)
        {
            return cuenta.ChangeTracker.State + " Cuentas IdCuenta=" + cuenta.IdCuenta + " " + cuenta.CodCuenta;
        }

        /// <summary>
        /// Common.CuentasSaveChanges.cs: writes the change of a saved record to the change log, the service log
        /// that the SavingChanges handler (oEntityMgr_LogDetallePorAcciones) writes, with the user.
        /// </summary>
        internal void insertBitacoraCambios(ModificacionUI_V2 resultado, string cambio)
        {
            LansazoLog.WriteEntry("INFO", cambio + " (" + UsuarioActual + ")" + (resultado != null && resultado.ErrorCode != 0 ? " " + resultado.ErrorCode + " " + resultado.ErrorMessage : ""));
        }

        /// <summary>Same as PrefijosDuplicado (Common.Prefijos.cs), under the name Common.PrefijosSaveChanges.MonedaTRM uses.</summary>
        public bool Prefijos_Duplicado(string idPrefijo) => PrefijosDuplicado(idPrefijo);

        /// <summary>Same as InventarioDuplicado (Common.ExistenciasAsync.EspecialesTitulo.cs), under the name Common.ClientesAgrup3.Servicios uses: an item already has this code.</summary>
        internal bool InventariosCodigoExists(string codigo) => InventarioDuplicado(codigo);

        /// <summary>
        /// Common.GetListasPropiedadesAll.cs: true when the customer group about to be modified no longer exists (no row
        /// of Clientes_Agrup1 has this id), so the update would change nothing.
        /// </summary>
        internal bool ValidarActualizacion(int idAgrup1)
        {
            using (MainEntities db = new MainEntities())
            {
                return !db.Clientes_Agrup1.Any(c => c.IdAgrup1 == idAgrup1);
            }
        }

        /// <summary>Common.InventariosAgrup1.cs: the tracked state (added, modified, deleted ...) of a self-tracking entity.</summary>
        internal static EntityStateLocal GetObjEntityState(IObjectWithEstate entidad)
        {
            return entidad.ChangeTracker.State;
        }

        /// <summary>
        /// Common.Encabezados.Administracion.cs: the error a service procedure reported, as the client is shown it: its code
        /// (when it gave one), its message and the description that goes with that message.
        /// </summary>
        internal static string GetErrorRetornoDescripcionServicio(int? codigo, string mensaje, string descripcion)
        {
            string texto = codigo.HasValue ? "[" + codigo.Value + "] " : string.Empty;
            if (!string.IsNullOrEmpty(mensaje))
                texto += mensaje + ": ";
            return texto + descripcion;
        }
    }

    /// <summary>The log of Common.ClientesAgrup1.cs (logger) and Common.Tickets.Estados.cs (_logService): forwards to the service log (LansazoLog).</summary>
    public sealed class ServiceLogger
    {
        public void Error(string mensaje) => LansazoLog.EscribirError(mensaje);

        public void WriteError(string mensaje) => LansazoLog.EscribirError(mensaje);

        /// <summary>The messages of the exception and of each inner one.</summary>
        public string GetExceptionSummary(Exception ex) => LansazoLog.ChainMessages(ex);

        public string GetStackTrace(Exception ex) => ex.StackTrace;
    }

    /// <summary>Common.CiudadesSaveChanges.cs: the tracked state of a self-tracking entity.</summary>
    public static class GeneralStrings
    {
        public static EntityStateLocal FindEntityState(IObjectWithEstate entidad)
        {
            return entidad.ChangeTracker.State;
        }
    }

    /// <summary>Common.CiudadesSaveChanges.cs: the validation switch (Common.Saving.cs) under the name that file uses.</summary>
    public static class Login
    {
        public static bool Tokenvalid(Common common)
        {
            return common.ValidarDatos;
        }
    }

    /// <summary>The tracked states under the names Common.ClientesAgrup3.Servicios.cs compares them with.</summary>
    public static class Modificaciones_Modo
    {
        public const EntityStateLocal Agregar = EntityStateLocal.Added;
        public const EntityStateLocal Modificar = EntityStateLocal.Modified;
        public const EntityStateLocal Eliminar = EntityStateLocal.Deleted;
    }

    /// <summary>Replies that the saves of Common.ClientesAgrup3.Servicios.cs give the user.</summary>
    public static class MensajesUI
    {
        /// <summary>The reply when a save writes no row: the same text as <see cref="Common.NoSeHanRealizadoCambios"/>.</summary>
        public const string ErrorGuardar = Common.NoSeHanRealizadoCambios;
    }

    /// <summary>Common.PrefijosSaveChanges.MonedaTRM.cs: a save's reply carrying an HTTP status as its code and the text the user is shown.</summary>
    public static class UIResponseRsult
    {
        public static ModificacionUI_V2 SetResponse(HttpStatusCode estado, string mensaje)
        {
            return new ModificacionUI_V2((int)estado, mensaje);
        }
    }

    /// <summary>Helpers that Common's files call on values.</summary>
    public static class ResultCodeExtensions
    {
        /// <summary>Common.InventariosAgrup1.cs: <c>105.ModificarMsg("...")</c>, the result of a save with this code and text.</summary>
        public static ModificacionUI_V2 ModificarMsg(this int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }
    }
}
