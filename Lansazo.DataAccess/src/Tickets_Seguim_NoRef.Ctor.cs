namespace Lansazo.DataAccess
{
    public partial class Tickets_Seguim_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Tickets_Seguim_NoRef(Tickets_Seguim source)
        {
            IdSeguimiento = source.IdSeguimiento;
            IdTicket = source.IdTicket;
            Nota = source.Nota;
            IdCliente = source.IdCliente;
            Fecha = source.Fecha;
        }
    }
}
