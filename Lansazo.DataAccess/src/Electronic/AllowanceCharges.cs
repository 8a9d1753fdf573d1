/*
 * Describes one discount or charge as a serializable data contract, where each private field backs
 * one property and each property's DataMember name sets the key it is read and written under.
 * InvoiceLinesBase holds a list of these for every line.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class AllowanceCharges
    {
        #region campos privados
        private int? discountId;
        /// <summary>
        /// A bool defaults to false, so an instance whose ChargeIndicator is never assigned reads
        /// as false.
        /// </summary>
        private bool chargeIndicator;
        private string allowanceChargeReason;
        private decimal amount;
        private decimal baseAmount;
        /// <summary>
        /// Nullable, unlike Amount and BaseAmount, so it can stay unset; those two decimals read as
        /// 0 when never assigned, which looks the same as a real zero.
        /// </summary>
        private decimal? multiplierFactorNumeric;
        #endregion

        #region Campos
        [DataMember(Name = "discount_id")]
        public int? DiscountID
        {
            get { return discountId; }
            set { discountId = value; }
        }

        [DataMember(Name = "charge_indicator")]
        public bool ChargeIndicator
        {
            get { return chargeIndicator; }
            set { chargeIndicator = value; }
        }

        [DataMember(Name = "allowance_charge_reason")]
        public string AllowanceChargeReason
        {
            get { return allowanceChargeReason; }
            set { allowanceChargeReason = value; }
        }

        [DataMember(Name = "amount")]
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        [DataMember(Name = "base_amount")]
        public decimal BaseAmount
        {
            get { return baseAmount; }
            set { baseAmount = value; }
        }

        [DataMember(Name = "multiplier_factor_numeric")]
        public decimal? MultiplierFactorNumeric
        {
            get { return multiplierFactorNumeric; }
            set { multiplierFactorNumeric = value; }
        }
        #endregion
    }
}
