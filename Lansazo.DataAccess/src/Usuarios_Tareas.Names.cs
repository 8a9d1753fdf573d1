using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Usuarios_Tareas that the generated part does not hold.
    /// </summary>
    public partial class Usuarios_Tareas
    {
        /// <summary>Common.UsuariosTareas.cs: the task priority.</summary>
        [NotMapped] public short Prioridad { get { return IdPrioridad; } set { IdPrioridad = value; } }

        /// <summary>Common.PermisosAlertas.CalendariosImpuestos.cs: the task description.</summary>
        [NotMapped] public string Descripcion { get { return NomDescripcion; } set { NomDescripcion = value; } }

        /// <summary>Common.PermisosAlertas.CalendariosImpuestos.cs: the task state.</summary>
        [NotMapped] public Nullable<int> Estado { get { return IdEstado; } set { IdEstado = value; } }

        /// <summary>Common.PermisosAlertas.CalendariosImpuestos.cs: the user the task is assigned to.</summary>
        [NotMapped] public int IdUs { get { return IdUsuario; } set { IdUsuario = value; } }
    }
}
