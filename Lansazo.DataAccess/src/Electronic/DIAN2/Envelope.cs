/*
 * Forms the root level of the nested response. Header holds Action and Security, and Body holds
 * SendBillSyncResponse. Both start null, so each level needs a check before it is read.
 */
namespace Lansazo.DataAccess.Electronic.DIAN2
{
    public class Envelope
    {
        private Header headerField;
        private Body bodyField;


        public Header Header
        {
            get
            {
                return headerField;
            }
            set
            {
                headerField = value;
            }
        }

        public Body Body
        {
            get
            {
                return bodyField;
            }
            set
            {
                bodyField = value;
            }
        }
    }
}
