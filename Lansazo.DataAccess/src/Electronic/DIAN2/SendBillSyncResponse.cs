/*
 * Connects Body to SendBillSyncResult through a single member. That member is null until set, so
 * check it before reading the result.
 */
namespace Lansazo.DataAccess.Electronic.DIAN2
{
    public class SendBillSyncResponse
    {
        private SendBillSyncResult sendBillSyncResultField;

        public SendBillSyncResult SendBillSyncResult
        {
            get
            {
                return this.sendBillSyncResultField;
            }
            set
            {
                this.sendBillSyncResultField = value;
            }
        }
    }
}
