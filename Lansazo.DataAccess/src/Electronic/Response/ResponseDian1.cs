/*
 * Outer wrapper holding an Envelope1, the list-error tree; callers go Envelope, then Body,
 * downward from here.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ResponseDian1
    {
        private Envelope1 envelopeField;

        public Envelope1 Envelope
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
