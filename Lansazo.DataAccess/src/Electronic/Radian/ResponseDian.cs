/*
 * Plain data classes with no behaviour, meant to hold the result of a status-update call.
 * ResponseRadianMain is the outer result: a success flag, a message, invoice fields and a nested
 * ResponseDian. ResponseDian wraps an Envelope whose Header carries Action and Security and whose
 * Body leads through SendEventUpdateStatusResponse to SendEventUpdateStatusResult. No attribute
 * renames any property, so the lowercase and underscore names as written are the only key names
 * these classes expose.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess.Electronic.Radian
{
    #region ResponseRadianMain
    public class ResponseRadianMain
    {
        public bool success { get; set; }
        public string message { get; set; }
        public ResponseDian ResponseDian { get; set; }
        public string cude { get; set; }
        public string transmitter_id { get; set; }
        public string transmitter_name { get; set; }
        public int receiver_id { get; set; }
        public string receiver_name { get; set; }
        public string invoice_number { get; set; }
        public string invoice_date { get; set; }
        public string invoice_cufe { get; set; }
        /// <summary>
        /// invoice_total and invoice_tax are int, so they hold whole numbers only and a fractional
        /// amount has no place here.
        /// </summary>
        public int invoice_total { get; set; }
        public int invoice_tax { get; set; }

    }
    #endregion

    #region ResponseDian 
    public class Action
    {
        /// <summary>
        /// Action pairs an Attributes object with a plain text value in _value.
        /// </summary>
        public Attributes _attributes { get; set; }

        public string _value { get; set; }
    }

    
    public class Attributes
    {
        public string mustUnderstand { get; set; }
        public string Id { get; set; }
        /// <summary>
        /// All three attributes, nil included, are kept as strings and are not parsed into other
        /// types.
        /// </summary>
        public string nil { get; set; }
    }

    public class Body
    {
        public SendEventUpdateStatusResponse SendEventUpdateStatusResponse { get; set; }
    }

    public class Envelope
    {
        public Header Header { get; set; }
        public Body Body { get; set; }
    }


    public class ErrorMessage
    {
        /// <summary>
        /// The @ prefix lets the property be named string, which is a C# keyword; it holds the list
        /// of error texts.
        /// </summary>
        public List<string> @string { get; set; }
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

    public class Security
    {
        public Attributes _attributes { get; set; }
        public Timestamp Timestamp { get; set; }
    }

    public class SendEventUpdateStatusResponse
    {
        public SendEventUpdateStatusResult SendEventUpdateStatusResult { get; set; }
    }
    
    public class SendEventUpdateStatusResult
    {
        public ErrorMessage ErrorMessage { get; set; }
        /// <summary>
        /// IsValid and StatusCode are strings, not bool or int, so callers must compare or parse
        /// them as text.
        /// </summary>
        public string IsValid { get; set; }
        public string StatusCode { get; set; }
        public string StatusDescription { get; set; }
        public string StatusMessage { get; set; }
        /// <summary>
        /// The same document can arrive both as a base64 string here and as an XmlBytes object on
        /// the next property.
        /// </summary>
        public string XmlBase64Bytes { get; set; }
        public XmlBytes XmlBytes { get; set; }
        public string XmlDocumentKey { get; set; }
        public string XmlFileName { get; set; }
    }

    #endregion 

}
