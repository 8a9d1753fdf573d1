/*
 * Plain classes mirror a nested payroll-submission response. ResponseDianMain pairs a message and
 * string results with a ResponseDian, such as the payroll XML in signed, unsigned and zipped
 * forms, payroll URLs, cune and QRStr. That ResponseDian's Envelope Body leads through
 * SendNominaSyncResponse to its result. Header, Action, Attributes and ErrorMessage repeat the
 * shapes of the status-query response but belong to this namespace, so they are distinct types.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess.Electronic.Payroll.Send.Response
{
    public class Action
    {
        public Attributes _attributes { get; set; }
        public string _value { get; set; }
    }

    public class Attributes
    {
        public string mustUnderstand { get; set; }
        public string IdValue { get; set; }
        public string NilValue { get; set; }
    }

    public class Body
    {
        public SendNominaSyncResponse SendNominaSyncResponse { get; set; }
    }

    public class Envelope
    {
        public Header Header { get; set; }
        public Body Body { get; set; }
    }

    public class ErrorMessage
    {
        public object @string { get; set; }
        /// <summary>
        /// Same normalization as the query response: one string gives a one-item list, a
        /// List&lt;string&gt; comes back as that same instance, and null or anything else gives an
        /// empty list.
        /// </summary>
        public List<string> stringCasted
        {
            get
            {
                List<string> result = new List<string>();
                if (@string is string)
                    result.Add((string)@string);
                else if (@string is List<string>)
                    result = (List<string>)@string;
                return result;
            }
        }
    }

    public class Header
    {
        public Action Action { get; set; }
        public Security Security { get; set; }
    }



    public class ResponseDian
    {
        public Envelope Envelope { get; set; }
    }

    public class ResponseDianMain
    {
        public string message { get; set; }
        public ResponseDian ResponseDian { get; set; }
        public string payrollxml { get; set; }
        public string zippayrollxml { get; set; }
        public string unsignedpayrollxml { get; set; }
        public string reqni { get; set; }
        public string rptani { get; set; }
        public string attacheddocument { get; set; }
        public string urlpayrollxml { get; set; }
        public string urlpayrollpdf { get; set; }
        public string urlpayrollattached { get; set; }
        public string cune { get; set; }
        public string QRStr { get; set; }
        /// <summary>
        /// Stays 0 when never set, since int is non-nullable.
        /// </summary>
        public int certificate_days_left { get; set; }
    }

    public class Security
    {
        public Attributes _attributes { get; set; }
        public Timestamp Timestamp { get; set; }
    }

    public class SendNominaSyncResponse
    {
        public SendNominaSyncResult SendNominaSyncResult { get; set; }
    }
}
