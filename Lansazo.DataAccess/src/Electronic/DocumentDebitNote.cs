/*
 * Debit note that, like the credit note, keeps its lines in a list of its own under
 * debit_note_lines, and also overrides LegalMonetaryTotals from DocumentBase so the totals are
 * stored under requested_monetary_totals.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    public class DocumentDebitNote : DocumentBaseNotas
    {
        #region campos privados
        private List<InvoiceLinesNotes> debitNoteLines;
        private LegalMonetaryTotals requestedMonetaryTotals;
        #endregion

        #region Campos
        [DataMember(Name = "debit_note_lines")]
        public override List<InvoiceLinesNotes> InvoiceLines
        {
            get { return debitNoteLines; }
            set { debitNoteLines = value; }
        }

        [DataMember(Name = "requested_monetary_totals")]
        public override LegalMonetaryTotals LegalMonetaryTotals 
        {
            get { return requestedMonetaryTotals; }
            set { requestedMonetaryTotals = value; }
        }
        #endregion
    }
}
