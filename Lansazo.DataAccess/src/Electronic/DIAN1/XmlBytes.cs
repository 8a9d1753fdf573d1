/*
 * Holds only an Attributes object in _attributes and carries no byte content. That single member
 * starts null.
 */
namespace Lansazo.DataAccess.Electronic.DIAN1
{
    public class XmlBytes
    {
        private Attributes _attributesField;

        public Attributes _attributes
        {
            get
            {
                return this._attributesField;
            }
            set
            {
                this._attributesField = value;
            }
        }
    }
}
