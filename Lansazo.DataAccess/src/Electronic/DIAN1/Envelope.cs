/*
 * Forms the top of the nested response tree. Header carries Action and Security, and Body carries
 * SendBillSyncResponse. Both start null, so readers must check each level before going deeper.
 */
namespace Lansazo.DataAccess.Electronic.DIAN1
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
