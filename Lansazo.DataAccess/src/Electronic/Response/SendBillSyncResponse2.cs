/*
 * Middle step of the single-error tree: Body2 reaches SendBillSyncResult2 only through this
 * wrapper, which may be null.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class SendBillSyncResponse2
    {
        private SendBillSyncResult2 sendBillSyncResultField;

        public SendBillSyncResult2 SendBillSyncResult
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
