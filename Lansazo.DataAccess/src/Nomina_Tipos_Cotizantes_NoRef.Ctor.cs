/*
 * Copies a Nomina_Tipos_Cotizantes row into a new instance, assigning five properties under the
 * same names, the name, note and active flag among them; the empty constructor leaves them at
 * their defaults.
 */
namespace Lansazo.DataAccess
{
    public partial class Nomina_Tipos_Cotizantes_NoRef
    {
        public Nomina_Tipos_Cotizantes_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Nomina_Tipos_Cotizantes_NoRef(Nomina_Tipos_Cotizantes source)
        {
            IdTipoCot = source.IdTipoCot;
            NomTipoCot = source.NomTipoCot;
            Nota = source.Nota;
            EsActivo = source.EsActivo;
            CodLansazoOne = source.CodLansazoOne;
        }
    }
}
