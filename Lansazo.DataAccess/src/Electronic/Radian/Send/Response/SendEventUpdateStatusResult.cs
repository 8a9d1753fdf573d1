/*
 * Carries the status returned for an event update: an ErrorMessage object, validity and status
 * text, the returned XML as a Base64-named string plus an XmlBytes object, and a document key and
 * file name. Every value is stored as given; no property converts or checks a value or ties one
 * field to another.
 */
namespace Lansazo.DataAccess.Electronic.Radian.Send.Response
{
    public class SendEventUpdateStatusResult
    {
        private ErrorMessage errorMessageField;

        /// <summary>
        /// Text rather than bool, so a validity check has to compare strings, and case matters to
        /// an ordinal comparison.
        /// </summary>
        private string isValidField;

        /// <summary>
        /// Also text, so leading zeros survive and comparisons are string comparisons.
        /// </summary>
        private string statusCodeField;

        private string statusDescriptionField;

        private string statusMessageField;

        /// <summary>
        /// XML content is held here as a string; XmlBytes below holds only an _attributes object
        /// and no bytes of its own.
        /// </summary>
        private string xmlBase64BytesField;

        private XmlBytes xmlBytesField;

        private string xmlDocumentKeyField;

        private string xmlFileNameField;

        /// <summary>
        /// Null when no error object was set; check it before reading its members.
        /// </summary>
        public ErrorMessage ErrorMessage
        {
            get
            {
                return this.errorMessageField;
            }
            set
            {
                this.errorMessageField = value;
            }
        }

        public string IsValid
        {
            get
            {
                return this.isValidField;
            }
            set
            {
                this.isValidField = value;
            }
        }

        public string StatusCode
        {
            get
            {
                return this.statusCodeField;
            }
            set
            {
                this.statusCodeField = value;
            }
        }

        public string StatusDescription
        {
            get
            {
                return this.statusDescriptionField;
            }
            set
            {
                this.statusDescriptionField = value;
            }
        }

        public string StatusMessage
        {
            get
            {
                return this.statusMessageField;
            }
            set
            {
                this.statusMessageField = value;
            }
        }

        public string XmlBase64Bytes
        {
            get
            {
                return this.xmlBase64BytesField;
            }
            set
            {
                this.xmlBase64BytesField = value;
            }
        }

        public XmlBytes XmlBytes
        {
            get
            {
                return this.xmlBytesField;
            }
            set
            {
                this.xmlBytesField = value;
            }
        }

        public string XmlDocumentKey
        {
            get
            {
                return this.xmlDocumentKeyField;
            }
            set
            {
                this.xmlDocumentKeyField = value;
            }
        }

        public string XmlFileName
        {
            get
            {
                return this.xmlFileNameField;
            }
            set
            {
                this.xmlFileNameField = value;
            }
        }
    }
}
