/*
 * Holds a single step in the tree, between Envelope and SendBillSyncResponse. Its only member
 * starts null and is stored as given.
 */
namespace Lansazo.DataAccess.Electronic.DIAN1
{
    public class Body
    {
        private SendBillSyncResponse sendBillSyncResponseField;

        public SendBillSyncResponse SendBillSyncResponse
        {
            get
            {
                return this.sendBillSyncResponseField;
            }
            set
            {
                this.sendBillSyncResponseField = value;
            }
        }
    }
}
