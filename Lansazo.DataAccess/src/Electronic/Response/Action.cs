/*
 * Pairs an _attributes object with the element's text in _value, the form an element takes here
 * when it has both attributes and content. Both start null.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class Action
    {
        private Attributes attributesField;

        private string valueField;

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

        public string _value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
