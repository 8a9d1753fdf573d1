/*
 * Holds one version record: scalar fields plus properties that reach related collections and one
 * single related format object, with no serialization attributes.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    
    public class MediosMag_Versiones_NoRef
    {
        public int IdVersion { get; set; }
        public string NomVersion { get; set; }
        public int IdFormato { get; set; }
        public int CodVersion { get; set; }
        public bool EsActivo { get; set; }
    
        /// <summary>
        /// There is no constructor, so every collection property starts null and must be assigned
        /// before anything is added.
        /// </summary>
        public virtual ICollection<MediosMag_ConceptosAgrupacion_NoRef> MediosMag_ConceptosAgrupacion { get; set; }
        public virtual ICollection<MediosMag_Cuentas_Especiales_NoRef> MediosMag_Cuentas_Especiales { get; set; }
        public virtual ICollection<MediosMag_Formatos_NoRef> MediosMag_Formatos { get; set; }
        /// <summary>
        /// Separate from the MediosMag_Formatos collection of the same type; nothing here keeps the
        /// two consistent.
        /// </summary>
        public virtual MediosMag_Formatos_NoRef MediosMag_Formatos1 { get; set; }
        public virtual ICollection<MediosMag_IncluirMovContables_NoRef> MediosMag_IncluirMovContables { get; set; }
        public virtual ICollection<MediosMag_CuentasFormato_NoRef> MediosMag_CuentasFormato { get; set; }
    }
}
