using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Bases de nómina (copia para evitar referencia circular y problemas de serialización)
    /// </summary>
    public class Nomina_Bases_NoRef
    {
        /// <summary>
        /// Constructor de clase
        /// </summary>
        public Nomina_Bases_NoRef()
        {
        }

        /// <summary>ID de la base</summary>
        public int IdBase { get; set; }

        /// <summary>Nombre de la base</summary>
        public string NomBase { get; set; }

        /// <summary>Indica si es del sistema (no editable)</summary>
        public bool EsSistema { get; set; }

        /// <summary>Items asociados a esta base</summary>
        public virtual ICollection<Nomina_BasesItems_NoRef> Nomina_BasesItems { get; set; }

        /// <summary>Configuraciones asociados a esta base</summary>
        public virtual ICollection<Nomina_Configuracion_NoRef> Nomina_Configuracion { get; set; }
    }
}
