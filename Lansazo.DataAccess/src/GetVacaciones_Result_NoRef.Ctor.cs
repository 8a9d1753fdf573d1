/*
 * Gives GetVacaciones_Result_NoRef an empty constructor and one that copies the ten columns of a
 * GetVacaciones_Result row into the properties of the same name, with the lower-case esRead among
 * them.
 */
namespace Lansazo.DataAccess
{
    public partial class GetVacaciones_Result_NoRef
    {
        public GetVacaciones_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetVacaciones_Result_NoRef(GetVacaciones_Result source)
        {
            // A null source throws NullReferenceException at this first read.
            NomCompleto = source.NomCompleto;
            IdContrato = source.IdContrato;
            IdCliente = source.IdCliente;
            FechaIniMov = source.FechaIniMov;
            FechaFinMov = source.FechaFinMov;
            CantidadHabil = source.CantidadHabil;
            FechaIniVac = source.FechaIniVac;
            FechaFinVac = source.FechaFinVac;
            IdItem = source.IdItem;
            esRead = source.esRead;
        }
    }
}
