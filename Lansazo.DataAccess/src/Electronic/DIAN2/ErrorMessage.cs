/*
 * Holds error text as one string in @string, unlike the DIAN1 ErrorMessage, which keeps a
 * List<string>.
 */
namespace Lansazo.DataAccess.Electronic.DIAN2
{
    public class ErrorMessage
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
