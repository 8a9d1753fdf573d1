using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// MediosMag_Agrupaciones_NoRef, the plain copy held beside its entity in MediosMag_Agrupaciones.cs, which stays out of the build
    /// (it hides its strings).
    /// </summary>
    public partial class MediosMag_Agrupaciones_NoRef
    {
        public int IdAgrup { get; set; }
        public string NomAgrup { get; set; }
        public decimal ValorBase { get; set; }
        public bool EsSistema { get; set; }
        public ICollection<MediosMag_ConceptosAgrupacion_NoRef> MediosMag_ConceptosAgrupacion { get; set; }
        public ICollection<MediosMag_ConceptosAgrupacion_NoRef> MediosMag_ConceptosAgrupacion1 { get; set; }
    }
}
