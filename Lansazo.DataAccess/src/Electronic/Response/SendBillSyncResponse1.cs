/*
 * Middle step of the list-error tree: Body1 reaches SendBillSyncResult1 only through this wrapper,
 * which may be null.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class SendBillSyncResponse1
    {
        private SendBillSyncResult1 sendBillSyncResultField;

        public SendBillSyncResult1 SendBillSyncResult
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
