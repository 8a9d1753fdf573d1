/*
 * Same shape as ResponseDianMainCommon, with cude in place of cufe. The two classes share no base,
 * so code that handles both must treat them separately.
 */
namespace Lansazo.DataAccess.Electronic.Response
{
    public class ResponseDianMainCommon2
    {
        /// <summary>
        /// Three states again: null when never set, then true or false. Reading success.Value
        /// throws InvalidOperationException when it is null.
        /// </summary>
        private bool? successField;

        private string messageField;

        private string customerField;

        private string cudeField;

        /// <summary>
        /// A decimal amount that is 0 when unset, so an unset sale and a zero sale look the same.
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
