/*
 * Outer wrapper holding an Envelope2, the single-error tree, so its result exposes ErrorMessage2.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ResponseDian2
    {
        private Envelope2 envelopeField;

        public Envelope2 Envelope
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
