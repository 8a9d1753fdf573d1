/*
 * Carries a field name string and an optional integer as a result row marked for data-contract
 * serialization with IsReference set. With that setting, the serializer tracks object identity and
 * writes an instance shared within one graph once, referring back to it afterwards.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class GetNominaElectronica_LansazoOne_Result
    {
        private string _nomCampo;
        private System.Nullable<int> _codLansazoOne;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCampo
        {
            get
            {
                return this._nomCampo;
            }
            set
            {
                // The assignment is skipped whenever ValueComparer.AreEqual reports the incoming
                // value equal to the stored one.
                if ((ValueComparer.AreEqual(value, this._nomCampo) != true))
                {
                    this._nomCampo = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodLansazoOne
        {
            get
            {
                return this._codLansazoOne;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._codLansazoOne) != true))
                {
                    this._codLansazoOne = value;
                }
            }
        }
    }
}
