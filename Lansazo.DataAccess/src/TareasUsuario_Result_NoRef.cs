/*
 * Holds one row of task data as plain settable properties with no logic or validation, so callers
 * fill and read it directly.
 */
using System;

namespace Lansazo.DataAccess
{
    public class TareasUsuario_Result_NoRef
    {
        public int? IdTarea { get; set; }
        public string NomTarea { get; set; }
        public string NomDescripcion { get; set; }
        public int? IdEstado { get; set; }
        /// <summary>
        /// Completado is a non-nullable short, so an unset value reads as 0 rather than null,
        /// unlike the nullable fields around it.
        /// </summary>
        public short Completado { get; set; }
        public int? IdUsuario { get; set; }
        /// <summary>
        /// IdPrioridad, like IdTipo below, is also a non-nullable short and defaults to 0 when
        /// unset.
        /// </summary>
        public short IdPrioridad { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaVence { get; set; }
        public bool? AvisoActivo { get; set; }
        public short IdTipo { get; set; }
        public DateTime? AvisoFecha { get; set; }
        public string Ubicacion { get; set; }
        public int? IdInterface { get; set; }
        public string IdGenerico { get; set; }
        public string IdGenerico2 { get; set; }
        public string IdGenerico3 { get; set; }
        public bool? EsAvisoActivoFechaFin { get; set; }
        public int? IdTarea2 { get; set; }
        public string TareaPara { get; set; }
        public string Dia { get; set; }
    }
}
