/*
 * Holds one row of plain settable values with no logic, so any checks or totals come from the code
 * that fills or reads it.
 */
using System;

namespace Lansazo.DataAccess
{
    public class VNominaFactura_NoRef
    {
        public long RowInd { get; set; }
    
        /// <summary>
        /// Nullable fields may stay null, while RowInd and IdEncab read zero if never set.
        /// </summary>
        public Nullable<bool> Sel { get; set; }
        public int IdEncab { get; set; }
        public string Item { get; set; }
        public Nullable<int> idtipo { get; set; }
        public Nullable<int> IdServicio { get; set; }
        public Nullable<decimal> PorcItem { get; set; }
        public Nullable<decimal> ValorIva { get; set; }
        public Nullable<decimal> Valor { get; set; }
        public Nullable<bool> EsNuevo { get; set; }
        public Nullable<decimal> ValorTotal { get; set; }
    }
}
