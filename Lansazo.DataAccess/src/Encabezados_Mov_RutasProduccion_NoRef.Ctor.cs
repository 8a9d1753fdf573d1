/*
 * Builds a _NoRef copy of a production-route movement row by copying each shown column from the
 * source into the property of the same name.
 */
namespace Lansazo.DataAccess
{
    public partial class Encabezados_Mov_RutasProduccion_NoRef
    {
        public Encabezados_Mov_RutasProduccion_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Encabezados_Mov_RutasProduccion_NoRef(Encabezados_Mov_RutasProduccion source)
        {
            // Each line reads one property of source and writes it to the same-named property
            // here. A null source throws NullReferenceException at this first read, before any
            // property is set.
            IdRutaEncMov = source.IdRutaEncMov;
            IdEncabMov = source.IdEncabMov;
            IdProceso = source.IdProceso;
            Orden = source.Orden;
            RutaPorcentaje = source.RutaPorcentaje;
            AvancePorcentaje = source.AvancePorcentaje;
            FechaIniTeorica = source.FechaIniTeorica;
            FechaFinTeorica = source.FechaFinTeorica;
            FechaIniReal = source.FechaIniReal;
            FechaFinReal = source.FechaFinReal;
            EsFinalizado = source.EsFinalizado;
            IdOperario = source.IdOperario;
            Nota = source.Nota;
            IdRutaInv = source.IdRutaInv;
            Cantidad = source.Cantidad;
            IdUnidad = source.IdUnidad;
        }
    }
}
