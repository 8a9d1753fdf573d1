/*
 * Carries one annex as a serializable pair: a document value and its file extension.
 */
using System.Runtime.Serialization;


namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class Annexes
    {
        [DataMember(Name = "document")]
        public string Document { get; set; }

        [DataMember(Name = "extension")]
        public string Extension { get; set; }
    }
}
