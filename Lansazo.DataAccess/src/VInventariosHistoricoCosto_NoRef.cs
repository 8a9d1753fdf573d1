/*
 * Holds the same seven property names and types as VInventariosHistoricoCosto as plain
 * auto-properties, with no data contract attributes, change notification or change tracker, so
 * assigning a value has no side effects and repeated assignments go unnoticed.
 */
namespace Lansazo.DataAccess {
    
    using System;

    public class VInventariosHistoricoCosto_NoRef {
        #region Primitive Properties
    
        public int IdEncabMov
        {
            get;
            set;
        }
    
        public int IdInventario
        {
            get;
            set;
        }
    
        public string NomInventario
        {
            get;
            set;
        }
    
        public Nullable<decimal> CantAcum
        {
            get;
            set;
        }
    
        public Nullable<decimal> CostoProm
        {
            get;
            set;
        }
    
        public Nullable<decimal> CostoAcum
        {
            get;
            set;
        }
    
        public System.DateTime FechaCorteFin
        {
            get;
            set;
        }

        #endregion

    }
}
