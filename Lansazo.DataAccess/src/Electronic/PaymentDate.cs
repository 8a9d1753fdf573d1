/*
 * Carries one date under key payment_date; the member can't share its class's name.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class PaymentDate
    {
        [DataMember(Name = "payment_date")]
        public System.DateTime PaymentDate1 { get; set; }
    }
}
