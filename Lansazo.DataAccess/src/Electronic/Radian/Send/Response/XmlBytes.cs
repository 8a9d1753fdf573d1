/*
 * Holds only an _attributes object and has no member for byte content, so the XML data itself must
 * come from another member.
 */
namespace Lansazo.DataAccess.Electronic.Radian.Send.Response
{
    public class XmlBytes
    {
        private Attributes attributesField;

        public Attributes _attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }
    }
}
