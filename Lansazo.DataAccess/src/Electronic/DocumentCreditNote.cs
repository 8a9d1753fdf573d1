/*
 * Credit note that keeps its lines in a list of its own and declares them under the
 * credit_note_lines key, taking every other member from DocumentBaseNotas.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    public class DocumentCreditNote : DocumentBaseNotas
    {
        #region campos privados
        private List<InvoiceLinesNotes> creditNoteLines;
        #endregion

        #region Campos
        [DataMember(Name = "credit_note_lines")]
        public override List<InvoiceLinesNotes> InvoiceLines
        {
            get { return creditNoteLines; }
            set { creditNoteLines = value; }
        }
        #endregion
    }
}
