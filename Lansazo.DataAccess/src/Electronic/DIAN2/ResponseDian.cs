/*
 * Wraps one Envelope at the root of the nested response tree. The Envelope stays null until
 * assigned.
 */
namespace Lansazo.DataAccess.Electronic.DIAN2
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
