/*
 * Extends SendBillSyncResultBaseV1 with an ErrorMessage2, so errors come as one string; it is null
 * when none was set.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class SendBillSyncResult2 : SendBillSyncResultBaseV1
    {
        private ErrorMessage2 errorMessageField;

        public ErrorMessage2 ErrorMessage
        {
            get
            {
                return this.errorMessageField;
            }
            set
            {
                this.errorMessageField = value;
            }
        }
    }
}
