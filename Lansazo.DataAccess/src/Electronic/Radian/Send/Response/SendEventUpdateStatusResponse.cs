/*
 * Wraps a single SendEventUpdateStatusResult one level down, so readers reach the status fields
 * through that property and must handle it being null.
 */
namespace Lansazo.DataAccess.Electronic.Radian.Send.Response
{
    public class SendEventUpdateStatusResponse
    {
        private SendEventUpdateStatusResult sendEventUpdateStatusResultField;

        public SendEventUpdateStatusResult SendEventUpdateStatusResult
        {
            get
            {
                return this.sendEventUpdateStatusResultField;
            }
            set
            {
                this.sendEventUpdateStatusResultField = value;
            }
        }
    }
}
