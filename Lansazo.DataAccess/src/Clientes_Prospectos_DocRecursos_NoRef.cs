/*
 * Plain data shape of a resource record for a prospect: keys, description, optional values, and
 * three navigation references, with no tracking or fixup logic.
 */
namespace Lansazo.DataAccess
{
    using System;

    public class Clientes_Prospectos_DocRecursos_NoRef
    {
        public int IdEnvio { get; set; }
        public int IdProspecto { get; set; }
        public int IdRecurso { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// IdEncab and NumEnvios are nullable, so either may be absent, and both default to null.
        /// </summary>
        public Nullable<int> IdEncab { get; set; }
        public Nullable<int> NumEnvios { get; set; }

        public virtual Clientes_Prospectos_NoRef Clientes_Prospectos { get; set; }
        public virtual Parametros_Recursos_NoRef Parametros_Recursos { get; set; }
        public virtual Encabezados_NoRef Encabezados { get; set; }
    }
}
