/*
 * Adds the single-error ResponseDian2 tree to ResponseDianMainBaseFV; it differs from
 * ResponseDianMainFV1 only in that tree.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ResponseDianMainFV2 : ResponseDianMainBaseFV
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
