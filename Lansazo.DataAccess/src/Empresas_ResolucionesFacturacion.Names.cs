using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Empresas_ResolucionesFacturacion that the generated part does not hold.
    /// </summary>
    public partial class Empresas_ResolucionesFacturacion
    {
        /// <summary>CommonConfiguration.cs returns it as the resolution key.</summary>
        [NotMapped] public int AutoResolFactID { get { return IdResolFact; } set { IdResolFact = value; } }
    }
}
