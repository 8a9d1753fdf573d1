/*
 * Holds the fields that credit and debit notes share on top of DocumentBase: the customer, the
 * note lines, the discrepancy response code and description, the billing reference and the invoice
 * period. DocumentCreditNote and DocumentDebitNote derive from it and override InvoiceLines, so
 * each keeps its lines in its own list under its own key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    public class DocumentBaseNotas : DocumentBase
    {
        #region campos privados
        private Customer customer;
        /// <summary>
        /// Backs InvoiceLines only while no subclass overrides it; the credit and debit note
        /// overrides store their lines in their own fields, so nothing in them writes this one.
        /// </summary>
        private List<InvoiceLinesNotes> invoiceLines;
        private int? discrepancyResponseCode;
        private string discrepancyResponseDescription;
        private BillingReference billingReference;
        private InvoicePeriod invoicePeriod;
        #endregion

        #region Campos

        [DataMember(Name = "customer")]
        public Customer Customer
        {
            get { return customer; }
            set { customer = value; }
        }

        /// <summary>
        /// Virtual so subclasses can replace the storage, and each override carries its own
        /// DataMember name.
        /// </summary>
        [DataMember(Name = "note_lines")]
        public virtual List<InvoiceLinesNotes> InvoiceLines
        {
            get { return invoiceLines; }
            set { invoiceLines = value; }
        }

        [DataMember(Name = "discrepancyresponsecode")]
        public int? DiscrepancyResponseCode
        {
            get { return discrepancyResponseCode; }
            set { discrepancyResponseCode = value; }
        }

        [DataMember(Name = "discrepancyresponsedescription")]
        public string DiscrepancyResponseDescription
        {
            get { return discrepancyResponseDescription; }
            set { discrepancyResponseDescription = value; }
        }

        [DataMember(Name = "billing_reference")]
        public BillingReference BillingReference
        {
            get { return billingReference; }
            set { billingReference = value; }
        }

        [DataMember(Name = "invoice_period")]
        public InvoicePeriod InvoicePeriod
        {
            get { return invoicePeriod; }
            set { invoicePeriod = value; }
        }

        #endregion
    }
}
