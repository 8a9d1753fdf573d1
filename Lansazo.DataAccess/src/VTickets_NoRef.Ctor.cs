/*
 * Gives VTickets_NoRef an empty constructor and one that fills a new instance from a VTickets row
 * by assigning its eighteen listed properties one by one.
 */
namespace Lansazo.DataAccess
{
    public partial class VTickets_NoRef
    {
        /// <summary>
        /// Leaves every property at its type's default.
        /// </summary>
        public VTickets_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public VTickets_NoRef(VTickets source)
        {
            // A null source throws here on the first read, before any property of the new instance
            // is set.
            IdTicket = source.IdTicket;
            CodTicket = source.CodTicket;
            FechaApertura = source.FechaApertura;
            NomCliente = source.NomCliente;
            Contacto = source.Contacto;
            Pregunta = source.Pregunta;
            NomAgrup1 = source.NomAgrup1;
            NomAgrup2 = source.NomAgrup2;
            Respuesta = source.Respuesta;
            FechaCierre = source.FechaCierre;
            NomEstado = source.NomEstado;
            ResultadoEnc = source.ResultadoEnc;
            NotaEnc = source.NotaEnc;
            NotaTicket = source.NotaTicket;
            NomResponsable = source.NomResponsable;
            Codigo1 = source.Codigo1;
            Telefono = source.Telefono;
            IdCliente = source.IdCliente;
        }
    }
}
