using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class DocumentPayrollQuery
    {
        /// <summary>
        /// Set to true if you want the email containing the XML and PDF to be sent.
        /// </summary>
        [DataMember(Name = "sendmail")]
        public bool SendMail { get; set; }

        /// <summary>
        /// Set to true if you want the emails containing the XML and PDF to be sent to 'sendmailtome' email.
        /// </summary>
        [DataMember(Name = "sendmailtome")]
        public bool? SendMailToMe { get; set; }

        /// <summary>
        /// Flags the document as payroll so the request is handled as a payroll document.
        /// </summary>
        [DataMember(Name = "is_payroll")]
        public bool IsPayroll { get; set; }

        /// <summary>
        /// Key is spelled "atacheddocument" on the wire; renaming it would stop the value from
        /// being sent under that key.
        /// </summary>
        [DataMember(Name = "atacheddocument_name_prefix")]
        public string AtacheddocumentNamePrefix { get; set; }

        /// <summary>
        /// HTML TO BE INSERTED IN THE HEADER OF THE PDF FILE
        /// </summary>
        [DataMember(Name = "html_header")]
        public string HtmlHeader { get; set; }

        /// <summary>
        /// HTML REPRESENTING THE BUTTONS THAT WILL BE INSERTED IN THE PDF DOCUMENT
        /// </summary>
        [DataMember(Name = "html_buttons")]
        public string HtmlButtons { get; set; }

        /// <summary>
        /// HTML TO BE INSERTED IN THE FOOTER
        /// </summary>
        [DataMember(Name = "html_footer")]
        public string HtmlFooter { get; set; }
    }
}
