/*
 * Plain data copy of a commission configuration detail with the same scalar fields, linking to
 * other _NoRef types instead of the tracked entities. Every setter just stores its value, with no
 * change tracking, notification or serialization attributes. Setting a key never touches the
 * matching reference, nor the reverse, so callers keep IdComision and IdItem consistent with
 * Comisiones_Configuracion and Nomina_Items themselves.
 */
using System;

namespace Lansazo.DataAccess
{
    using System;
    
    public class Comisiones_ConfiguracionDet_NoRef
    {
    	private int _IdComisDet;
    	private int _IdComision;
    	/// <summary>
    	/// Either base bound may be null, and nothing here checks how BaseEntre relates to
    	/// BaseHasta.
    	/// </summary>
    	private Nullable<decimal> _BaseEntre;
    	private Nullable<decimal> _BaseHasta;
    	private decimal _PorcComision;
    	private decimal _ValorComision;
    	/// <summary>
    	/// IdItem is nullable, so a row may have no item, while IdComision always holds a value.
    	/// </summary>
    	private Nullable<int> _IdItem;
    	private Comisiones_Configuracion_NoRef _Comisiones_Configuracion;
    	private Nomina_Items_NoRef _Nomina_Items;
    
        public int IdComisDet
        {
            get
            {
                return _IdComisDet;
            }
        	
            set
            {
                _IdComisDet = value;
            }
        }
        public int IdComision
        {
            get
            {
                return _IdComision;
            }
        	
            set
            {
                _IdComision = value;
            }
        }
        public Nullable<decimal> BaseEntre
        {
            get
            {
                return _BaseEntre;
            }
        	
            set
            {
                _BaseEntre = value;
            }
        }
        public Nullable<decimal> BaseHasta
        {
            get
            {
                return _BaseHasta;
            }
        	
            set
            {
                _BaseHasta = value;
            }
        }
        public decimal PorcComision
        {
            get
            {
                return _PorcComision;
            }
        	
            set
            {
                _PorcComision = value;
            }
        }
        public decimal ValorComision
        {
            get
            {
                return _ValorComision;
            }
        	
            set
            {
                _ValorComision = value;
            }
        }
        public Nullable<int> IdItem
        {
            get
            {
                return _IdItem;
            }
        	
            set
            {
                _IdItem = value;
            }
        }
        /// <summary>
        /// Only the navigation properties are virtual, so a derived type can override them but not
        /// the scalar properties.
        /// </summary>
        public virtual Comisiones_Configuracion_NoRef Comisiones_Configuracion
        {
            get
            {
                return _Comisiones_Configuracion;
            }
        	
            set
            {
                _Comisiones_Configuracion = value;
            }
        }
        public virtual Nomina_Items_NoRef Nomina_Items
        {
            get
            {
                return _Nomina_Items;
            }
        	
            set
            {
                _Nomina_Items = value;
            }
        }
    }
}
