using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of UnidadesUI that the generated part does not hold.
    /// </summary>
    public partial class UnidadesUI
    {
        /// <summary>Common.CuentasBancos.CodigoPostal.cs: the unit's id.</summary>
        public int IdUnidad { get { return Codigo; } set { Codigo = value; } }
    }
}
