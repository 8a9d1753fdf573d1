/*
 * Identifies a referenced billing document by number, UUID and issue date, each written under a
 * snake_case key.
 */
using System;
using System.Runtime.Serialization;


namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class BillingReference
    {
        [DataMember(Name = "number")]
        public string Number { get; set; }

        [DataMember(Name = "uuid")]
        public string UUID { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so an unset date is still written, as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "issue_date")]
        public DateTime IssueDate { get; set; }

    }
}
