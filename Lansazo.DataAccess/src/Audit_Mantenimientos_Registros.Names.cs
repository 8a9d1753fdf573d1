using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Audit_Mantenimientos_Registros that the generated part does not hold.
    /// </summary>
    public partial class Audit_Mantenimientos_Registros
    {
        /// <summary>Common.Auditoria.MantenimientosTickets.cs: the maintenance type.</summary>
        [NotMapped] public int IdTipoMantenimiento { get { return IdTipoMant; } set { IdTipoMant = value; } }
    }
}
