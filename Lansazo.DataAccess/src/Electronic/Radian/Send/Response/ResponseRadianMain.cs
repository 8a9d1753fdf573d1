/*
 * Holds the reply data for a send: a success flag and message, a nested ResponseDian object, the
 * cude string, and transmitter, receiver and invoice details. Every member is a plain field behind
 * a get/set property with no checks, so values are exactly what was assigned. Unset members keep
 * their .NET defaults: null for strings and ResponseDian, false for success, and 0 for the
 * numbers.
 */
namespace Lansazo.DataAccess.Electronic.Radian.Send.Response
{
    public class ResponseRadianMain
    {
        /// <summary>
        /// Starts false, so an instance that was never filled in reads the same as a failed send.
        /// </summary>
        private bool successField;

        private string messageField;

        private ResponseDian responseDianField;

        private string cudeField;

        private string transmitterIdField;

        private string transmitterNameField;

        /// <summary>
        /// An int, unlike transmitter_id, which is a string. Only whole-number receiver ids within
        /// Int32 range fit here, and leading zeros are not kept.
        /// </summary>
        private int receiverIdField;

        private string receiverNameField;

        private string invoiceNumberField;

        /// <summary>
        /// Kept as text; nothing here parses or checks the date format.
        /// </summary>
        private string invoiceDateField;

        private string invoiceCufeField;

        /// <summary>
        /// Whole numbers only, within Int32 range; invoice_tax beside it is a decimal and keeps
        /// fractions.
        /// </summary>
        private int invoiceTotalField;

        private decimal invoiceTaxField;

        public bool success
        {
            get
            {
                return this.successField;
            }
            set
            {
                this.successField = value;
            }
        }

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

        public string cude
        {
            get
            {
                return this.cudeField;
            }
            set
            {
                this.cudeField = value;
            }
        }

        /// <summary>
        /// Property names keep their lowercase and underscores, as in transmitter_id. Renaming one
        /// changes the name that any name-matching serializer reads or writes.
        /// </summary>
        public string transmitter_id
        {
            get
            {
                return this.transmitterIdField;
            }
            set
            {
                this.transmitterIdField = value;
            }
        }

        public string transmitter_name
        {
            get
            {
                return this.transmitterNameField;
            }
            set
            {
                this.transmitterNameField = value;
            }
        }

        public int receiver_id
        {
            get
            {
                return this.receiverIdField;
            }
            set
            {
                this.receiverIdField = value;
            }
        }

        public string receiver_name
        {
            get
            {
                return this.receiverNameField;
            }
            set
            {
                this.receiverNameField = value;
            }
        }

        public string invoice_number
        {
            get
            {
                return this.invoiceNumberField;
            }
            set
            {
                this.invoiceNumberField = value;
            }
        }

        public string invoice_date
        {
            get
            {
                return this.invoiceDateField;
            }
            set
            {
                this.invoiceDateField = value;
            }
        }

        public string invoice_cufe
        {
            get
            {
                return this.invoiceCufeField;
            }
            set
            {
                this.invoiceCufeField = value;
            }
        }

        public int invoice_total
        {
            get
            {
                return this.invoiceTotalField;
            }
            set
            {
                this.invoiceTotalField = value;
            }
        }

        public decimal invoice_tax
        {
            get
            {
                return this.invoiceTaxField;
            }
            set
            {
                this.invoiceTaxField = value;
            }
        }
    }
}
