/*
 * Plain data holder with the same id, name, type code and factor as Cuentas_Clases and a
 * collection of Cuentas_Tipos_NoRef items. It has no change tracking, no change notification, no
 * back-reference fixup and no serialization attributes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    public class Cuentas_Clases_NoRef
    {
        #region Primitive Properties
    
        public int IdClase
        {
            get { return _idClase; }
            set { _idClase = value; }
        }
        private int _idClase;

        public string NomClase
        {
            get { return _nomClase; }
            set { _nomClase = value; }
        }
        private string _nomClase;

        public int Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        private int _tipo;

        public int Factor
        {
            get { return _factor; }
            set { _factor = value; }
        }
        private int _factor;

    #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Unlike the tracked class, nothing creates this collection, so it stays null until it is
        /// assigned. Being virtual, it can be overridden by a subclass.
        /// </summary>
        public virtual ICollection<Cuentas_Tipos_NoRef> Cuentas_Tipos
        {
            get { return _cuentas_Tipos; }
            set { _cuentas_Tipos = value; }
        }
        private ICollection<Cuentas_Tipos_NoRef> _cuentas_Tipos;
    
        #endregion
    }
}
