/*
 * Carries the same four scalar values as Impuestos_Tipos as plain auto-properties, with no change
 * tracking, notification or back-link fixup.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Impuestos_Tipos_NoRef
    {
        public int IdTipo { get; set; }

        public string CodTipo { get; set; }

        public string NomTipo { get; set; }

        public int? CodLansazoOne { get; set; }

        public virtual ICollection<Clientes_NoRef> Clientes { get; set; }
    }
}
