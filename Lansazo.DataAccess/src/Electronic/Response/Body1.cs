/*
 * Body for the list-error shape: it holds a SendBillSyncResponse1, whose result carries
 * ErrorMessage1 with its messages as a List<string>.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class Body1
    {
        private SendBillSyncResponse1 sendBillSyncResponseField;

        public SendBillSyncResponse1 SendBillSyncResponse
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
