/*
 * Holds one city record: its scalar values, an optional department link, and collections of
 * related prospects, condominium sets, company activities, properties and client addresses.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class Ciudades_NoRef
    {
        /// <summary>
        /// The constructor leaves every collection property null, so callers must assign or check
        /// them before adding items.
        /// </summary>
        public Ciudades_NoRef()
        {
        }

        public int IdCiudad { get; set; }
        public string NomCiudad { get; set; }
        /// <summary>
        /// Null when no department number is stored.
        /// </summary>
        public Nullable<int> IdDpto { get; set; }
        public Nullable<int> CodMunicipio { get; set; }
        public bool EsEspecial { get; set; }
        public Nullable<int> CodLansazoOne { get; set; }

        public virtual Departamentos_NoRef Departamentos { get; set; }
        public virtual ICollection<Clientes_Prospectos_NoRef> Clientes_Prospectos { get; set; }
        public virtual ICollection<PH_Conjuntos_NoRef> PH_Conjuntos { get; set; }
        public virtual ICollection<Empresas_ActividadesEcon_NoRef> Empresas_ActividadesEcon { get; set; }
        public virtual ICollection<PH_Inmuebles_NoRef> PH_Inmuebles { get; set; }
        public virtual ICollection<Clientes_Direcciones_NoRef> Clientes_Direcciones { get; set; }    }
}
