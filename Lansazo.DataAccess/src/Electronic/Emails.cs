/*
 * Wraps a single email address, written under the key "email".
 */
using System.Runtime.Serialization;


namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class Emails
    {
        [DataMember(Name = "email")]
        public string Email { get; set; }

    }
}
