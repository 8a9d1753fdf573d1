/*
 * A plain class with the same columns and navigation properties as
 * Clientes_Historia_Clinica_Diagnostico, pointing to _NoRef types, with no change tracking, change
 * notification or association fixup.
 */
using System;

namespace Lansazo.DataAccess
{
    public partial class Clientes_Historia_Clinica_Diagnostico_NoRef
    {
        public int IdRipDiagnostico { get; set; }
        public int IdHistoriaClinica { get; set; }
        public string Observacion { get; set; }
        public Nullable<int> IdCliente1 { get; set; }
        public int IdHistDiagnostico { get; set; }
        public virtual Rips_Diagnosticos_NoRef Rips_Diagnosticos { get; set; }
        public virtual Clientes_Historia_Clinica_NoRef Clientes_Historia_Clinica { get; set; }
        public virtual Clientes_NoRef Clientes { get; set; }
    }
}
