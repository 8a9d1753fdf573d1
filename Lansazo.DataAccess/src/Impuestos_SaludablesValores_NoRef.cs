using System;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of Impuestos_SaludablesValores with the same fields but no change tracking,
    /// notices or serialization hooks, so edits are not recorded and nothing marks it Modified.
    /// </summary>
    public class Impuestos_SaludablesValores_NoRef
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public int IdValor
        {
            get;
            set;
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public short IdTipo
        {
            get;
            set;
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public decimal RangoIni
        {
            // No check ties RangoIni to RangoFin or FechaIni to FechaFin; any ordering rule must
            // be applied by the code that fills these records.
            get;
            set;
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public decimal RangoFin
        {
            get;
            set;
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public global::System.DateTime FechaIni
        {
            get;
            set;
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public global::System.DateTime FechaFin
        {
            get;
            set;
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public decimal Valor
        {
            get;
            set;
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public bool EsActivo
        {
            get;
            set;
        }

        #endregion
    }
}
