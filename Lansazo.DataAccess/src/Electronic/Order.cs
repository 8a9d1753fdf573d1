/*
 * Carries a description and a decimal deduction amount, serialized as "description" and
 * "deduction".
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class Order
    {
        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "deduction")]
        public decimal Deduction { get; set; }
    }
}
