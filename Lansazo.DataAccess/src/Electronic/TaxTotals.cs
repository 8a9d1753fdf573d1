/*
 * Describes one tax entry as used in InvoiceLinesBase.TaxTotals: the tax id and name, the tax and
 * taxable amounts, the rate in Percent, and three optional per-unit fields. None of the amounts is
 * computed here, so the caller sets TaxAmount alongside TaxableAmount and Percent.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class TaxTotals
    {
        #region campos privados
        private int taxId;
        private string taxName;
        private decimal taxAmount;
        private decimal taxableAmount;
        private decimal percent;
        /// <summary>
        /// Typed as decimal?, while InvoiceLinesBase.UnitMeasureId, under the same unit_measure_id
        /// key, is an int.
        /// </summary>
        private decimal? unitMeasureId;
        /// <summary>
        /// The three per-unit fields are nullable, so an entry that does not use them can leave
        /// them null.
        /// </summary>
        private decimal? perUnitAmount;
        private decimal? baseUnitMeasure;
        #endregion

        #region Campos

        [DataMember(Name = "tax_id")]
        public int TaxID
        {
            get { return taxId; }
            set { taxId = value; }
        }

        [DataMember(Name = "tax_name")]
        public string TaxName
        {
            get { return taxName; }
            set { taxName = value; }
        }

        [DataMember(Name = "tax_amount")]
        public decimal TaxAmount
        {
            get { return taxAmount; }
            set { taxAmount = value; }
        }

        [DataMember(Name = "taxable_amount")]
        public decimal TaxableAmount
        {
            get { return taxableAmount; }
            set { taxableAmount = value; }
        }

        [DataMember(Name = "percent")]
        public decimal Percent
        {
            get { return percent; }
            set { percent = value; }
        }

        [DataMember(Name = "unit_measure_id")]
        public decimal? UnitMeasureId
        {
            get { return unitMeasureId; }
            set { unitMeasureId = value; }
        }

        [DataMember(Name = "per_unit_amount")]
        public decimal? PerUnitAmount
        {
            get { return perUnitAmount; }
            set { perUnitAmount = value; }
        }

        [DataMember(Name = "base_unit_measure")]
        public decimal? BaseUnitMeasure
        {
            get { return baseUnitMeasure; }
            set { baseUnitMeasure = value; }
        }
        #endregion
    }
}
