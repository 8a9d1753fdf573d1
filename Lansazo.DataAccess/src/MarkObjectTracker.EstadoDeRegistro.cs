using System.ComponentModel.DataAnnotations.Schema;

namespace Lansazo.DataAccess
{
    // LansazoServiceRest.Encabezados.EspecialLlaves.cs: r => r.EstadoDeRegistro = Status.Added / Status.Modified / Status.Deleted, the
    // self-tracking state the row goes to its save with (Status is EntityStateLocal there), set as
    // MarkObjectTracker's marks set it.
    public static partial class MarkObjectTracker
    {
        public static T MarkAs<T>(this T trackingItem, EntityStateLocal estado) where T : IObjectWithEstate
        {
            trackingItem.ChangeTracker.EsTracking = true;
            trackingItem.ChangeTracker.State = estado;
            return trackingItem;
        }
    }

    public partial class EncabezadosEspecial
    {
        [NotMapped] public EntityStateLocal EstadoDeRegistro { get { return ChangeTracker.State; } set { this.MarkAs(value); } }
    }

    public partial class Encabezados_Estados
    {
        [NotMapped] public EntityStateLocal EstadoDeRegistro { get { return ChangeTracker.State; } set { this.MarkAs(value); } }
    }

    public partial class Encabezados_Llaves
    {
        [NotMapped] public EntityStateLocal EstadoDeRegistro { get { return ChangeTracker.State; } set { this.MarkAs(value); } }
    }
}
