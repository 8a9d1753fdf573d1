/*
 * A plain counterpart of MediosDistri_ConceptoPagoAbo with the same IdConPag and NomConPag. It has
 * no change tracker, no PropertyChanged event and no serialization attributes, and its setters
 * assign without comparing first.
 */
using System.ServiceModel;
namespace Lansazo.DataAccess
{
    public class MediosDistri_ConceptoPagoAbo_NoRef
    {
        #region Propiedades
    
        public int IdConPag
        {
            get
            {
                return _IdConPag;
            }
            set
            {
                _IdConPag = value;
            }
        }
        private int _IdConPag = default(int);
    
        public string NomConPag
        {
            get
            {
                return _NomConPag;
            }
            set
            {
                _NomConPag = value;
            }
        }
        private string _NomConPag;

        #endregion
    }
}
