/*
 * Builds a Contabilizaciones_Costos_NoRef either empty or by copying the six columns of a
 * Contabilizaciones_Costos row, its debit and credit account ids included.
 */
namespace Lansazo.DataAccess
{
    public partial class Contabilizaciones_Costos_NoRef
    {
        public Contabilizaciones_Costos_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Contabilizaciones_Costos_NoRef(Contabilizaciones_Costos source)
        {
            // A null source throws NullReferenceException here, before any column is set.
            IdContCosto = source.IdContCosto;
            NomContCosto = source.NomContCosto;
            IdCuentaDeb = source.IdCuentaDeb;
            IdCuentaCred = source.IdCuentaCred;
            EsSistema = source.EsSistema;
            EsActivo = source.EsActivo;
        }
    }
}
