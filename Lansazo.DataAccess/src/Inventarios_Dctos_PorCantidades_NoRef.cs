/*
 * Plain data holder with no change tracking or notification. It stores a pair of decimal range
 * bounds with an optional percentage and an optional value, keyed by two integer ids, plus a
 * reference to an Inventarios_NoRef.
 */
using System;
using Lansazo.DataAccess;

namespace Lansazo.DataAccess
{
    public class Inventarios_Dctos_PorCantidades_NoRef
    {
        #region Primitive Properties
    
        public int IdDcto
        {
            get;
            set;
        }
    
        public int IdInventario
        {
            get;
            set;
        }
    
        public decimal RangoIni
        {
            get;
            set;
        }
    
        public decimal RangoFin
        {
            get;
            set;
        }
    
        /// <summary>
        /// Both Porcentaje and Valor are nullable, and the class does not require either one to be
        /// set or forbid both.
        /// </summary>
        public Nullable<decimal> Porcentaje
        {
            get;
            set;
        }
    
        public Nullable<decimal> Valor
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties
    
        public virtual Inventarios_NoRef Inventarios
        {
            get;
            set;
        }

        #endregion

    }
}
