/*
 * Checks whether the record in obj has too many matching rows in propDyn, according to each
 * key-value rule stored under IdKey. For each rule, it builds a filter string and a parameter list
 * from obj's values in the listed columns. A rule applies only when every restricted column holds
 * one of its allowed values. When the matching rows other than obj exceed the allowed number, it
 * returns tipo together with a where clause rebuilt from that rule's parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Reflection;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region InterfaceRestringidoPorLLaveValor
        /// <summary>
        /// Returns null when IdKey has no rules, {tipo, clause} for the first rule exceeded, and
        /// {"", ""} otherwise.
        /// </summary>
        public string[] InterfaceRestringidoPorLLaveValor(List<String> columns, int IdKey, dynamic obj, dynamic propDyn, string tipo)
        {
            string[] PropertyList = new string[] { "", "" };
            int count = 0;
            // The check uses a strict greater-than, so one other matching row is tolerated and two
            // or more trip the rule.
            int permitidos = 1;
            string query = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> param = new System.Data.Entity.Core.Objects.ObjectParameter[] { }.ToList();

            using (var context = new MainEntities())
            {
                var keys = context.Interfaces_LlavesValores.AsNoTracking().Where(a => a.IdKey == IdKey);
                // No stored rules for this key means there is nothing to check, which the caller
                // sees as null rather than the empty pair.
                if (keys.Count() == 0)
                {
                    return null;
                }
                foreach (var llaves in keys)
                {
                    // Cleared when a restricted column holds a disallowed value, so this rule is
                    // skipped without querying.
                    string cadena = "valido";
                    // Valores holds one segment per column, separated by '➤', in the same order
                    // as columns. It needs at least columns.Count segments, or cadenas[i] throws.
                    // For example, "A⌂B➤" with columns [X, Y] means X must be A or B, and Y is
                    // unrestricted.
                    string[] cadenas = llaves.Valores.Split('➤');
                    for (int i = 0; i < columns.Count; i++)
                    {
                        PropertyInfo info = obj.GetType().GetProperty(columns[i]);
                        string[] nombres = cadenas[i].Split('⌂');
                        // Split always returns at least one element, so in practice only a blank
                        // segment takes this branch, and the column is then matched on obj's own
                        // value.
                        if (string.IsNullOrWhiteSpace(cadenas[i]) || nombres.Length == 0)
                        {
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(info.GetValue(obj, null))))
                            {
                                query = query.AndWhere("it." + info.Name + " = @" + info.Name);
                                param.Add(new System.Data.Entity.Core.Objects.ObjectParameter(info.Name, info.GetValue(obj, null)));
                            }
                            else
                            {
                                // Blank strings are matched as NULL or empty, while other types
                                // are matched only as NULL.
                                if (string.Equals(info.PropertyType.Name, "String"))
                                {
                                    query = query.AndWhere("(it." + info.Name + " IS NULL OR it." + info.Name + " = '')");
                                }
                                else
                                {
                                    query = query.AndWhere("it." + info.Name + " IS NULL");
                                }
                                param.Add(new System.Data.Entity.Core.Objects.ObjectParameter(info.Name, ""));
                            }
                        }
                        else
                        {
                            string valor = Convert.ToString(info.GetValue(obj, null));
                            if (nombres.Count() > 0)
                            {
                                // Values are compared as strings, so the allowed names must match
                                // Convert.ToString's output for the property type.
                                if (nombres.Contains(valor))
                                {
                                    query = query.AndWhere("it." + info.Name + " = @" + info.Name);
                                    param.Add(new System.Data.Entity.Core.Objects.ObjectParameter(info.Name, info.GetValue(obj, null)));
                                    continue;
                                }
                            }
                            // A value outside the allowed list means this rule doesn't cover obj,
                            // and the remaining columns are not examined.
                            cadena = "";
                            break;
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(cadena) && query.Count() > 0)
                    {
                        count = 0;
                        // The filter uses Entity SQL "it." row references, with the parameters
                        // bound by their property names.
                        var resultado = propDyn.Where(query, param.ToArray());
                        foreach (var item in resultado)
                        {
                            // Rows are told apart from obj by their first declared property, and
                            // each row whose value differs counts as another match.
                            PropertyInfo infoItem = item.GetType().GetProperties()[0];
                            PropertyInfo infoObj = obj.GetType().GetProperties()[0];
                            if (infoItem.GetValue(item, null) != infoObj.GetValue(obj, null))
                            {
                                count += 1;
                            }
                        }
                        // For example, with permitidos at 1, two other matching rows give count 2,
                        // and the rule is reported.
                        if (count > permitidos)
                        {
                            WhereClauseBuilder builder = new WhereClauseBuilder();
                            builder.WhereClause = "";
                            param.ForEach(builder.AddWhereParameter);
                            PropertyList[0] = tipo;
                            PropertyList[1] = builder.WhereClause;
                            return PropertyList;
                        }
                    }
                    // The filter and parameters are reset, otherwise the conditions would carry
                    // over into the next rule's query.
                    query = "";
                    param.Clear();
                }
            }
            // No rule exceeded its limit, so the empty pair signals that the record passes.
            return PropertyList;
        }
        #endregion
    }
}
