/*
 * Holds one currency record: its two names, abbreviation, symbol, active and special flags and an
 * optional numeric code, plus collections of the records that refer to it.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Monedas_NoRef
    {
        public int IdMoneda { get; set; }
        public string NomMoneda1 { get; set; }
        public string NomMoneda2 { get; set; }
        public string Abrev { get; set; }
        public string Simbolo { get; set; }
        public bool EsActivo { get; set; }
        public bool EsEspecial { get; set; }
        /// <summary>
        /// Nullable, so a currency can exist without this code.
        /// </summary>
        public Nullable<int> CodLansazoOne { get; set; }
    
        /// <summary>
        /// No constructor fills these collections, so each stays null until assigned.
        /// </summary>
        public virtual ICollection<Encabezados_Cont_NoRef> Encabezados_Cont { get; set; }
        public virtual ICollection<Inventarios_Listas_NoRef> Inventarios_Listas { get; set; }
        public virtual ICollection<Monedas_TRM_NoRef> Monedas_TRM { get; set; }
        public virtual ICollection<Encabezados_Mov_NoRef> Encabezados_Mov { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados { get; set; }
    }
}
