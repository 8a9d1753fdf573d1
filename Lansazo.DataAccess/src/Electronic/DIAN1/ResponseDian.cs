/*
 * Wraps one Envelope, which is the root of the nested response tree. The Envelope is null until
 * assigned.
 */
namespace Lansazo.DataAccess.Electronic.DIAN1
{
    public class ResponseDian
    {

        private Envelope envelopeField;

        public Envelope Envelope
        {
            get
            {
                return this.envelopeField;
            }
            set
            {
                this.envelopeField = value;
            }
        }
    }
}
