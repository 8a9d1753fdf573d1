/*
 * Holds the same key, name and active flag as Nomina_Tipos_Pagos_Ugpp as plain properties. Setters
 * store values without comparing, nothing tracks changes or raises events, and the class carries
 * no data contract attributes.
 */
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    public class Nomina_Tipos_Pagos_Ugpp_NoRef
    {

        private int _IdTipoPago;
        private string _NomTipoPago;
        private bool _EsActivo;
    
        public int IdTipoPago
        {
            get {return _IdTipoPago;}
            set 
            {
                        _IdTipoPago = value;
    
            }
        }
        public string NomTipoPago
        {
            get {return _NomTipoPago;}
            set 
            {
                        _NomTipoPago = value;
    
            }
        }
        public bool EsActivo
        {
            get {return _EsActivo;}
            set 
            {
                        _EsActivo = value;
    
            }
        }
    }
}
