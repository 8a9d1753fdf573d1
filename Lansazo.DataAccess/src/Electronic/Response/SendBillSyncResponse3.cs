/*
 * One level of the send-bill reply, sitting between Body3 and SendBillSyncResult3. It holds that
 * result in a single get/set property with no logic, so the property can be null.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    public class SendBillSyncResponse3 {
        
        private SendBillSyncResult3 sendBillSyncResultField;
        
        public SendBillSyncResult3 SendBillSyncResult {
            get {
                return this.sendBillSyncResultField;
            }
            set {
                this.sendBillSyncResultField = value;
            }
        }
    }
}

#pragma warning restore 1591
