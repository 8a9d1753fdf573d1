/*
 * Holds how a payment is made, as a method id plus string bank name, account type and account
 * number, each under its DataMember key.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class Payment
    {
        [DataMember(Name = "payment_method_id")]
        public int PaymentMethodId { get; set; }

        [DataMember(Name = "bank_name")]
        public string BankName { get; set; }

        [DataMember(Name = "account_type")]
        public string AccountType { get; set; }

        [DataMember(Name = "account_number")]
        public string AccountNumber { get; set; }
    }
}
