/*
 * Start and end dates of a period. Nothing here enforces that the start comes before the end.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class InvoicePeriod
    {

        [DataMember(Name = "start_date")]
        public DateTime StartDate { get; set; }

        [DataMember(Name = "end_date")]
        public DateTime EndDate { get; set; }
    }
}
