/*
 * Adds one cufe string to ResponseDianMainBase; ResponseDianMainFV1 and ResponseDianMainFV2 build
 * on it.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ResponseDianMainBaseFV : ResponseDianMainBase
    {
        private string cufeField;

        public string cufe
        {
            get
            {
                return this.cufeField;
            }
            set
            {
                this.cufeField = value;
            }
        }
    }
}
