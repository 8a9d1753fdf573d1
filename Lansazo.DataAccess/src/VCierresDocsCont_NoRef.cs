namespace Lansazo.DataAccess
{
    /// <summary>
    /// Esta clase es un objeto no replicado utilizado por el DataPortal  
    /// que representa estados que no son replicados en el servidor  
    /// </summary>
    public partial class VCierresDocsCont_NoRef
    {
        /// <summary>
        /// Same members as VCierresDocsCont but without DataContract, change tracking or
        /// notifications; assigning a value never changes any state.
        /// </summary>
        int _iDEncabCierre;   // Id del cabezado del cierre (tb dcp, tb cpt)
        int _iDEncab;   // Id Encabezado del documento (ticket)
        int _iDEncabCont;   // Id Encabezado del documento (contable)

        /// <summary>
        /// Debit and credit are separate non-nullable amounts, so a missing value reads as 0 rather
        /// than null.
        /// </summary>
        decimal _h_Debito;
        decimal _h_Credito;

        bool _h_EsIFRS;
        bool _h_EsNotGAAP;

        int _h_IDCuenta;
        string _descripDoc;
        string _cuenta;

        #region Propiedades

        public int IdEncabCierre
        {
            get { return _iDEncabCierre; }
            set { _iDEncabCierre = value; }
        }
        public int IdEncab
        {
            get { return _iDEncab; }
            set { _iDEncab = value; }
        }
        public int IdEncabCont
        {
            get { return _iDEncabCont; }
            set { _iDEncabCont = value; }
        }

        public decimal H_Debito
        {
            get { return _h_Debito; }
            set { _h_Debito = value; }
        }
        public decimal H_Credito
        {
            get { return _h_Credito; }
            set { _h_Credito = value; }
        }
        public bool H_EsIFRS
        {
            get { return _h_EsIFRS; }
            set { _h_EsIFRS = value; }
        }
        public bool H_EsNotGAAP
        {
            get { return _h_EsNotGAAP; }
            set { _h_EsNotGAAP = value; }
        }
        public int H_IdCuenta
        {
            get { return _h_IDCuenta; }
            set { _h_IDCuenta = value; }
        }
        public string DescripDoc
        {
            get { return _descripDoc; }
            set { _descripDoc = value; }
        }
        public string Cuenta
        {
            get { return _cuenta; }
            set { _cuenta = value; }
        }

        #endregion
    }
}
