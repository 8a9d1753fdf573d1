/*
 * Adds the list-error ResponseDian1 tree to ResponseDianMainBaseDS, so one object holds cuds, the
 * base fields and the nested reply.
 */
namespace Lansazo.DataAccess.Electronic.Response
{ 
    public class ResponseDianMain1 : ResponseDianMainBaseDS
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
