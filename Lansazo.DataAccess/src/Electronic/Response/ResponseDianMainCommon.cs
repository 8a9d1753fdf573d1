/*
 * A flat summary with a success flag, message, customer, cufe and sale amount. It has no nested
 * reply tree and no link to ResponseDianMainBase.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ResponseDianMainCommon
    {
        /// <summary>
        /// Nullable, so it has three states: null when never set, which callers must tell apart
        /// from an explicit false before treating the result as failed.
        /// </summary>
        private bool? successField;

        private string messageField;

        private string customerField;

        private string cufeField;

        /// <summary>
        /// A decimal, so fractional amounts keep exact base-10 digits; it is 0 when unset.
        /// </summary>
        private decimal saleField;

        public bool? success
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

        public string customer
        {
            get
            {
                return this.customerField;
            }
            set
            {
                this.customerField = value;
            }
        }

        public string cufe
        {
            get
            {
                return this.cufeField;
            }
            set
            {
                this.cufeField = value;
            }
        }

        public decimal sale
        {
            get
            {
                return this.saleField;
            }
            set
            {
                this.saleField = value;
            }
        }
    }
}
