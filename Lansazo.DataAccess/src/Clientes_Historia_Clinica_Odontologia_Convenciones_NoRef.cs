/*
 * Plain property bag with the same four values as the tracked record, without notification, change
 * tracking or reference handling.
 */
namespace Lansazo.DataAccess
{
    public class Clientes_Historia_Clinica_Odontologia_Convenciones_NoRef
    {
        public int IdConvencion { get; set; }

        public string Descripcion { get; set; }

        public bool EsPorZona { get; set; }

        public string CodConvencion { get; set; }
    }
}
