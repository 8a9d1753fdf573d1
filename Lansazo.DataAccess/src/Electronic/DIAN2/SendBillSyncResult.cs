/*
 * Holds one submission status: the strings IsValid, StatusCode, StatusDescription and
 * StatusMessage, an ErrorMessage whose text here is a single string, the XML as a string and as an
 * XmlBytes object, and a document key and file name. Every property is a plain accessor, so
 * nothing keeps one member consistent with another.
 */
namespace Lansazo.DataAccess.Electronic.DIAN2
{
    public class SendBillSyncResult
    {
        private ErrorMessage errorMessageField;

        /// <summary>
        /// IsValid is text rather than a bool. Compare it as a string, and treat null as unset.
        /// </summary>
        private string isValidField;

        /// <summary>
        /// StatusCode is stored as a string, so it is compared as text and kept character for
        /// character.
        /// </summary>
        private string statusCodeField;

        private string statusDescriptionField;

        private string statusMessageField;

        /// <summary>
        /// No decoding of XmlBase64Bytes happens here, and turning it into bytes is left to code
        /// outside this class.
        /// </summary>
        private string xmlBase64BytesField;

        /// <summary>
        /// This is an object holding only Attributes, not a byte array.
        /// </summary>
        private XmlBytes xmlBytesField;

        private string xmlDocumentKeyField;

        /// <summary>
        /// XmlDocumentKey and XmlFileName are kept as assigned, with no format check.
        /// </summary>
        private string xmlFileNameField;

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
