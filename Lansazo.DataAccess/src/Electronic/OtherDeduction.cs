/*
 * Wraps one decimal amount serialized under the data-contract name "other_deduction".
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class OtherDeduction
    {
        [DataMember(Name = "other_deduction")]
        public decimal OtherDeduction1 { get; set; }



    }
}
