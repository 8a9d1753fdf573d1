/*
 * Holds one record as plain settable properties: scalar values plus virtual references to related
 * users, clients, a permission interface, appointments and other records of this same type. The
 * class is partial, so other declarations may add members.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class Usuarios_Tareas_NoRef
    {
        /// <summary>
        /// The constructor sets nothing, so both collection properties start as null and must be
        /// assigned before items are added.
        /// </summary>
        public Usuarios_Tareas_NoRef()
        {
        }

        public int IdTarea { get; set; }
        public string NomTarea { get; set; }
        public string NomDescripcion { get; set; }
        public int? IdEstado { get; set; }
        /// <summary>
        /// Completado is a short, not a bool, so a new instance holds 0 until it is set.
        /// </summary>
        public short Completado { get; set; }
        public int IdUsuario { get; set; }
        public short IdPrioridad { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaVence { get; set; }
        public bool? AvisoActivo { get; set; }
        public DateTime? AvisoFecha { get; set; }
        public short IdTipo { get; set; }
        public string Ubicacion { get; set; }
        public int? IdCliente1 { get; set; }
        public int? IdCliente2 { get; set; }
        public int? IdInterface { get; set; }
        public string IdGenerico { get; set; }
        public bool? EsAvisoActivoFechaFin { get; set; }
        public int? IdTarea2 { get; set; }
        public string IdGenerico2 { get; set; }
        public string IdGenerico3 { get; set; }


        public virtual ICollection<Citas_Clientes_NoRef> Citas_Clientes { get; set; }
        public virtual Permisos_Interfaces_NoRef Permisos_Interfaces { get; set; }
        public virtual Usuarios_NoRef Usuarios { get; set; }
        /// <summary>
        /// This collection and the single reference below both use this class's own type, so
        /// records can link to other records of the same kind.
        /// </summary>
        public virtual ICollection<Usuarios_Tareas_NoRef> Usuarios_Tareas1 { get; set; }
        public virtual Usuarios_Tareas_NoRef Usuarios_Tareas2 { get; set; }
        public virtual Clientes_NoRef Clientes { get; set; }
        public virtual Clientes_NoRef Clientes1 { get; set; }
    }
}
