using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Inventarios_Unidades that the generated part does not hold.
    /// </summary>
    public partial class Inventarios_Unidades
    {
        /// <summary>Common.Inventarios.BalanzasTramas.cs: the unit symbol.</summary>
        [NotMapped] public string Simbolo { get { return Abreviatura; } set { Abreviatura = value; } }

        /// <summary>Common.Inventarios.BalanzasTramas.cs, Common.CuentasBancos.CodigoPostal.cs: the unit's name.</summary>
        [NotMapped] public string Descripcion { get { return NomUnidad; } set { NomUnidad = value; } }
    }
}
