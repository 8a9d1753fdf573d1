using System;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The Entity SQL pieces with which Common's Find methods (Common.BodegasFind.cs,
    /// Common.ClientesProspectosProductosCompFind.cs) build the filter of an ObjectQuery: each
    /// AppendText adds one clause on a column of the queried set and each ObjectParameter gives the
    /// value of the clause appended last.
    /// </summary>
    public static class WcfCommon
    {
        /// <summary>A column equal to the value ({0}: the column, {1}: the parameter).</summary>
        public const string Linq2EsqlEquals = "{0} = @{1}";
        /// <summary>A further column equal to the value, joined with AND.</summary>
        public const string Linq2EsqlAnd = "{0} = @{1}";
        /// <summary>A column matching the value with LIKE.</summary>
        public const string Linq2EsqlLike = "{0} LIKE @{1}";
        /// <summary>The name of the clauses' parameters (numbered in the order they are appended).</summary>
        public const string Linq2EsqlValue = "Valor";
        /// <summary>The LIKE wildcard.</summary>
        public const string Linq2EsqlLikePercent = "%";

        [ThreadStatic]
        private static int numeroParametro;

        /// <summary>
        /// Appends the clause of format on the column (given as Entidad.Columna; the ObjectQuery
        /// names its rows "it") to where, joined with AND to the clauses already there.
        /// </summary>
        public static string AppendText(this string where, string format, string column)
        {
            numeroParametro = where.Length == 0 ? 0 : numeroParametro + 1;
            string clause = string.Format(format, "it" + column.Substring(column.IndexOf('.')), Linq2EsqlValue + numeroParametro);
            return where.Length == 0 ? clause : string.Concat(where, " AND ", clause);
        }

        /// <summary>The value of the clause appended last (its parameter: name and its number).</summary>
        public static ObjectParameter ObjectParameter(string name, object value)
        {
            return new ObjectParameter(name + numeroParametro, value);
        }
    }
}
