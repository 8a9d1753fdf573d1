/*
 * Adds one cuds string to ResponseDianMainBase; ResponseDianMain1 and ResponseDianMain2 build on
 * it.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ResponseDianMainBaseDS : ResponseDianMainBase
    {
        private string cudsField;

        public string cuds
        {
            get
            {
                return this.cudsField;
            }
            set
            {
                this.cudsField = value;
            }
        }
    }
}
