/*
 * Gives Clientes_Prospectos_Seguim_NoRef an empty constructor and one that copies the seven
 * columns of a Clientes_Prospectos_Seguim row.
 */
namespace Lansazo.DataAccess
{
    public partial class Clientes_Prospectos_Seguim_NoRef
    {
        public Clientes_Prospectos_Seguim_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Clientes_Prospectos_Seguim_NoRef(Clientes_Prospectos_Seguim source)
        {
            // A null source fails here with a NullReferenceException, and the date and hour to
            // contact are copied as separate values.
            IdSeguimiento = source.IdSeguimiento;
            IdProspecto = source.IdProspecto;
            Nota = source.Nota;
            FechaContactar = source.FechaContactar;
            HoraContactar = source.HoraContactar;
            IdCliente1 = source.IdCliente1;
            Fecha = source.Fecha;
        }
    }
}
