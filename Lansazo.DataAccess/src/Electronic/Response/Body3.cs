/*
 * Holds the body of a send-bill reply: one SendBillSyncResponse3 slot behind a plain get/set
 * property with no checks, so it stays null until something assigns it.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    public class Body3 {
        
        private SendBillSyncResponse3 sendBillSyncResponseField;
        
        public SendBillSyncResponse3 SendBillSyncResponse {
            get {
                return this.sendBillSyncResponseField;
            }
            set {
                this.sendBillSyncResponseField = value;
            }
        }
    }
}

#pragma warning restore 1591
