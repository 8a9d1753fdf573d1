/*
 * Plain property bag for one state record: integer id, name and two boolean flags.
 */
namespace Lansazo.DataAccess
{
    public class Citas_Estados_NoRef
    {
        public int IdEstado { get; set; }
        public string NomEstado { get; set; }
        public bool EsActivo { get; set; }
        public bool EsEspecial { get; set; }
    }
}
