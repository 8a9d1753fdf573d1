/*
 * Carries the same size fields as Inventarios_Colores_Tallas in a plain object. Setters just store
 * the value, with no equality check, change tracking, notifications or serialization attributes.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    public partial class Inventarios_Colores_Tallas_NoRef
    {
        #region Primitive Properties
    
        public int IdTalla
        {
            get { return _idTalla; }
            // The value is stored even when unchanged, because nothing observes assignments here.
            set { _idTalla = value; }
        }
        private int _idTalla;
    
        public string CodTalla
        {
            get { return _codTalla; }
            set { _codTalla = value; }
        }
        private string _codTalla;
    
        public string NomTalla
        {
            get { return _nomTalla; }
            set { _nomTalla = value; }
        }
        private string _nomTalla;
    
        public string Agrup1
        {
            get { return _agrup1; }
            set { _agrup1 = value; }
        }
        private string _agrup1;
    
        public string Agrup2
        {
            get { return _agrup2; }
            set { _agrup2 = value; }
        }
        private string _agrup2;
    
        public string Agrup3
        {
            get { return _agrup3; }
            set { _agrup3 = value; }
        }
        private string _agrup3;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Unlike the tracked class, this collection is not created on first read and stays null
        /// until it is assigned. Because it is virtual, a derived class may override it.
        /// </summary>
        public virtual ICollection<Inventarios_NoRef> Inventarios
        {
            get { return _inventarios; }
            set { _inventarios = value; }
        }
        private ICollection<Inventarios_NoRef> _inventarios;
        #endregion

    }
}
