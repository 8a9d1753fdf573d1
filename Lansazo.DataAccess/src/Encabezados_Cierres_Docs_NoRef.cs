/*
 * Holds a row that links a closing header to a movement header as a plain data class. It carries a
 * quantity, a quantity factor, a unit value, a tax value, a discount, and inventory and warehouse
 * ids. No setter validates, tracks changes or syncs anything, so assigning a navigation leaves
 * IdEncabCierre and IdEncabMov untouched. Both the keys and the referenced objects have to be set
 * by the caller.
 */
using System;


namespace Lansazo.DataAccess
{
    public class Encabezados_Cierres_Docs_NoRef
    {
        #region Primitive Properties
        
    
        public  int IdEncabCierre
        {
            get { return _IdEncabCierre; }
            set
            {
                _IdEncabCierre = value;
            }
        }
        private int _IdEncabCierre;
    
        public  int IdEncabMov
        {
            get { return _IdEncabMov; }
            set
            {
                _IdEncabMov = value;
            }
        }
        private int _IdEncabMov;
    
        /// <summary>
        /// This and the following numeric properties are nullable, so null stands for no value and
        /// is distinct from zero. Code that reads them must handle null, for example with HasValue
        /// or GetValueOrDefault, before doing arithmetic.
        /// </summary>
        public  Nullable<decimal> H_Cantidad
        {
            get { return _H_Cantidad; }
            set
            {
                _H_Cantidad = value;
            }
        }
        private Nullable<decimal> _H_Cantidad;
    
        public  Nullable<decimal> H_FactorCantidad
        {
            get { return _H_FactorCantidad; }
            set
            {
                _H_FactorCantidad = value;
            }
        }
        private Nullable<decimal> _H_FactorCantidad;
    
        public  Nullable<decimal> H_ValorUnitario
        {
            get { return _H_ValorUnitario; }
            set
            {
                _H_ValorUnitario = value;
            }
        }
        private Nullable<decimal> _H_ValorUnitario;
    
        public  Nullable<decimal> H_ValorIva
        {
            get { return _H_ValorIva; }
            set
            {
                _H_ValorIva = value;
            }
        }
        private Nullable<decimal> _H_ValorIva;
    
        public  Nullable<decimal> H_Dcto
        {
            get { return _H_Dcto; }
            set
            {
                _H_Dcto = value;
            }
        }
        private Nullable<decimal> _H_Dcto;
    
        /// <summary>
        /// The inventory and warehouse ids are nullable ints with no navigation objects in this
        /// class, so nothing here checks that they refer to an existing row.
        /// </summary>
        public  Nullable<int> H_IdInventario
        {
            get { return _H_IdInventario; }
            set
            {
                _H_IdInventario = value;
            }
        }
        private Nullable<int> _H_IdInventario;
    
        public  Nullable<int> H_IdBodega
        {
            get { return _H_IdBodega; }
            set
            {
                _H_IdBodega = value;
            }
        }
        private Nullable<int> _H_IdBodega;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// Virtual navigations to the movement and closing parents in their _NoRef form. A setter
        /// only stores the reference it is given, and null is allowed.
        /// </summary>
        public virtual Encabezados_Mov_NoRef Encabezados_Mov
        {
            get { return _Encabezados_Mov; }
            set
            {
                _Encabezados_Mov = value;
            }
        }
        private Encabezados_Mov_NoRef _Encabezados_Mov;
    
        public virtual Encabezados_Cierres_NoRef Encabezados_Cierres
        {
            get { return _Encabezados_Cierres; }
            set
            {
                _Encabezados_Cierres = value;
            }
        }
        private Encabezados_Cierres_NoRef _Encabezados_Cierres;

        #endregion
    }
}
