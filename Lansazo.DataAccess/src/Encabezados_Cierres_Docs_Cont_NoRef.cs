/*
 * Holds the same closing-to-accounting-header link row as a plain data class, without change
 * tracking, notification or serialization attributes. Each setter only stores its value. Because
 * of that, setting Encabezados_Cont or Encabezados_Cierres leaves IdEncabCont and IdEncabCierre as
 * they were, and no collection on the referenced objects is updated. Callers must keep ids and
 * navigations consistent themselves.
 */
namespace Lansazo.DataAccess
{
    public class Encabezados_Cierres_Docs_Cont_NoRef
    {
        #region Primitive Properties
        
    
        public  int IdEncabCierre
        {
            get { return _IdEncabCierre; }
            set
            {
                _IdEncabCierre = value;
            }
        }
        private int _IdEncabCierre;
    
        public  int IdEncabCont
        {
            get { return _IdEncabCont; }
            set
            {
                _IdEncabCont = value;
            }
        }
        private int _IdEncabCont;
    
        public  int H_IdCuenta
        {
            get { return _H_IdCuenta; }
            set
            {
                _H_IdCuenta = value;
            }
        }
        private int _H_IdCuenta;
    
        public  decimal H_Debito
        {
            get { return _H_Debito; }
            set
            {
                _H_Debito = value;
            }
        }
        private decimal _H_Debito;
    
        public  decimal H_Credito
        {
            get { return _H_Credito; }
            set
            {
                _H_Credito = value;
            }
        }
        private decimal _H_Credito;
    
        public  bool H_EsNotGAAP
        {
            get { return _H_EsNotGAAP; }
            set
            {
                _H_EsNotGAAP = value;
            }
        }
        private bool _H_EsNotGAAP;
    
        public  bool H_EsIFRS
        {
            get { return _H_EsIFRS; }
            set
            {
                _H_EsIFRS = value;
            }
        }
        private bool _H_EsIFRS;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// The navigation properties are virtual, so a subclass can override them. Here they are
        /// bare fields pointing to the _NoRef parent types.
        /// </summary>
        public virtual Encabezados_Cont_NoRef Encabezados_Cont
        {
            get { return _Encabezados_Cont; }
            set
            {
                _Encabezados_Cont = value;
            }
        }
        private Encabezados_Cont_NoRef _Encabezados_Cont;
    
        public virtual Encabezados_Cierres_NoRef Encabezados_Cierres
        {
            get { return _Encabezados_Cierres; }
            set
            {
                _Encabezados_Cierres = value;
            }
        }
        private Encabezados_Cierres_NoRef _Encabezados_Cierres;

        #endregion
    }
}
