/*
 * Top of the list-error tree: a shared Header plus a Body1, which leads through
 * SendBillSyncResponse1 to SendBillSyncResult1 and its ErrorMessage1 list. Either part may be
 * null.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class Envelope1
    {
        private Header headerField;

        private Body1 bodyField;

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

        public Body1 Body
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
