/*
 * The security block used by Header: an _attributes object and a Timestamp, both null until set.
 * It is a separate type from the Radian namespace's Security, so values cannot be assigned from
 * one to the other without copying.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class Security
    {
        private Attributes attributesField;

        private Timestamp timestampField;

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
