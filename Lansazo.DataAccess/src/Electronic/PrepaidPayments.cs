/*
 * Describes one prepaid payment: its id, amount, received and paid dates, and instruction id.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class PrepaidPayments
    {
        [DataMember(Name = "idpayment")]
        public string IdPayment { get; set; }

        /// <summary>
        /// Decimal keeps the amount exact. An unset amount is written as 0.
        /// </summary>
        [DataMember(Name = "paidamount")]
        public decimal PaidAmount { get; set; }

        [DataMember(Name = "receiveddate")]
        public DateTime ReceivedDate { get; set; }

        [DataMember(Name = "paiddate")]
        public DateTime PaidDate { get; set; }

        [DataMember(Name = "instructionid")]
        public string InstructionId { get; set; }
    }
}
