/*
 * Carries a submission outcome with the same members as the DIAN1 ResponseDianMain, but nests the
 * DIAN2 types. It holds a message, two bools, the ResponseDian tree and strings for XML, URLs,
 * cuds and QRStr. Every accessor stores and returns its field unchanged, reference members start
 * null and the bools start false.
 */
namespace Lansazo.DataAccess.Electronic.DIAN2
{
    public class ResponseDianMain
    {
        private string messageField;

        /// <summary>
        /// An unset flag reads as false, the same as an explicit false.
        /// </summary>
        private bool send_email_successField;

        /// <summary>
        /// This member is a bool, so it holds only true or false and never a date or time. It
        /// starts false.
        /// </summary>
        private bool send_email_date_timeField;

        /// <summary>
        /// Leads to the nested status through
        /// ResponseDian.Envelope.Body.SendBillSyncResponse.SendBillSyncResult. Each level may be
        /// null, because this class creates none of them.
        /// </summary>
        private ResponseDian responseDianField;

        /// <summary>
        /// The XML members are plain strings that are never encoded, decoded, validated or
        /// compressed here. Their content is whatever the producer assigned.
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
        /// The URLs are strings, not Uri, so nothing checks their form when they are set, and null
        /// or empty values are kept.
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
