/*
 * Carries an integer error code and its text description as members marked for serialization.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public partial class ErrorMessage
    {
        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public string ErrorDescription { get; set; }
    }
}
