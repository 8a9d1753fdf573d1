using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Builds the text of an order clause from query parameters: the parameters' names, in the order
    /// given, joined with ", " (Entidades.svc.cs returns it to tell which fields of a type 2 key a record
    /// repeats; WhereClauseBuilder is its neighbour for conditions).
    /// </summary>
    public class OrderClauseBuilder
    {
        /// <summary>The clause built so far; empty before the first parameter.</summary>
        public string OrderClause { get; set; } = "";

        /// <summary>Adds the column of one parameter to the clause.</summary>
        public void AddOrderParameter(ObjectParameter parameter)
        {
            OrderClause = string.IsNullOrEmpty(OrderClause) ? parameter.Name : OrderClause + ", " + parameter.Name;
        }
    }
}
