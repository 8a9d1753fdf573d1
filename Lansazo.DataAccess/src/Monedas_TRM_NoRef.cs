/*
 * One dated rate value for a currency; Monedas references the currency record itself.
 */
using System;

namespace Lansazo.DataAccess
{
    public class Monedas_TRM_NoRef
    {
        public int IdMoneda { get; set; }
        public System.DateTime Fecha { get; set; }
        public decimal ValorTRM { get; set; }
    
        public virtual Monedas_NoRef Monedas { get; set; }
    }
}
