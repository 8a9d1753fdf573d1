/*
 * Plain data shape of the prospect–resource link, with its description and navigation references,
 * and without change tracking, notification or fixup.
 */
namespace Lansazo.DataAccess
{
    public class Clientes_Prospectos_DocRecursos2_NoRef
    {
        public int IdRecurso { get; set; }
        public int IdProspecto { get; set; }
        public string Descripcion { get; set; }

        public virtual Clientes_Prospectos_NoRef Clientes_Prospectos { get; set; }
        public virtual Parametros_Recursos_NoRef Parametros_Recursos { get; set; }
    }
}
