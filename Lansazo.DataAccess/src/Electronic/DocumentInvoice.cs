/*
 * Models an invoice document: it extends DocumentBase with a customer, invoice lines, a delivery
 * party and a supplement, each bound to the key named in its DataMember attribute.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    public class DocumentInvoice : DocumentBase
    {
        Customer customer;

        [DataMember(Name = "customer")]
        public Customer Customer
        {
            get { return customer; }
            set { customer = value; }
        }

        List<InvoiceLinesFV> invoiceLines;

        [DataMember(Name = "invoice_lines")]
        public List<InvoiceLinesFV> InvoiceLines
        {
            get { return invoiceLines; }
            set { invoiceLines = value; }
        }

        Customer deliveryParty;

        /// <summary>
        /// The serialized key comes from this attribute, so the property's spelling can change
        /// without changing the key. The delivery party reuses the Customer type.
        /// </summary>
        [DataMember(Name = "deliveryparty")]
        public Customer DelivertyPary
        {
            get { return deliveryParty; }
            set { deliveryParty = value; }
        }

        KSupplement kSupplement;

        [DataMember(Name = "k_supplement")]
        public KSupplement KSupplement
        {
            get { return kSupplement; }
            set { kSupplement = value; }
        }
    }
}
