using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Audit_Inventarios that the generated part does not hold.
    /// </summary>
    public partial class Audit_Inventarios
    {
        /// <summary>Common.Auditoria.MaestrosGet.cs: the first product grouping.</summary>
        [NotMapped] public Nullable<int> Idagrup1 { get { return IdAgrup1; } set { IdAgrup1 = value; } }

        /// <summary>Common.Auditoria.MaestrosGet.cs: the second product grouping.</summary>
        [NotMapped] public Nullable<int> Idagrup2 { get { return IdAgrup2; } set { IdAgrup2 = value; } }

        /// <summary>Common.Auditoria.MaestrosGet.cs: the product remarks.</summary>
        [NotMapped] public string Observaciones { get { return Observacion; } set { Observacion = value; } }
    }
}
