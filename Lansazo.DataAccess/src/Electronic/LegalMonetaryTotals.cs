/*
 * Holds a document's monetary totals as seven decimal amounts: the line extension total, the
 * tax-exclusive and tax-inclusive amounts, allowances, charges, prepayments and the payable
 * amount. It only stores what the caller sets and does not derive any of them from the others or
 * from the lines. DocumentDebitNote overrides the base property that holds this object, so there
 * the same object is sent under requested_monetary_totals.
 */
using System.Runtime.Serialization;


namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class LegalMonetaryTotals
    {
        #region campos privados
        /// <summary>
        /// All seven are non-nullable decimals, so any total left unset reads as 0 and cannot be
        /// told apart from a true zero.
        /// </summary>
        private decimal lineExtensionAmount;
        private decimal taxExclusiveAmount;
        private decimal taxInclusiveAmount;
        private decimal allowanceTotalAmount;
        private decimal chargeTotalAmount;
        private decimal prePaidAmount;
        private decimal payableAmount;
        #endregion

        #region Campos
        [DataMember(Name = "line_extension_amount")]
        public decimal LineExtensionAmount
        {
            get { return lineExtensionAmount; }
            set { lineExtensionAmount = value; }
        }

        [DataMember(Name = "tax_exclusive_amount")]
        public decimal TaxExclusiveAmount
        {
            get { return taxExclusiveAmount; }
            set { taxExclusiveAmount = value; }
        }

        [DataMember(Name = "tax_inclusive_amount")]
        public decimal TaxInclusiveAmount
        {
            get { return taxInclusiveAmount; }
            set { taxInclusiveAmount = value; }
        }

        [DataMember(Name = "allowance_total_amount")]
        public decimal AllowanceTotalAmount
        {
            get { return allowanceTotalAmount; }
            set { allowanceTotalAmount = value; }
        }

        [DataMember(Name = "charge_total_amount")]
        public decimal ChargeTotalAmount
        {
            get { return chargeTotalAmount; }
            set { chargeTotalAmount = value; }
        }

        [DataMember(Name = "pre_paid_amount")]
        public decimal PrePaidAmount
        {
            get { return prePaidAmount; }
            set { prePaidAmount = value; }
        }

        [DataMember(Name = "payable_amount")]
        public decimal PayableAmount
        {
            get { return payableAmount; }
            set { payableAmount = value; }
        }
        #endregion
    }
}
