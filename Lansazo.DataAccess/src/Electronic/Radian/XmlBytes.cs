/*
 * Holds a single Attributes object from this namespace in _attributes and no byte content. It is
 * null until set.
 */
namespace Lansazo.DataAccess.Electronic.Radian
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
