/*
 * Serializable result record holding an IdEncab and IdDocumento pair; both are non-nullable ints,
 * so an unset value reads as 0, and setters only store the value, with no tracking or events.
 */
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class CopiarDocumentosBasados_Result
    {
        #region Primitive Properties
    
        [DataMember]
        public  int IdEncab
        {
            get
            {
                return _IdEncab;
            }
            set
            {
                // The inequality check only skips storing an equal value.
                if (_IdEncab != value)
                {
                    _IdEncab = value;
                }
            }
        }
        private int _IdEncab;
    
        [DataMember]
        public  int IdDocumento
        {
            get
            {
                return _IdDocumento;
            }
            set
            {
                if (_IdDocumento != value)
                {
                    _IdDocumento = value;
                }
            }
        }
        private int _IdDocumento;

        #endregion
    }
}
