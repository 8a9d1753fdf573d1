/*
 * The same two-int pair as CopiarDocumentosBasados_Result, without data-contract attributes or
 * setter checks.
 */
namespace Lansazo.DataAccess
{
    public class CopiarDocumentosBasados_Result_NoRef
    {
        #region Primitive Properties
    
        public  int IdEncab
        {
            get;
            set;
        }
    
        public  int IdDocumento
        {
            get;
            set;
        }

        #endregion
    }
}
