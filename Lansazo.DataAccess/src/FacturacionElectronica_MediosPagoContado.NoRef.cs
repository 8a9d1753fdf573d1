/*
 * Plain data holder for a payment method: a numeric id, a code, a name, and two collections of
 * header records. Unlike the tracked variant, it raises no change notifications and keeps no edit
 * state.
 */
using System.Collections.Generic;
namespace Lansazo.DataAccess
{
    public class FacturacionElectronica_MediosPagoContado_NoRef
    {
        public FacturacionElectronica_MediosPagoContado_NoRef()
        {
        }
        public int IdMedPago { get; set; }
        public string CodMedPago { get; set; }
        public string NomMedPago { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados { get; set; }
        public virtual ICollection<Nomina_NE_Encabezados_NoRef> Nomina_NE_Encabezados { get; set; }
    }
}
