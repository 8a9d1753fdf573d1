using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of SyncServidoresRangos that the generated part does not hold.
    /// </summary>
    public partial class SyncServidoresRangos
    {
        /// <summary>Common.SyncServidoresRangos.cs: the range-applied flag.</summary>
        [NotMapped] public bool EstadoAplicado { get { return EsRangoAplicado; } set { EsRangoAplicado = value; } }
    }
}
