/*
 * Carries the outcome of one submission in flat form: a message, two bool flags, the nested
 * ResponseDian tree and a set of strings for XML content, URLs, cuds and QRStr. Every property is
 * a bare field accessor with no checks or conversion, so the object holds only what its producer
 * assigns. Reference members start null and the bools start false.
 */
namespace Lansazo.DataAccess.Electronic.DIAN1
{
    public class ResponseDianMain
    {
        private string messageField;

        /// <summary>
        /// The flag defaults to false, so an unset value reads the same as an explicit false.
        /// </summary>
        private bool send_email_successField;

        /// <summary>
        /// This member stores a bool, so it keeps only true or false, never a date or time. It
        /// defaults to false.
        /// </summary>
        private bool send_email_date_timeField;

        /// <summary>
        /// This is the entry to the nested status. Reach SendBillSyncResult through
        /// ResponseDian.Envelope.Body.SendBillSyncResponse.SendBillSyncResult, with a null check at
        /// every step, because this class creates none of those levels.
        /// </summary>
        private ResponseDian responseDianField;

        /// <summary>
        /// The XML-related members here, plain and zipped and unsigned alike, are plain strings.
        /// Nothing in this class encodes, decodes, validates or compresses them, so their format is
        /// whatever the producer wrote.
        /// </summary>
        private string invoicexmlField;

        private string zipinvoicexmlField;

        private string unsignedinvoicexmlField;

        /// <summary>
        /// reqfe, rptafe and attacheddocument are opaque strings kept exactly as assigned.
        /// </summary>
        private string reqfeField;

        private string rptafeField;

        private string attacheddocumentField;

        /// <summary>
        /// The URL members are strings rather than Uri, so nothing checks that they are well formed
        /// on set, and null or empty values pass through.
        /// </summary>
        private string urlinvoicexmlField;

        private string urlinvoicepdfField;

        private string urlinvoiceattachedField;

        /// <summary>
        /// cuds and QRStr are stored as given and stay null until assigned.
        /// </summary>
        private string cudsField;

        private string qRStrField;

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
                return this.send_email_successField;
            }
            set
            {
                this.send_email_successField = value;
            }
        }

        public bool send_email_date_time
        {
            get
            {
                return this.send_email_date_timeField;
            }
            set
            {
                this.send_email_date_timeField = value;
            }
        }

        public ResponseDian ResponseDian
        {
            get
            {
                return this.responseDianField;
            }
            set
            {
                this.responseDianField = value;
            }
        }

        public string invoicexml
        {
            get
            {
                return this.invoicexmlField;
            }
            set
            {
                this.invoicexmlField = value;
            }
        }

        public string zipinvoicexml
        {
            get
            {
                return this.zipinvoicexmlField;
            }
            set
            {
                this.zipinvoicexmlField = value;
            }
        }

        public string unsignedinvoicexml
        {
            get
            {
                return this.unsignedinvoicexmlField;
            }
            set
            {
                this.unsignedinvoicexmlField = value;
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
                return this.attacheddocumentField;
            }
            set
            {
                this.attacheddocumentField = value;
            }
        }

        public string urlinvoicexml
        {
            get
            {
                return this.urlinvoicexmlField;
            }
            set
            {
                this.urlinvoicexmlField = value;
            }
        }

        public string urlinvoicepdf
        {
            get
            {
                return this.urlinvoicepdfField;
            }
            set
            {
                this.urlinvoicepdfField = value;
            }
        }

        public string urlinvoiceattached
        {
            get
            {
                return this.urlinvoiceattachedField;
            }
            set
            {
                this.urlinvoiceattachedField = value;
            }
        }

        public string cuds
        {
            get
            {
                return this.cudsField;
            }
            set
            {
                this.cudsField = value;
            }
        }

        public string QRStr
        {
            get
            {
                return this.qRStrField;
            }
            set
            {
                this.qRStrField = value;
            }
        }
    }
}
