/*
 * Adds the single-error ResponseDian2 tree to ResponseDianMainBaseNote; it differs from
 * ResponseDianMainNotes1 only in that tree.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ResponseDianMainNotes2 : ResponseDianMainBaseNote
    {
        private ResponseDian2 responseDianField;

        public ResponseDian2 ResponseDian
        {
            get
            {
                return this.responseDianField;
            }
            set
            {
                this.responseDianField = value;
            }
        }
    }
}
