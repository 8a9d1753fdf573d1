/*
 * Groups an _attributes object with a Timestamp, the shape of a security header block. Both are
 * only stored, never checked.
 */
namespace Lansazo.DataAccess.Electronic.Radian.Send.Response
{
    public class Security
    {
        private Attributes attributesField;

        /// <summary>
        /// Null until set, so check it before reading Timestamp.Created or Expires.
        /// </summary>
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
