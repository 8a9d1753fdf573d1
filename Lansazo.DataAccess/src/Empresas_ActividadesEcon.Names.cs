using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Empresas_ActividadesEcon that the generated part does not hold.
    /// </summary>
    public partial class Empresas_ActividadesEcon
    {
        /// <summary>Common.CentroCostos.SaveChanges.cs: the activity name.</summary>
        [NotMapped] public string Descr_ActEcon { get { return NomActividad; } set { NomActividad = value; } }

        /// <summary>Common.EmpresasActividadesEcon.cs: the tracker's state.</summary>
        public EntityStateLocal GetObjectState() => ChangeTracker.State;

        /// <summary>Common.CentroCostos.SaveChanges.cs: the activity code.</summary>
        [NotMapped] public int Cod_ActEcon { get { return IdActividad; } set { IdActividad = value; } }
    }
}
