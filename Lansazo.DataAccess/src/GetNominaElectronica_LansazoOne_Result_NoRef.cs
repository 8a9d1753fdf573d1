namespace Lansazo.DataAccess
{
    using System;
    
    
    /// <summary>
    /// Same two fields as GetNominaElectronica_LansazoOne_Result but with no data contract and no
    /// equality check, so setters always assign.
    /// </summary>
    public class GetNominaElectronica_LansazoOne_Result_NoRef
    {
        private string _nomCampo;
        private System.Nullable<int> _codLansazoOne;
        
        public string NomCampo
        {
            get
            {
                return this._nomCampo;
            }
            set
            {
                this._nomCampo = value;
            }
        }
        
        public System.Nullable<int> CodLansazoOne
        {
            get
            {
                return this._codLansazoOne;
            }
            set
            {
                this._codLansazoOne = value;
            }
        }
    }
}
