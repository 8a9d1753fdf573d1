/*
 * Holds three attribute values, mustUnderstand, Id and nil, all as raw strings.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class Attributes
    {
        /// <summary>
        /// Kept as text, not bool, so testing for a set flag means comparing strings, and different
        /// spellings of the same flag are different strings.
        /// </summary>
        private string mustUnderstandField;

        private string idField;

        /// <summary>
        /// Null means the value was never set; an empty string is a different value.
        /// </summary>
        private string nilField;

        public string mustUnderstand
        {
            get
            {
                return this.mustUnderstandField;
            }
            set
            {
                this.mustUnderstandField = value;
            }
        }

        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public string nil
        {
            get
            {
                return this.nilField;
            }
            set
            {
                this.nilField = value;
            }
        }
    }
}
