/*
 * Holds one record of plain fields keyed by IdLista, plus virtual references to a Monedas_NoRef
 * and four collections of related _NoRef records.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class Inventarios_Listas_NoRef
    {
        public Inventarios_Listas_NoRef()
        {
        }
    
        public int IdLista { get; set; }
        public string NomLista { get; set; }
        public bool EsActivo { get; set; }
        public bool EsIvaIncluido { get; set; }
        public bool EsImptoConsumo { get; set; }
        /// <summary>
        /// Nullable, so a record may have no IdMoneda, unlike the other value fields, which always
        /// hold a value.
        /// </summary>
        public Nullable<int> IdMoneda { get; set; }
        public bool EsExtranjero { get; set; }
    
        public virtual Monedas_NoRef Monedas { get; set; }
        /// <summary>
        /// The empty constructor sets none of these collections, so each stays null until assigned.
        /// </summary>
        public virtual ICollection<Inventarios_Precios_NoRef> Inventarios_Precios { get; set; }
        public virtual ICollection<Usuarios_NoRef> Usuarios { get; set; }
        public virtual ICollection<Inventarios_Precios_Personalizados_NoRef> Inventarios_Precios_Personalizados { get; set; }
        public virtual ICollection<Clientes_NoRef> Clientes { get; set; }
    }
}
