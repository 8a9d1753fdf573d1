/*
 * Adds one cude string to ResponseDianMainBase; ResponseDianMainNotes1 and ResponseDianMainNotes2
 * build on it.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ResponseDianMainBaseNote : ResponseDianMainBase
    {
        private string cudeField;

        public string cude
        {
            get
            {
                return this.cudeField;
            }
            set
            {
                this.cudeField = value;
            }
        }
    }
}
