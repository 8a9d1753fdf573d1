/*
 * Holds one record of this kind as plain settable properties: an id, a name, a grouping, several
 * optional decimal rate values, optional integer ids including IdCiudad, and virtual navigation
 * properties to a city, to other records of this same class, to clients and to companies. It has
 * no logic, so each value is whatever the caller or loader assigns.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public partial class Empresas_ActividadesEcon_NoRef
    {
        public int IdActividad { get; set; }
        public string NomActividad { get; set; }
        /// <summary>
        /// Nullable decimals can hold null as well as zero, so code must check HasValue before
        /// using them in arithmetic.
        /// </summary>
        public Nullable<decimal> ValorTarifaIca { get; set; }
        public string Agrupacion { get; set; }
        public Nullable<int> VersionAct { get; set; }
        public Nullable<int> IdActividadInt { get; set; }
        public Nullable<decimal> ValorTarifaCree { get; set; }
        public Nullable<decimal> ValorTarifaCree_Pers { get; set; }
        public Nullable<int> IdCiudad { get; set; }
        public Nullable<decimal> ValorTarifaIca_Pers { get; set; }
    
        public virtual Ciudades_NoRef Ciudades { get; set; }
        /// <summary>
        /// Both collections hold instances of this same class, so a record can link to others of
        /// its own kind through two separate collections.
        /// </summary>
        public virtual ICollection<Empresas_ActividadesEcon_NoRef> Empresas_ActividadesEcon1 { get; set; }
        public virtual ICollection<Empresas_ActividadesEcon_NoRef> Empresas_ActividadesEcon2 { get; set; }
        public virtual ICollection<Clientes_NoRef> Clientes { get; set; }
        public virtual ICollection<Empresas_NoRef> Empresas { get; set; }
        public virtual ICollection<Empresas_NoRef> Empresas1 { get; set; }
        public virtual ICollection<Empresas_NoRef> Empresas2 { get; set; }
        public virtual ICollection<Empresas_NoRef> Empresas3 { get; set; }
    }
}
