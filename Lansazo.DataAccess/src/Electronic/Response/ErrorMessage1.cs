/*
 * Holds error messages as a list. The @ prefix lets the keyword string serve as the property name.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess.Electronic.Response
{
    public class ErrorMessage1
    {
        /// <summary>
        /// Null until assigned, not an empty list.
        /// </summary>
        private List<string> stringField;

        public List<string> @string
        {
            get
            {
                return this.stringField;
            }
            set
            {
                this.stringField = value;
            }
        }
    }
}
