/*
 * Carries the same five scalar values as Impuestos_Versiones as plain auto-properties, with rows
 * held as Impuestos_Renglones_NoRef and no change tracking or parent fixup.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Impuestos_Versiones_NoRef
    {
        public int IdVersion { get; set; }

        public string NomVersion { get; set; }

        public int? IdTipo { get; set; }

        public bool EsEspecial { get; set; }

        public string Titulo { get; set; }

        public virtual ICollection<Impuestos_Renglones_NoRef> Impuestos_Renglones { get; set; }
    }
}
