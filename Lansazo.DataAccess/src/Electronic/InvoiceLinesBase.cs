/*
 * Defines the fields every document line shares, as a data contract whose DataMember names set the
 * serialized keys. These cover unit, quantity and amounts, a free-of-charge flag, per-line
 * allowances and charges, tax totals, item description and code, and a group of RNDC consignment
 * fields. InvoiceLinesFV, InvoiceLinesDS and InvoiceLinesNotes each extend it, and the document
 * classes hold lists of those subtypes. The class only stores values and computes or checks
 * nothing, so nothing here ties LineExtensionAmount to quantity or price; the caller supplies each
 * value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;


namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class InvoiceLinesBase
    {
        #region campos privados
        /// <summary>
        /// Non-nullable ints such as this one and typeItemIdentificationId read as 0 when never
        /// set, so an unset value cannot be told apart from a real 0.
        /// </summary>
        private int unitMeasureId;
        private decimal invoicedQuantity;
        private decimal lineExtensionAmount;
        /// <summary>
        /// Reads as false when never assigned.
        /// </summary>
        private bool freeOfChargeIndicator;
        private int? referencePriceId;
        /// <summary>
        /// Both lists start null and nothing here creates them, so a list must be assigned before
        /// items can be added to it.
        /// </summary>
        private List<AllowanceCharges> allowanceCharges;
        private List<TaxTotals> taxTotals;
        private string description;
        private string notes;
        private string code;
        private int typeItemIdentificationId;
        private decimal priceAmount;
        private decimal baseQuantity;
        /// <summary>
        /// A list of pairs rather than a dictionary, so the order is kept and the same key may
        /// appear more than once.
        /// </summary>
        private List<KeyValuePair<string, string>> customVariables;
        /// <summary>
        /// Every RNDC field is nullable, so a line that is not a consignment can leave all of them
        /// null.
        /// </summary>
        private bool? rndcIsRegistered;
        /// <summary>
        /// Held as a decimal, not a string, unlike the consignment counter in rndcInternalNumber.
        /// </summary>
        private decimal? rndcConsignmentNumber;
        private string rndcInternalNumber;
        /// <summary>
        /// Holds whole numbers only, so a fractional value cannot be stored here, unlike
        /// rndcQuantity.
        /// </summary>
        private int? rndcValue;
        private int? rndcUnit;
        private decimal? rndcQuantity;
        #endregion

        #region Campos
        [DataMember(Name = "unit_measure_id")]
        public int UnitMeasureId
        {
            get { return unitMeasureId; }
            set { unitMeasureId = value; }
        }

        [DataMember(Name = "invoiced_quantity")]
        public decimal InvoicedQuantity
        {
            get { return invoicedQuantity; }
            set { invoicedQuantity = value; }
        }

        [DataMember(Name = "line_extension_amount")]
        public decimal LineExtensionAmount
        {
            get { return lineExtensionAmount; }
            set { lineExtensionAmount = value; }
        }

        [DataMember(Name = "free_of_charge_indicator")]
        public bool FreeOfChargeIndicator
        {
            get { return freeOfChargeIndicator; }
            set { freeOfChargeIndicator = value; }
        }

        [DataMember(Name = "reference_price_id")]
        public int? ReferencePriceId
        {
            get { return referencePriceId; }
            set { referencePriceId = value; }
        }

        [DataMember(Name = "allowance_charges")]
        public List<AllowanceCharges> AllowanceCharges
        {
            get { return allowanceCharges; }
            set { allowanceCharges = value; }
        }

        [DataMember(Name = "tax_totals")]
        public List<TaxTotals> TaxTotals
        {
            get { return taxTotals; }
            set { taxTotals = value; }
        }

        [DataMember(Name = "description")]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        [DataMember(Name = "notes")]
        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        [DataMember(Name = "code")]
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        [DataMember(Name = "type_item_identification_id")]
        public int TypeItemIdentificationId
        {
            get { return typeItemIdentificationId; }
            set { typeItemIdentificationId = value; }
        }

        [DataMember(Name = "price_amount")]
        public decimal PriceAmount
        {
            get { return priceAmount; }
            set { priceAmount = value; }
        }

        [DataMember(Name = "base_quantity")]
        public decimal BaseQuantity
        {
            get { return baseQuantity; }
            set { baseQuantity = value; }
        }

        [DataMember(Name = "custom_variables")]
        public List<KeyValuePair<string, string>> CustomVariables
        {
            get { return customVariables; }
            set { customVariables = value; }
        }

        /// <summary>
        /// The Description attributes carry Spanish labels that can be read through
        /// System.ComponentModel; they do not change the DataMember keys.
        /// </summary>
        [Description("Si es una remesa de transporte registrada en el RNDC")]
        [DataMember(Name = "is_RNDC")]
        public bool? RNCD_Es 
        { 
            get => rndcIsRegistered;
            set => rndcIsRegistered = value; 
        }

        [Description("Radicado de la Remesa")]
        [DataMember(Name = "RNDC_consignment_number")]
        public decimal? RNCD_Radicado 
        {
            get => rndcConsignmentNumber; 
            set => rndcConsignmentNumber = value; 
        }

        [Description("Consecutivo de la Remesa")]
        [DataMember(Name = "internal_consignment_number")]
        public string RNCD_Consecutivo 
        {
            get => rndcInternalNumber;
            set => rndcInternalNumber = value; 
        }

        [Description("Valor del servicio del transporte de la Remesa + Cantidad transportada")]
        [DataMember(Name = "value_consignment")]
        public int? RNCD_Valor
        {
            get => rndcValue;
            set => rndcValue = value; 
        }

        [Description("Si es una remesa de transporte registrada en el RNDC")]
        [DataMember(Name = "unit_measure_consignment_id")]
        public int? RNCD_Unidad 
        {
            get => rndcUnit; 
            set => rndcUnit = value; 
        }

        [Description("Si es una remesa de transporte registrada en el RNDC")]
        [DataMember(Name = "quantity_consignment")]
        public decimal? RNCD_Cantidad { get => rndcQuantity; set => rndcQuantity = value; }

        #endregion
    }
}
