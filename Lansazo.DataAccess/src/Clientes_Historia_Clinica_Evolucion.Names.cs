using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Clientes_Historia_Clinica_Evolucion that the generated part does not hold.
    /// </summary>
    public partial class Clientes_Historia_Clinica_Evolucion
    {
        /// <summary>Common.HistoriaClinica.EvolucionCitas.cs: the evolution key.</summary>
        [NotMapped] public int IdHistoriaClinicaEvolucion { get { return IdEvolucion; } set { IdEvolucion = value; } }
    }
}
