/*
 * Extends the credit note with a seller, so it inherits the lines stored under credit_note_lines
 * and every member of DocumentBaseNotas.
 */
namespace Lansazo.DataAccess.Electronic
{
    public class DocumentSupportNote : DocumentCreditNote
    {
        #region Campos privados
        private Seller seller;
        #endregion

        #region Campos públicos
        [System.Runtime.Serialization.DataMember(Name = "seller")]
        public Seller Seller
        {
            get { return seller; }
            set { seller = value; }
        }
        #endregion
    }
}
