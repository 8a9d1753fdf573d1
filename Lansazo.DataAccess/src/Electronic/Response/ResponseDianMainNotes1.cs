/*
 * Adds the list-error ResponseDian1 tree to ResponseDianMainBaseNote, so one object holds cude,
 * the base fields and the nested reply.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ResponseDianMainNotes1 : ResponseDianMainBaseNote
    {
        private ResponseDian1 responseDianField;

        public ResponseDian1 ResponseDian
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
