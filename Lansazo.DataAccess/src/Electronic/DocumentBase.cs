using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    /// <summary>
    /// Fields shared by every sale document sent to the e-invoicing service (invoice, POS
    /// equivalent document and the notes): numbering, dates, payment, document-level allowances,
    /// taxes and totals, the purchase order, attachments and the copy recipients. Derived types add
    /// the parties and the lines. LegalMonetaryTotals is virtual so that a document type can send
    /// the totals under its own wire name.
    /// </summary>
    public class DocumentBase
    {
        #region campos privados
        private long number;
        private int typeDocumentId;
        private DateTime date;
        private string time;
        private string resolutionNumber;
        private string prefix;
        private string notes;
        private bool sendMail;
        private PaymentForm paymentForm;
        private List<AllowanceCharges> allowanceCharges;
        private LegalMonetaryTotals legalMonetaryTotals;
        private List<TaxTotals> taxTotals;
        private List<TaxTotals> withHoldingTaxTotals;
        private List<PrepaidPayments> prepaidPayments;
        private OrderReference orderReference;
        private List<Annexes> annexes;
        private List<Emails> emailCcList;
        #endregion

        #region Campos
        [DataMember(Name = "number")]
        public long Number
        {
            get { return number; }
            set { number = value; }
        }

        [DataMember(Name = "type_document_id")]
        public int TypeDocumentId
        {
            get { return typeDocumentId; }
            set { typeDocumentId = value; }
        }

        /// <summary>
        /// Issue date; the time of day travels separately as text in Time.
        /// </summary>
        [DataMember(Name = "date")]
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        [DataMember(Name = "time")]
        public string Time
        {
            get { return time; }
            set { time = value; }
        }

        [DataMember(Name = "resolution_number")]
        public string ResolutionNumber
        {
            get { return resolutionNumber; }
            set { resolutionNumber = value; }
        }

        [DataMember(Name = "prefix")]
        public string Prefix
        {
            get { return prefix; }
            set { prefix = value; }
        }

        [DataMember(Name = "notes")]
        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        [DataMember(Name = "sendmail")]
        public bool SendMail
        {
            get { return sendMail; }
            set { sendMail = value; }
        }

        [DataMember(Name = "payment_form")]
        public PaymentForm PaymentForm
        {
            get { return paymentForm; }
            set { paymentForm = value; }
        }

        /// <summary>
        /// Document-level allowances and charges; lines carry their own list.
        /// </summary>
        [DataMember(Name = "allowance_charges")]
        public List<AllowanceCharges> AllowanceCharges
        {
            get { return allowanceCharges; }
            set { allowanceCharges = value; }
        }

        /// <summary>
        /// Virtual so a document type can send the totals under its own wire name (the debit note
        /// sends them as "requested_monetary_totals"); the overriding type keeps them in its own
        /// field.
        /// </summary>
        [DataMember(Name = "legal_monetary_totals")]
        public virtual LegalMonetaryTotals LegalMonetaryTotals
        {
            get { return legalMonetaryTotals; }
            set { legalMonetaryTotals = value; }
        }

        [DataMember(Name = "tax_totals")]
        public List<TaxTotals> TaxTotals
        {
            get { return taxTotals; }
            set { taxTotals = value; }
        }

        /// <summary>
        /// Withholdings, in the TaxTotals shape; the key is singular although it holds a list.
        /// </summary>
        [DataMember(Name = "with_holding_tax_total")]
        public List<TaxTotals> WithHoldingTaxTotals
        {
            get { return withHoldingTaxTotals; }
            set { withHoldingTaxTotals = value; }
        }

        [DataMember(Name = "prepaid_payment")]
        public List<PrepaidPayments> PrepaidPayments
        {
            get { return prepaidPayments; }
            set { prepaidPayments = value; }
        }

        [DataMember(Name = "order_reference")]
        public OrderReference OrderReference
        {
            get { return orderReference; }
            set { orderReference = value; }
        }

        [DataMember(Name = "annexes")]
        public List<Annexes> Annexes
        {
            get { return annexes; }
            set { annexes = value; }
        }

        /// <summary>
        /// Further recipients of the document's mail, one Emails per address.
        /// </summary>
        [DataMember(Name = "email_cc_list")]
        public List<Emails> EmailCcList
        {
            get { return emailCcList; }
            set { emailCcList = value; }
        }
        #endregion
    }
}
