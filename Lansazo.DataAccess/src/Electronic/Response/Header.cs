/*
 * Shared by Envelope1 and Envelope2: an Action and a Security block, so headers are read the same
 * way for both error shapes. Both start null.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class Header
    {
        private Action actionField;

        private Security securityField;

        public Action Action
        {
            get
            {
                return this.actionField;
            }
            set
            {
                this.actionField = value;
            }
        }

        public Security Security
        {
            get
            {
                return this.securityField;
            }
            set
            {
                this.securityField = value;
            }
        }
    }
}
