using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Sucursales that the generated part does not hold.
    /// </summary>
    public partial class Sucursales
    {
        /// <summary>Common.CentroCostos.FindCombos.cs: the branch address.</summary>
        [NotMapped] public string Direccion { get { return DirSucursal; } set { DirSucursal = value; } }

        /// <summary>Common.CentroCostos.FindCombos.cs: the tracker's state.</summary>
        [NotMapped] public EntityStateLocal EntityState { get { return ChangeTracker.State; } set { ChangeTracker.State = value; } }
    }
}
