using System;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common's files call (ActivosFijos.svc.cs, Common.Reparaciones.cs, Common.svc.cs,
    /// Common_F.cs, Common.ClientesAgrup2.cs, Common.NomElectronicaDetallesSaveChanges.cs,
    /// Common.xml.cs, Common_Nomina_Clasificacion.cs). The error reporting
    /// ones forward to the logging facility (Lansazo.General.LansazoLog) or to the error texts
    /// the other Common helpers wrote (SQLMensajeError, GetMessage).
    /// </summary>
    public partial class Common
    {
        /// <summary>The reply when a save writes no row.</summary>
        public const string NoSeHanRealizadoCambios = "No se han realizado cambios";

        /// <summary>Writes an error line to the service's log.</summary>
        public void EscribirEnLogError(string mensaje)
        {
            LansazoLog.EscribirError(mensaje);
        }

        /// <summary>An exception in full: every message of its chain and the stack trace.</summary>
        public string MostrarExceptionCompleta(Exception ex)
        {
            return LansazoLog.DescribeException(ex);
        }

        /// <summary>The message of the innermost exception of the chain.</summary>
        public string ObtenerExceptionMasInterna(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>The innermost exception's message (SQLMensajeError), for the caller's reply (Common.xml.cs).</summary>
        public string GetErrorMessage(Exception ex)
        {
            return GetMessage(ex);
        }

        /// <summary>The message of the innermost exception, or empty when there is none (Common.svc.cs).</summary>
        public string UnwrapException(Exception ex)
        {
            return ex == null ? string.Empty : SQLMensajeError(ex);
        }

        /// <summary>The message of the innermost exception (Common_LANSAZOCore.cs, Common_Produccion.cs, Common.Contabilizaciones.Detalle.cs).</summary>
        public string GetExceptionMessage(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>The message of the innermost exception (Common_Nomina_Clasificacion.cs).</summary>
        public string GetErrorExcept(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>
        /// The text of the SQL Server error inside a failed save (one line per error the server
        /// gave), or empty when the failure did not come from the server.
        /// </summary>
        public string GenerarMensajeSQL(Exception ex)
        {
            for (Exception actual = ex; actual != null; actual = actual.InnerException)
            {
                SqlException sql = actual as SqlException;
                if (sql != null)
                {
                    return string.Join(Environment.NewLine, sql.Errors.Cast<SqlError>().Select(e => e.Message));
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The message for a failed save: the entity validation errors (property and message), or
        /// the SQL Server error; empty when the exception is neither.
        /// </summary>
        public string GenerarMensajeException(Exception ex)
        {
            for (Exception actual = ex; actual != null; actual = actual.InnerException)
            {
                DbEntityValidationException validacion = actual as DbEntityValidationException;
                if (validacion != null)
                {
                    return string.Join(Environment.NewLine, validacion.EntityValidationErrors
                        .SelectMany(v => v.ValidationErrors)
                        .Select(e => e.PropertyName + ": " + e.ErrorMessage));
                }
            }
            return GenerarMensajeSQL(ex);
        }

        /// <summary>The full name (type and method) of the method that calls this one.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetFullMethodName()
        {
            MethodBase metodo = new StackFrame(1, false).GetMethod();
            if (metodo == null)
            {
                return string.Empty;
            }
            return metodo.DeclaringType == null ? metodo.Name : metodo.DeclaringType.FullName + "." + metodo.Name;
        }

        /// <summary>Logs a failure under the name of the operation that had it.</summary>
        public static void tGrabarError(Exception ex, string origen)
        {
            Log.Error(origen, ex);
        }

        /// <summary>
        /// Joins Entity SQL conditions: a filter that already holds a condition gets " AND " before
        /// the next one; an empty filter stays empty.
        /// </summary>
        public string @and(string filtro)
        {
            return string.IsNullOrEmpty(filtro) ? string.Empty : filtro + " AND ";
        }
    }
}
