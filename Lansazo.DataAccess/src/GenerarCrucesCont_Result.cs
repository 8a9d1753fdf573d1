/*
 * Carries the two integers IdEncab and EsCruzado as a serializable result row with no change
 * tracking.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference keeps identity when one row instance appears more than once in a serialized
    /// graph.
    /// </summary>
    [DataContract(IsReference = true)]
    public class GenerarCrucesCont_Result
    {
        #region Primitive Properties
        
        [DataMember]
        public int IdEncab
        {
            get { return _IdEncab; }
            set
            {
                // The guard only skips a redundant assignment; no notification follows either way.
                if (_IdEncab != value)
                {
                    _IdEncab = value;
                }
            }
        }
        private int _IdEncab;
    
        [DataMember]
        public int EsCruzado
        {
            get { return _EsCruzado; }
            set
            {
                if (_EsCruzado != value)
                {
                    _EsCruzado = value;
                }
            }
        }
        private int _EsCruzado;

        #endregion
    }
}
