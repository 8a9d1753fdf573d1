/*
 * Single-string counterpart of ErrorMessage1: one message rather than a list, under the same
 * verbatim name @string, and null until set.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ErrorMessage2
    {
        private string stringField;

        public string @string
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
