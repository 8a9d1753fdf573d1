using System;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Builds the text of a where clause from query parameters, one "Name = 'value'" condition per
    /// parameter joined with "and" (Common.InterfaceRestringidoPorLLaveValor returns it to tell which fields of a record repeat
    /// those of other records).
    /// </summary>
    public class WhereClauseBuilder
    {
        /// <summary>The clause built so far; empty before the first parameter.</summary>
        public string WhereClause { get; set; } = "";

        /// <summary>Adds the condition of one parameter to the clause.</summary>
        public void AddWhereParameter(ObjectParameter parameter)
        {
            string condicion = parameter.Name + " = '" + Convert.ToString(parameter.Value) + "'";
            WhereClause = string.IsNullOrEmpty(WhereClause) ? condicion : WhereClause + " and " + condicion;
        }
    }
}
