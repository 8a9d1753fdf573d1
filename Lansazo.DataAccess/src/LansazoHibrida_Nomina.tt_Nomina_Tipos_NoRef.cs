/*
 * Holds an integer key, a name and a collection of Nomina_Items_NoRef as plain properties that
 * store whatever is assigned, with no tracking or notification.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    public class Nomina_Tipos_NoRef
    {

        private int _IdTipo;
        private string _NomTipo;
    
        public int IdTipo
        {
            get {return _IdTipo;}
            set 
            {
                        _IdTipo = value;
    
            }
        }
        public string NomTipo
        {
            get {return _NomTipo;}
            set 
            {
                        _NomTipo = value;
    
            }
        }
        private System.Collections.Generic.ICollection<Nomina_Items_NoRef> _Nomina_Items;
    
        /// <summary>
        /// The collection is null until assigned; nothing here creates it or links its items back
        /// to this object.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Nomina_Items_NoRef> Nomina_Items
        {
            get { return _Nomina_Items; }
            set 
            { 
                    _Nomina_Items = value;
            }
        }
    }
}
