/*
 * Holds one validation result as five auto-implemented properties with no logic; because the class
 * is partial, other declarations of it can add members.
 */
namespace Lansazo.DataAccess
{
    /// <summary>
    /// Same fields as ContabilizarDoc_Validar_Result with plain properties and no serialization
    /// attributes.
    /// </summary>
    public partial class ContabilizarDoc_Validar_Result_NoRef
    {
        #region Primitive Properties
    
        /// <summary>
        /// The three ids are nullable, so an absent value stays null rather than zero.
        /// </summary>
        public  int? IdTipoError
        {
            get;
            set;
        }
    
        public  int? IdInterface
        {
            get;
            set;
        }
    
        public  int? IdDynamic
        {
            get;
            set;
        }
    
        /// <summary>
        /// Both text properties are null until assigned.
        /// </summary>
        public  string DescripValid
        {
            get;
            set;
        }
    
        public  string MensValid
        {
            get;
            set;
        }

        #endregion
    }
}
