using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Script.Serialization;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members of Common that Common.Auditoria.MaestrosGet to Common.Closures.CombosXml call and no file holds: the texts that a
    /// caught exception gives back to the caller (they all join the logging facility's
    /// descriptions, LansazoLog), the save of one self-tracking entity, the shared command
    /// timeout and the JSON serializer of the web API calls.
    /// </summary>
    public partial class Common
    {
        /// <summary>The text a client gets for a failed save (Common.Conciliacion.Tipos, Common.Produccion.Tipos): Common's one client error text, SQLMensajeError.</summary>
        public string Errores(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as <see cref="Errores"/>, under the name Common.PH.InquilinosPropietarios uses.</summary>
        public string GetMessageException(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as <see cref="Errores"/>, under the name Common.Impuestos.ValorImpto uses.</summary>
        public string GetMessage(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as <see cref="Errores"/>, under the name Common.HistoriaClinica.EvolucionCitas uses.</summary>
        public string AnulateError(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as <see cref="Errores"/>, under the name Common.TicketsSaveChanges uses.</summary>
        public string ErrorHandler(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as <see cref="Errores"/>, under the name Common.MaximosYMinimos.PreciosPer uses.</summary>
        private string _ControlerException(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as <see cref="Errores"/>, under the name Common.DocElectronicosGet uses.</summary>
        public string FormatErrorModificacionUI_V2(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>The messages of the exception and of each inner one, outermost first (Common.SyncEstado.TestConnection walks the chain).</summary>
        public string RecorrerException(Exception ex)
        {
            return LansazoLog.ChainMessages(ex);
        }

        /// <summary>The messages of a failed save, the exception's and each inner one's, outermost first (Common.Conciliacion.ConfigurarCuentas).</summary>
        public string ObtenerPreMensajes(Exception ex)
        {
            return LansazoLog.ChainMessages(ex);
        }

        /// <summary>
        /// The result of a save that threw (Common.ImpuestosVersiones.ConciliacionEncabezados): code 0, not confirmed, failed, with the
        /// client error text of the exception.
        /// </summary>
        public EntidadBaseUI ConfirmacionDesdeExepcion(Exception ex)
        {
            return new EntidadBaseUI { Codigo = 0, VActiva = false, Error = true, Descripcion = SQLMensajeError(ex) };
        }

        /// <summary>An exception in full, messages and stack trace, for the log (Common.Cierres.FormasPagoDocs).</summary>
        public static string TraceException(Exception ex)
        {
            return LansazoLog.DescribeException(ex);
        }

        /// <summary>Same as <see cref="TraceException"/>, under the name Common.SyncTablas uses.</summary>
        public string ExceptionToString(Exception ex)
        {
            return LansazoLog.DescribeException(ex);
        }

        /// <summary>
        /// The text of a failed save (Common.HistoriaClinica.GetSaveChanges): each entity validation error as
        /// "property: message" when the save failed validation, else the messages of the chain.
        /// </summary>
        public string ErrorEntityValMsg(Exception ex)
        {
            var validation = ex as DbEntityValidationException;
            if (validation == null)
                return LansazoLog.ChainMessages(ex);
            return string.Join(Environment.NewLine,
                validation.EntityValidationErrors
                    .SelectMany(r => r.ValidationErrors)
                    .Select(e => e.PropertyName + ": " + e.ErrorMessage));
        }

        /// <summary>
        /// The text of a failed save (Common.InventariosTallas): the SQL Server error (number and message) when
        /// one lies in the chain, else the messages of the chain.
        /// </summary>
        public string TryParseSqlServerException(Exception ex)
        {
            for (var e = ex; e != null; e = e.InnerException)
            {
                var sql = e as SqlException;
                if (sql != null)
                    return sql.Number + ": " + sql.Message;
            }
            return LansazoLog.ChainMessages(ex);
        }

        /// <summary>
        /// The JSON serializer of Common's calls to the electronic-invoicing web APIs (Common.FacturacionElectronica.ReenvioEmailCertificado),
        /// the one its neighbours (Common.PlanesDocsElectronicos.Mensajes, Common.PlanesDocsElectronicos.Empresa) create for the same replies.
        /// </summary>
        public static readonly JavaScriptSerializer SerializadorEstatico = new JavaScriptSerializer();

        /// <summary>Seconds a long procedure may run (Common.DocElectronicos.Generar): the service's shared command timeout.</summary>
        public int DefinirTimeOut
        {
            get { return Configuracion.TimeOut; }
        }

        // Moved here from Common.DocElectronicosGet.cs, which stays out of the build, because Common's files all
        // over call it.
        private ObjectSet<T> CreateNoTrackingSet<T>(DbContext dbContext) where T : class
        {
            ObjectSet<T> obj = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)dbContext).ObjectContext.CreateObjectSet<T>();
            obj.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
            return obj;
        }

        /// <summary>
        /// Saves one self-tracking entity in its own context, as its change state says (insert,
        /// update or delete): true when a row was written (Common.Rips.VRipsEncabezados).
        /// </summary>
        public bool SaveEntity<TEntity>(TEntity entity) where TEntity : class, IObjectWithEstate
        {
            using (var context = new MainEntities())
            {
                context.ApplyChanges(entity);
                return context.SaveChanges() > 0;
            }
        }

        /// <summary>The same save under the name Common.PH.GenerarInmuebleInqi calls.</summary>
        public bool Save<TEntity>(TEntity entity) where TEntity : class, IObjectWithEstate
        {
            return SaveEntity(entity);
        }
    }

    /// <summary>What Common's files ask of an entity set as if it were its own member.</summary>
    public static class CommonObjectSetExtensions
    {
        /// <summary>
        /// Runs a SQL query over the set's table (Common.Produccion.Tipos): the rows come back as the set's
        /// entities, tracked as the set's merge option says; each named parameter is bound to
        /// the @name of the SQL text.
        /// </summary>
        public static ObjectResult<T> FromSqlQuery<T>(this ObjectSet<T> set, string sql, params ObjectParameter[] parametros) where T : class
        {
            return set.Context.ExecuteStoreQuery<T>(sql, set.EntitySet.Name, set.MergeOption, parametros.ToSqlParameters());
        }
    }

    /// <summary>What Common's files ask of a caught exception as if it were its own member.</summary>
    public static class CommonExceptionExtensions
    {
        /// <summary>The messages of the exception and of each inner one, outermost first (Common.SyncServidoresRangos.Ident).</summary>
        public static string ObtenerExMessages(this Exception ex, Common common)
        {
            return LansazoLog.ChainMessages(ex);
        }

        /// <summary>The stack trace of the exception (Common.NomElectronica.EncabezadosDetalles writes it to the event log).</summary>
        public static string GetStackTrace(this Exception ex)
        {
            return global::StackTraceReader.GetStackTrace(ex);
        }
    }
}
