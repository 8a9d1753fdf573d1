/*
 * Plain client-type record with an id, a name and its related clients.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Clientes_Tipos_NoRef
    {
        public int IdTipo { get; set; }
        public string NomTipo { get; set; }
    
        public virtual ICollection<Clientes_NoRef> Clientes { get; set; }
    }
}
