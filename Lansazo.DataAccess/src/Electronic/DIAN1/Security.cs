/*
 * Pairs an Attributes object with a Timestamp. Both stay null until set, so reading
 * Header.Security.Timestamp.Created needs two null checks before the DateTime can be read.
 */
namespace Lansazo.DataAccess.Electronic.DIAN1
{
    public class Security
    {
        private Attributes _attributesField;
        private Timestamp timestampField;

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

        public Timestamp Timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }
    }
}
