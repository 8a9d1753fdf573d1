/*
 * Header, Security, Timestamp and XmlBytes each carry one of these objects, grouping the three
 * string values mustUnderstand, Id and nil. None of the properties is set by default.
 */
namespace Lansazo.DataAccess.Electronic.DIAN1
{
    // OBS Attributes General
    public class Attributes
    {

        /// <summary>
        /// The values are kept as raw strings and nothing here parses or restricts them, so null,
        /// empty or any text is accepted and returned unchanged.
        /// </summary>
        private string mustUnderstandField;

        private string idField;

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
