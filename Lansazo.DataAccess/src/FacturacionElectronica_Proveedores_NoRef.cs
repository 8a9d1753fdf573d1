/*
 * Plain data shape for an electronic-invoicing provider row, with scalar columns and virtual
 * collections of related rows, and no change tracking or fixup logic.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;

    public class FacturacionElectronica_Proveedores_NoRef
    {
        public int IdProveedor { get; set; }
        public string NomProveedor { get; set; }
        public bool EsActivo { get; set; }
    
        public virtual ICollection<FacturacionElectronica_Conceptos_Documentos_NoRef> FacturacionElectronica_Conceptos_Documentos { get; set; }
        /// <summary>
        /// Four separate collections share the Empresas_NoRef element type; each is its own
        /// property, and nothing here keeps them in step with one another.
        /// </summary>
        public virtual ICollection<Empresas_NoRef> Empresas { get; set; }
        public virtual ICollection<FacturacionElectronica_Proveedores_Estados_NoRef> FacturacionElectronica_Proveedores_Estados { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados { get; set; }
        public virtual ICollection<Empresas_NoRef> Empresas1 { get; set; }
        public virtual ICollection<Empresas_NoRef> Empresas2 { get; set; }
        public virtual ICollection<Empresas_NoRef> Empresas21 { get; set; }
    }
}
