/*
 * Holds error texts as a List<string> named @string. The setter keeps the caller's own list, and
 * the property stays null until assigned.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess.Electronic.DIAN1
{
    public class ErrorMessage
    {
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
