/*
 * Holds the same five values as VResponsabFiscalFactElectronica as auto-properties, with no change
 * tracker, change event or serialization attributes, so assigning a value only stores it.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    
    public class VResponsabFiscalFactElectronica_NoRef
    {
        
        public int IdCliente
        {
            get;
            set;
        }
        
        public int IdResFiscal
        {
            get;
            set;
        }
        
        public string CodResFiscal
        {
            get;
            set;
        }
        
        public bool EsActivo
        {
            get;
            set;
        }
        
        public Nullable<int> CodLansazoOne
        {
            get;
            set;
        }
    }
}
