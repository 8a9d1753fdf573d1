/*
 * Adds the list-error ResponseDian1 tree to ResponseDianMainBaseFV, so one object holds cufe, the
 * base fields and the nested reply.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ResponseDianMainFV1 : ResponseDianMainBaseFV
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
