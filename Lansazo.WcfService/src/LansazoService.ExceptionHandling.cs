using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// What the catch blocks of LansazoService.Maestras.Agrupaciones.cs log about an exception besides their codes: the
    /// internal code taken from it (ex.ManejoError().CodigoInterno) and the HTTP status it maps to
    /// (ex.ManejoHttp()).
    /// </summary>
    internal static class LansazoServiceExceptionHandling
    {
        internal sealed class ErrorManejado
        {
            internal ErrorManejado(int codigoInterno)
            {
                CodigoInterno = codigoInterno;
            }

            internal int CodigoInterno { get; }
        }

        /// <summary>The database error number when the innermost exception is SQL Server's; else its HResult.</summary>
        internal static ErrorManejado ManejoError(this Exception ex)
        {
            Exception interna = ex.GetBaseException();
            var sql = interna as System.Data.SqlClient.SqlException;
            return new ErrorManejado(sql != null ? sql.Number : interna.HResult);
        }

        /// <summary>The status a WebFaultException carries; any other exception is an internal server error.</summary>
        internal static HttpStatusCode ManejoHttp(this Exception ex)
        {
            var web = ex as System.ServiceModel.Web.WebFaultException;
            return web != null ? web.StatusCode : HttpStatusCode.InternalServerError;
        }
    }
}
