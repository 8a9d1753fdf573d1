/*
 * Holds the fields shared by the DS, FV and Note result types: a message, two email flags, several
 * XML strings, the reqfe and rptafe strings, three URLs and a QR string. ResponseDianMainBaseDS,
 * ResponseDianMainBaseFV and ResponseDianMainBaseNote each add one key string, and their numbered
 * subclasses add the reply tree. Every member is a plain get/set with no checks; strings start
 * null and both flags start false.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ResponseDianMainBase
    {
        private string messageField;

        /// <summary>
        /// Starts false, so an unset value reads the same as an explicit false, and nothing here
        /// records whether it was ever set.
        /// </summary>
        private bool sendEmailSuccessField;

        /// <summary>
        /// A bool, not a DateTime, so it holds only true or false and carries no time value.
        /// </summary>
        private bool sendEmailDateTimeField;

        private string invoiceXmlField;

        /// <summary>
        /// Text like every other payload here; nothing links it to invoicexml or decodes it.
        /// </summary>
        private string zipInvoiceXmlField;

        private string unsignedInvoiceXmlField;

        private string reqfeField;

        private string rptafeField;

        private string attachedDocumentField;

        /// <summary>
        /// The three URL members are plain strings, not Uri, so they are neither parsed nor checked
        /// for form.
        /// </summary>
        private string urlInvoiceXmlField;

        private string urlInvoicePdfField;

        private string urlInvoiceAttachedField;

        private string qrStrField;

        public string message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        public bool send_email_success
        {
            get
            {
                return this.sendEmailSuccessField;
            }
            set
            {
                this.sendEmailSuccessField = value;
            }
        }

        public bool send_email_date_time
        {
            get
            {
                return this.sendEmailDateTimeField;
            }
            set
            {
                this.sendEmailDateTimeField = value;
            }
        }

        public string invoicexml
        {
            get
            {
                return this.invoiceXmlField;
            }
            set
            {
                this.invoiceXmlField = value;
            }
        }

        public string zipinvoicexml
        {
            get
            {
                return this.zipInvoiceXmlField;
            }
            set
            {
                this.zipInvoiceXmlField = value;
            }
        }

        public string unsignedinvoicexml
        {
            get
            {
                return this.unsignedInvoiceXmlField;
            }
            set
            {
                this.unsignedInvoiceXmlField = value;
            }
        }

        public string reqfe
        {
            get
            {
                return this.reqfeField;
            }
            set
            {
                this.reqfeField = value;
            }
        }

        public string rptafe
        {
            get
            {
                return this.rptafeField;
            }
            set
            {
                this.rptafeField = value;
            }
        }

        public string attacheddocument
        {
            get
            {
                return this.attachedDocumentField;
            }
            set
            {
                this.attachedDocumentField = value;
            }
        }

        public string urlinvoicexml
        {
            get
            {
                return this.urlInvoiceXmlField;
            }
            set
            {
                this.urlInvoiceXmlField = value;
            }
        }

        public string urlinvoicepdf
        {
            get
            {
                return this.urlInvoicePdfField;
            }
            set
            {
                this.urlInvoicePdfField = value;
            }
        }

        public string urlinvoiceattached
        {
            get
            {
                return this.urlInvoiceAttachedField;
            }
            set
            {
                this.urlInvoiceAttachedField = value;
            }
        }

        /// <summary>
        /// Stored as given; nothing here builds it from the other fields.
        /// </summary>
        public string QRStr
        {
            get
            {
                return this.qrStrField;
            }
            set
            {
                this.qrStrField = value;
            }
        }
    }
}
