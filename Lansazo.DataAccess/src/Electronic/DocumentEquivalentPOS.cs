/*
 * Document type derived directly from DocumentBase rather than from the notes base, so it declares
 * its own customer and lines, using InvoiceLinesFV lines that add the agent party fields. Besides
 * the customer, it holds a delivery party, a postal zone code, and software manufacturer, buyer
 * benefits and cash information objects, each exposed under its DataMember key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    public class DocumentEquivalentPOS : DocumentBase
    {
        #region campos privados
        private string postalZoneCode;
        private Customer customer;
        private List<InvoiceLinesFV> invoiceLines;
        private Customer deliveryParty;
        private SoftwareManufacturer softwareManufacturer;
        private BuyerBenefits buyerBenefits;
        private CashInformation cashInformation;
        #endregion

        #region Campos

        [DataMember(Name = "postal_zone_code")]
        public string PostalZoneCode
        {
            get { return postalZoneCode; }
            set { postalZoneCode = value; }
        }

        [DataMember(Name = "customer")]
        public Customer Customer
        {
            get { return customer; }
            set { customer = value; }
        }

        [DataMember(Name = "invoice_lines")]
        public List<InvoiceLinesFV> InvoiceLines
        {
            get { return invoiceLines; }
            set { invoiceLines = value; }
        }

        /// <summary>
        /// Reuses the Customer type, so the delivery party has the same fields as the buyer. Code
        /// refers to it as DelivertyPary, and its key is deliveryparty.
        /// </summary>
        [DataMember(Name = "deliveryparty")]
        public Customer DelivertyPary
        {
            get { return deliveryParty; }
            set { deliveryParty = value; }
        }

        [DataMember(Name = "software_manufacturer")]
        public SoftwareManufacturer SoftwareManufacturer
        {
            get { return softwareManufacturer; }
            set { softwareManufacturer = value; }
        }

        [DataMember(Name = "buyer_benefits")]
        public BuyerBenefits BuyerBenefits
        {
            get { return buyerBenefits; }
            set { buyerBenefits = value; }
        }

        [DataMember(Name = "cash_information")]
        public CashInformation CashInformation
        {
            get { return cashInformation; }
            set { cashInformation = value; }
        }
        #endregion
    }
}
