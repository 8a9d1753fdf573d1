/*
 * Untracked plain copy of the same three values as automatic properties.
 */
namespace Lansazo.DataAccess
{
    public class Empresas_DocRecursos_NoRef
    {
        public int IdRecurso { get; set; }
        public int IdEmpresa { get; set; }
        public string Descripcion { get; set; }
    }
}
