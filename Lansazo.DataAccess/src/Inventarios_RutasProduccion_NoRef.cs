/*
 * Plain property bag for a route row linking an inventory item to a production process, with
 * ordering, a percentage, a required flag and two day counts. It has no change tracking or fixup
 * code, and its virtual navigation members point only at other NoRef types.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public  class Inventarios_RutasProduccion_NoRef
    {
        public int IdRuta { get; set; }
        public int IdInventario { get; set; }
        public int IdProceso { get; set; }
        public decimal RutaPorcentaje { get; set; }
    
        public bool EsRequerido { get; set; }
    
        public int Orden { get; set; }
    
        public int NumIniDias { get; set; }
    
        public int NumFinDias { get; set; }
    
        /// <summary>
        /// IdOperario is the only nullable key here, so a route row may carry no value for it while
        /// every other id must hold an int.
        /// </summary>
        public Nullable<int> IdOperario { get; set; }
    
         public virtual Produccion_Procesos_NoRef Produccion_Procesos { get; set; }
        public virtual ICollection<Inventarios_Formulas_NoRef> Inventarios_Formulas { get; set; }
        public virtual Inventarios_NoRef Inventarios { get; set; }
    }

}
