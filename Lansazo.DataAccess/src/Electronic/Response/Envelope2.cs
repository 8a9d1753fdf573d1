/*
 * Uses the same Header as Envelope1 but with Body2, so the path ends at SendBillSyncResult2 and an
 * ErrorMessage2 that holds a single string. Either part may be null.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class Envelope2
    {
        private Header headerField;

        private Body2 bodyField;

        public Header Header
        {
            get
            {
                return this.headerField;
            }
            set
            {
                this.headerField = value;
            }
        }

        public Body2 Body
        {
            get
            {
                return this.bodyField;
            }
            set
            {
                this.bodyField = value;
            }
        }
    }
}
