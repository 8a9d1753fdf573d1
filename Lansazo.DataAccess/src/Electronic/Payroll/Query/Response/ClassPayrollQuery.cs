/*
 * Plain classes mirror a nested payroll status-query response. ResponseDianMain holds a message,
 * several result strings and a ResponseDian whose Envelope splits into a Header, with Action and
 * Security, and a Body that leads through GetStatusResponse to GetStatusResult. Action, Security,
 * Timestamp and XmlBytes share the Attributes shape through their _attributes member. Loosely
 * typed object members keep whatever value they are given, and ErrorMessage turns its object
 * member into a list of strings.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess.Electronic.Payroll.Query.Response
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
        public GetStatusResponse GetStatusResponse { get; set; }
    }

    public class Envelope
    {
        public Header Header { get; set; }
        public Body Body { get; set; }
    }

    public class ErrorMessage
    {
        public object @string { get; set; }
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



    public class GetStatusResponse
    {
        public GetStatusResult GetStatusResult { get; set; }

    }

    public class GetStatusResult
    {
        public ErrorMessage ErrorMessage { get; set; }
        public string IsValid { get; set; }
        public string StatusCode { get; set; }
        public string StatusDescription { get; set; }
        /// <summary>
        /// These members are typed as object, so they can hold any value, including null; callers
        /// must check the runtime type before using one.
        /// </summary>
        public object StatusMessage { get; set; }
        public object XmlBase64Bytes { get; set; }
        public object XmlBytes { get; set; }
        public object XmlDocumentKey { get; set; }
        public object XmlFileName { get; set; }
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
        public string reqzip { get; set; }
        public string ReportZip { get; set; }
        public string attacheddocument { get; set; }
        public string cufecude { get; set; }
        /// <summary>
        /// Non-nullable int, so it stays 0 when never set.
        /// </summary>
        public int certificate_days_left { get; set; }
    }

    public class Security
    {
        public Attributes _attributes { get; set; }
        public Timestamp Timestamp { get; set; }
    }

    public class Timestamp
    {
        public Attributes _attributes { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so Created and Expires stay DateTime.MinValue when never set.
        /// </summary>
        public DateTime Created { get; set; }
        public DateTime Expires { get; set; }
    }

    public class XmlBytes
    {
        public Attributes _attributes { get; set; }
    }
}
