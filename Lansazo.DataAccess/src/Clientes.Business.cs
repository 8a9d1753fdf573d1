/*
 * Carries one client grouping's data as plain settable properties, with nothing kept in sync
 * between them: id, name, active flag, note, optional IdMetodoMora and TasaMora rates, and
 * collections of related prices and clients.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    public partial class Clientes_Agrup1_NoRef
    {
        public Clientes_Agrup1_NoRef()
        {
        }

        public int IdAgrup1 { get; set; }
        public string NomAgrup1 { get; set; }
        public bool EsActivo { get; set; }
        public string Nota { get; set; }
        public Nullable<int> IdMetodoMora { get; set; }
        public Nullable<decimal> TasaMoraParteSuperior { get; set; }
        public Nullable<decimal> TasaMoraParteInferior { get; set; }
        /// <summary>
        /// The empty constructor leaves both collections null, so callers must assign them before
        /// adding items.
        /// </summary>
        public virtual ICollection<Inventarios_Precios_Personalizados_NoRef> Inventarios_Precios_Personalizados { get; set; }
        public virtual ICollection<Clientes_NoRef> Clientes { get; set; }
    }
}
