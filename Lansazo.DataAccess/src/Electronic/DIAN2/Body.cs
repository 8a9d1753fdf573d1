/*
 * Forms one link in the tree, from Envelope down to SendBillSyncResponse. Its only member is null
 * until set and is stored as given.
 */
namespace Lansazo.DataAccess.Electronic.DIAN2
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
