/*
 * Copies a Nomina_SubTipos_Cotizantes row into a new instance, assigning four properties under the
 * same names; the empty constructor leaves them at their defaults.
 */
namespace Lansazo.DataAccess
{
    public partial class Nomina_SubTipos_Cotizantes_NoRef
    {
        public Nomina_SubTipos_Cotizantes_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Nomina_SubTipos_Cotizantes_NoRef(Nomina_SubTipos_Cotizantes source)
        {
            IdSubTipoCot = source.IdSubTipoCot;
            NomSubTipoCot = source.NomSubTipoCot;
            EsActivo = source.EsActivo;
            CodLansazoOne = source.CodLansazoOne;
        }
    }
}
