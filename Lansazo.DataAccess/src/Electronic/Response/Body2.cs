/*
 * Body for the single-error shape: it holds a SendBillSyncResponse2, whose result carries
 * ErrorMessage2 with one message string.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class Body2
    {
        private SendBillSyncResponse2 sendBillSyncResponseField;

        public SendBillSyncResponse2 SendBillSyncResponse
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
