/*
 * Gives Tickets_NoRef an empty constructor and one that copies the columns of a Tickets row field
 * by field, leaving the source row unchanged.
 */
namespace Lansazo.DataAccess
{
    public partial class Tickets_NoRef
    {
        public Tickets_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Tickets_NoRef(Tickets source)
        {
            // A null source throws NullReferenceException here, before any field is set. A column
            // added to Tickets is left at its default in the copy until a matching line is added
            // below.
            IdTicket = source.IdTicket;
            CodTicket = source.CodTicket;
            FechaApert = source.FechaApert;
            IdCliente = source.IdCliente;
            Contacto = source.Contacto;
            Pregunta = source.Pregunta;
            IdAgrup1 = source.IdAgrup1;
            IdAgrup2 = source.IdAgrup2;
            Respuesta = source.Respuesta;
            FechaCierre = source.FechaCierre;
            IdEstado = source.IdEstado;
            ResultadoEnc = source.ResultadoEnc;
            NotaEnc = source.NotaEnc;
            IdResponsable = source.IdResponsable;
            Codigo1 = source.Codigo1;
            NotaTicket = source.NotaTicket;
            Telefono = source.Telefono;
            IdConexion = source.IdConexion;
            UsuConexion = source.UsuConexion;
            PassConexion = source.PassConexion;
            EsBloqueado = source.EsBloqueado;
        }
    }
}
