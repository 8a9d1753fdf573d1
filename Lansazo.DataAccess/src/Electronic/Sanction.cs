/*
 * Holds public and private sanction amounts as decimals, serialized as "public_sanction" and
 * "private_sanction".
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]

    public class Sanction
    {

        [DataMember(Name = "public_sanction")]
        public decimal PublicSanction { get; set; }

        [DataMember(Name = "private_sanction")]
        public decimal PrivateSanction { get; set; }
    }
}
