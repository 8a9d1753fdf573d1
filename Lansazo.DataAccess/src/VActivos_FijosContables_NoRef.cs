/*
 * Plain counterpart of VActivos_FijosContables with the same data fields as automatic properties,
 * and no change tracking, notifications, serialization attributes or IdAgrup fixup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;


namespace Lansazo.DataAccess
{
    public class VActivos_FijosContables_NoRef
    {
        public VActivos_FijosContables_NoRef()
        {
            // Starting with an empty HashSet lets callers add without a null check; as
            // VActivos_FijosContables does not override equality, duplicates are judged by
            // reference, so adding one instance twice keeps one entry.
            this.VActivos_FijosContables_1 = new HashSet<VActivos_FijosContables>();
        }
    	
        #region Primitive Properties
    
        public System.Nullable<int> IdInventario { get; set; }
    
        public System.Nullable<System.DateTime> Fecha { get; set; }
    
        public System.Nullable<decimal> Valor { get; set; }
    
        public string CodCuenta { get; set; }
    
        public string NomCuenta { get; set; }
    
        public string Tercero { get; set; }
    
        public string DocCompleto { get; set; }
    
        public System.Nullable<int> IdAgrup { get; set; }
    
        public System.Nullable<int> IdEncabCont { get; set; }
    
        public int IdMovCont { get; set; }

        public System.Nullable<bool> Match { get; set; }
    
        public int IdCliente { get; set; }
    
        public int IdCuenta { get; set; }
    
        public int IdEncab { get; set; }
    
        public int IdDocumento { get; set; }
    
        public string DocReferencia { get; set; }
    
        public System.Nullable<int> H_IdCuenta { get; set; }
    
        public System.Nullable<decimal> H_Valor { get; set; }
    
        public string H_CodCuenta { get; set; }
    
        public string H_NomCuenta { get; set; }
    
        public string H_Inventario { get; set; }
    
        public System.Nullable<int> H_IdInventario { get; set; }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The setter accepts any ICollection, including null, and nothing here links the IdAgrup
        /// of added items to IdMovCont.
        /// </summary>
        public virtual ICollection<VActivos_FijosContables> VActivos_FijosContables_1 { get; set; }

        #endregion
    }
}
