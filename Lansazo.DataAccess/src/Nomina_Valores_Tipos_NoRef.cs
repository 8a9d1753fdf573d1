/*
 * A tracking-free shape of Nomina_Valores_Tipos, whose plain collection of Nomina_Valores_NoRef
 * items can be null.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;

    public class Nomina_Valores_Tipos_NoRef
    {
        public int IdTipo { get; set; }
        public string NomTipo { get; set; }
        public virtual ICollection<Nomina_Valores_NoRef> Nomina_Valores { get; set; }
    }
}
