/*
 * Describes a support document for DataContract serialization. Only members marked DataMember take
 * part, and each Name sets the snake_case key, so a C# property can be renamed without changing
 * the wire format. SupportDocument is the root; it holds header fields, a seller, a payment form,
 * and lists of charges, lines, taxes, withholdings and prepayments. InvoiceLines reuses the
 * AllowanceCharges and TaxTotals types for per-line values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class SupportDocument
    {
        [DataMember(Name = "number")]
        public long Number { get; set; }

        [DataMember(Name = "type_document_id")]
        public int TypeDocumentId { get; set; }

        /// <summary>
        /// The date travels as a DateTime while the time of day travels separately as the Time
        /// string.
        /// </summary>
        [DataMember(Name = "date")]
        public DateTime Date { get; set; }

        [DataMember(Name = "time")]
        public string Time { get; set; }

        [DataMember(Name = "resolution_number")]
        public string ResolutionNumber { get; set; }

        [DataMember(Name = "prefix")]
        public string Prefix { get; set; }

        [DataMember(Name = "sendmail")]
        public bool SendMail { get; set; }

        [DataMember(Name = "seller")]
        public Seller Seller { get; set; }

        [DataMember(Name = "payment_form")]
        public PaymentForm PaymentForm { get; set; }

        [DataMember(Name = "allowance_charges")]
        public List<AllowanceCharges> AllowanceCharges { get; set; }

        [DataMember(Name = "legal_monetary_totals")]
        public LegalMonetaryTotals LegalMonetaryTotals { get; set; }

        [DataMember(Name = "invoice_lines")]
        public List<InvoiceLines> InvoiceLines { get; set; }

        [DataMember(Name = "tax_totals")]
        public List<TaxTotals> TaxTotals { get; set; }

        /// <summary>
        /// Withholdings reuse the TaxTotals type, and the key is singular even though the property
        /// is plural.
        /// </summary>
        [DataMember(Name = "with_holding_tax_total")]
        public List<TaxTotals> WithHoldingTaxTotals { get; set; }

        /// <summary>
        /// The key prepaid_payment is singular but maps to a list.
        /// </summary>
        [DataMember(Name = "prepaid_payment")]
        public List<PrepaidPayments> PrepaidPayments { get; set; }
    }

    [DataContract]
    public class InvoiceLines
    {
        [DataMember(Name = "unit_measure_id")]
        public int UnitMeasureId { get; set; }

        /// <summary>
        /// Quantities and amounts are decimal, so values such as 0.1 are stored exactly rather than
        /// as binary floating point.
        /// </summary>
        [DataMember(Name = "invoiced_quantity")]
        public decimal InvoicedQuantity { get; set; }

        [DataMember(Name = "line_extension_amount")]
        public decimal LineExtensionAmount { get; set; }

        /// <summary>
        /// A bool member left unset is still written as false, because DataMember emits default
        /// values unless EmitDefaultValue is turned off.
        /// </summary>
        [DataMember(Name = "free_of_charge_indicator")]
        public bool FreeOfChargeIndicator { get; set; }

        [DataMember(Name = "allowance_charges")]
        public List<AllowanceCharges> AllowanceCharges { get; set; }

        [DataMember(Name = "tax_totals")]
        public List<TaxTotals> TaxTotals { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "type_item_identification_id")]
        public int TypeItemIdentificationId { get; set; }

        [DataMember(Name = "price_amount")]
        public decimal PriceAmount { get; set; }

        [DataMember(Name = "base_quantity")]
        public decimal BaseQuantity { get; set; }

        /// <summary>
        /// The key keeps the spelling transmition, and the receiving side must match it exactly, so
        /// changing this Name breaks the mapping.
        /// </summary>
        [DataMember(Name = "type_generation_transmition_id")]
        public int TypeGenerationTransmitionId { get; set; }

        /// <summary>
        /// StartDate is a non-nullable DateTime, so a line that never sets it is serialized with
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "start_date")]
        public System.DateTime StartDate { get; set; }
    }
}
