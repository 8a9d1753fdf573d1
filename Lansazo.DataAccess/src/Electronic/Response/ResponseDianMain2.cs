/*
 * Same as ResponseDianMain1 on the ResponseDianMainBaseDS base, but with the ResponseDian2 tree,
 * whose error message is a single string.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ResponseDianMain2 : ResponseDianMainBaseDS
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
