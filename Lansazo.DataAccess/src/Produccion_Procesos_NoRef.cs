/*
 * Plain property bag with the same shape as the tracked process entity but without change
 * tracking, notification or fixup; its navigation properties are virtual so derived types can
 * override them.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class Produccion_Procesos_NoRef
    {
        public int IdProceso {get; set;}
        public string NomProceso {get; set;}
        public int IdTipo {get; set;}
    	
    	public virtual ICollection<Encabezados_Mov_RutasProduccion_NoRef> Encabezados_Mov_RutasProduccion {get; set;}
    	public virtual ICollection<Inventarios_RutasProduccion_NoRef> Inventarios_RutasProduccion {get; set;}
    	public virtual Produccion_Tipos_NoRef Produccion_Tipos { get; set; }
    }
}
