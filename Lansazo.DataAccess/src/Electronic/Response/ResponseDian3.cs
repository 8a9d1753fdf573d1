/*
 * Wraps an Envelope3 for the send-bill path. ResponseDianMain3 holds a ResponseDian3, which holds
 * the Envelope3, so there are two extra levels above Header and Body. ResponseDianMain3 also
 * inherits whatever ResponseDianMainBaseDS declares.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    public class ResponseDian3 {
        
        private Envelope3 envelopeField;
        
        public Envelope3 Envelope {
            get {
                return this.envelopeField;
            }
            set {
                this.envelopeField = value;
            }
        }
    }
    
    public class ResponseDianMain3 : ResponseDianMainBaseDS {
        
        private ResponseDian3 responseDianField;
        
        public ResponseDian3 ResponseDian {
            get {
                return this.responseDianField;
            }
            set {
                this.responseDianField = value;
            }
        }
    }
}

#pragma warning restore 1591
