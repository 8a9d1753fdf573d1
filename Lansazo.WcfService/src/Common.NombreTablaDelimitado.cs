/*
 * Turns a possibly dotted SQL Server object name into bracket-delimited parts for building SQL
 * text.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {


        private static string NombreTablaDelimitado(string nombre)
        {
            // Null yields "[]"; each part is trimmed, loses outer brackets and has "]" doubled, so
            // " dbo.[Ta]b" becomes "[dbo].[Ta]]b]".
            return string.Join(".", (nombre ?? string.Empty).Split('.')
                .Select(p => "[" + p.Trim().TrimStart('[').TrimEnd(']').Replace("]", "]]") + "]"));
        }

    }
}
