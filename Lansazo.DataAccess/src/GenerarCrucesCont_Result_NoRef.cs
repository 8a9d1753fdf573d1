/*
 * Plain partial counterpart of GenerarCrucesCont_Result: the same two integers, with no
 * serialization attributes or guards.
 */
namespace Lansazo.DataAccess
{
    public partial class GenerarCrucesCont_Result_NoRef
    {
        #region Primitive Properties
        public int IdEncab
        {
            get;
            set;
        }
    
        public int EsCruzado
        {
            get;
            set;
        }

        #endregion
    }

    
}
