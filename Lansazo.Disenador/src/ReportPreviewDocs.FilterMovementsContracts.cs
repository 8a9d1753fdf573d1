/*
 * Builds row predicates from text conditions and applies them to the kept copies of the movement
 * and contract headers. Each condition is cut into a property, a value and an operator, and
 * GetFilter turns that triple into a reflection-based predicate. GetConditional then folds the
 * predicates from left to right with the operators between them, with no precedence. A condition
 * that does not split into two parts makes the whole filter return null.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BarcodeLib;
using Lansazo.Disenador.Classes;
using System;
using Lansazo.BusinessEntity;
using Lansazo.DataAccess;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinListView;

namespace Lansazo.Disenador
{
    // Out of the build: GetConditional and GetFilter fall back to Nm(0), a
    // constant behind a table no file holds (the obfuscated parts' IntConstants.Get(0) != 0); FilterMovements and
    // FilterContracts build their filters on them.
    public partial class ReportPreviewDocs : Form
    {
		private List<VEncabezadosMov> FilterMovements( string[] conditions,  string[] operators)
		{
		    var filterAll = new List<Func<VEncabezadosMov, bool>>();
		    for (int i = 0; i < conditions.Length; i++)
		    {
		        var temp = conditions[i];
		        string[] pairDirection = null;
		        // Separators are tried in the order listed at each position, so "<=" and ">=" come
		        // before "<" and ">". As a result, "Cantidad<=5" splits into ["Cantidad","5"], not
		        // ["Cantidad","=5"].
		        pairDirection = temp.Trim().Split(new[] {"<=", ">=", "==", "!=", "#", ">", "<"},
		            StringSplitOptions.RemoveEmptyEntries);
		        if (pairDirection.Length < 2)
		            return null;
		        // The operator is whatever remains after the property and value text are removed,
		        // so "Cantidad<=5" leaves "<=".
		        filterAll.Add(GetFilter<VEncabezadosMov>(pairDirection[0], pairDirection[1],
		            temp.Trim().Replace(pairDirection[0], "").Replace(pairDirection[1], "")));
		    }
		    Func<VEncabezadosMov, bool> all = null;
		    for (int k = 0; k < filterAll.Count; k++)
		    {
		        // operators[k - 1] joins condition k-1 to condition k, so operators needs at least
		        // one entry fewer than conditions; "A||B&&C" evaluates as (A||B)&&C. With no
		        // conditions, all stays null, which Enumerable.Where rejects with
		        // ArgumentNullException.
		        all = all == null ? filterAll[k] : GetConditional(all, filterAll[k], operators[k - 1]);
		    }
		    return MovementHeadersCopy.Where(all).ToList();
		}

		private List<VEncabezadosCont> FilterContracts( string[] conditions,  string[] operators)
		{
		    var il = new List<Func<VEncabezadosCont, bool>>();
		    for (int i = 0; i < conditions.Length; i++)
		    {
		        var temp = conditions[i];
		        string[] pairDirection = null;
		        // Unlike FilterMovements, the condition is not trimmed, and "≠" is accepted
		        // instead of "#". A contract condition using "#" therefore does not split, and the
		        // method returns null.
		        pairDirection = temp.Split(new[] {"<=", ">=", "==", "!=", "≠", ">", "<"},
		            StringSplitOptions.RemoveEmptyEntries);
		        if (pairDirection.Length < 2)
		            return null;
		        il.Add(GetFilter<VEncabezadosCont>(pairDirection[0], pairDirection[1],
		            temp.Replace(pairDirection[0], "").Replace(pairDirection[1], "")));
		    }
		    Func<VEncabezadosCont, bool> tol = null;
		    for (int k = 0; k < il.Count; k++)
		    {
		        tol = tol == null ? il[k] : GetConditional(tol, il[k], operators[k - 1]);
		    }
		    return ContableHeadersCopy.Where(tol).ToList();
		}

	    /// <summary>
	    /// "&amp;&amp;" and "||" short-circuit, so Fun2 runs only when Fun1 has not already decided
	    /// the row.
	    /// </summary>
	    public Func<T, bool> GetConditional<T>(Func<T, bool> Fun1, Func<T, bool> Fun2, string condition)
	    {
	        var operate = Fun2;
	        if (condition == "&&")
	        {
	            return t => Fun1(t) && operate(t);
            }

	        if (condition == "||")
	        {
	            return t => Fun1(t) || operate(t);
            }

	        // Any other operator text, such as "\r\n" from a line break, yields a predicate that
	        // ignores both Fun1 and Fun2.
	        return t => Nm(0);
	    }

	    /// <summary>
	    /// The property is looked up by name on T, case-sensitively. T needs a parameterless
	    /// constructor here only to reach its type.
	    /// </summary>
	    public Func<T, bool> GetFilter<T>(string property, string value, string condition) where T : new()

		{
		    // These are the numeric property types that <, >, <= and >= accept; a property of any
		    // other type gets the fallback predicate for those operators.
		    var type = new List<Type>();
		    type.Add(typeof(decimal));
		    type.Add(typeof(double));
		    type.Add(typeof(float));
		    type.Add(typeof(decimal));
		    type.Add(typeof(double));
		    type.Add(typeof(decimal?));
		    type.Add(typeof(double?));
		    type.Add(typeof(float?));
		    type.Add(typeof(decimal?));
		    type.Add(typeof(double?));
		    type.Add(typeof(int?));
		    type.Add(typeof(int));
		    type.Add(typeof(short?));
		    type.Add(typeof(short));

            var instance = new T();
		    var prop = instance.GetType().GetProperty(property);
		    // A name that T has no property for gives the fallback predicate, whatever the
		    // operator.
		    if (prop == null) return t => Nm(0);
		    double decimalp;
		    switch (condition)
		    {
		        // ==, !=, ≠ and # compare the value's ToString() text, so formatting decides a match.
		        // A null value never passes == or #, and always passes != or ≠.
		        case "==":
		            return t => t.GetType().GetProperty(property).GetValue(t, null) != null &&
		                        t.GetType().GetProperty(property).GetValue(t, null).ToString() == value;
		        case "!=":
		        case "≠":
		            return t => t.GetType().GetProperty(property).GetValue(t, null) == null ||
		                        t.GetType().GetProperty(property).GetValue(t, null).ToString() != value;
		        case "#":
		            return t => t.GetType().GetProperty(property).GetValue(t, null) != null &&
		                        t.GetType().GetProperty(property).GetValue(t, null).ToString().Contains(value);
		        case "<":
		            if (type.Contains(prop.PropertyType) && double.TryParse(value, out decimalp))
		                return t => Convert.ToDouble(prop.GetValue(t, null)) < Convert.ToDouble(value);
		            return t => Nm(0);
		        case ">":
		            if (type.Contains(prop.PropertyType) && double.TryParse(value, out decimalp))
		                return t => Convert.ToDouble(prop.GetValue(t, null)) > Convert.ToDouble(value);
		            return t => Nm(0);
		        case "<=":
		            if (type.Contains(prop.PropertyType) && double.TryParse(value, out decimalp))
		                return t => Convert.ToDouble(prop.GetValue(t, null)) <= Convert.ToDouble(value);
		            return t => Nm(0);
		        case ">=":
		            if (type.Contains(prop.PropertyType) && double.TryParse(value, out decimalp))
		                return t => Convert.ToDouble(prop.GetValue(t, null)) >= Convert.ToDouble(value);
		            return t => Nm(0);
		        default:
		            return t => Nm(0);
		    }
        }
    }
}
