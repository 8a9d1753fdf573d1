/*
 * Extends SendBillSyncResultBaseV1 with an ErrorMessage1, so errors come as a list of strings; it
 * is null when none was set.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class SendBillSyncResult1 : SendBillSyncResultBaseV1
    {
        private ErrorMessage1 errorMessageField;

        public ErrorMessage1 ErrorMessage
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
