/*
 * Plain data object pairing NomCampoExt with NomCampoCont under an IdConcil, with an optional
 * Aproximacion and IdJoin and a navigation to its header entity.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    public class ConciliacionBanc_Configuracion_NoRef
    {
        public int IdConfig { get; set; }
        public int IdConcil { get; set; }
        public string NomCampoExt { get; set; }
        public string NomCampoCont { get; set; }
        public Nullable<decimal> Aproximacion { get; set; }
        public Nullable<short> IdJoin { get; set; }
    
        public virtual ConciliacionBanc_Encabezados_NoRef ConciliacionBanc_Encabezados { get; set; }
    }
}
