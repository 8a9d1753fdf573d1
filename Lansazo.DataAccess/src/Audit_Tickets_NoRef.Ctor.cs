/*
 * Creates an Audit_Tickets_NoRef either empty or filled from an Audit_Tickets row by assigning
 * each listed property from the same-named property of the source, with no conversion or check. A
 * null source throws NullReferenceException at the first read.
 */
namespace Lansazo.DataAccess
{
    public partial class Audit_Tickets_NoRef
    {
        /// <summary>
        /// Explicit because declaring the copying constructor removes C#'s implicit parameterless
        /// one; this keeps new Audit_Tickets_NoRef() available.
        /// </summary>
        public Audit_Tickets_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Audit_Tickets_NoRef(Audit_Tickets source)
        {
            // Only properties named in this list reach the copy, so a column added to both classes
            // needs its own line or it is not carried over.
            IdAudit_Ticket = source.IdAudit_Ticket;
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
            Sist_EsProcesado = source.Sist_EsProcesado;
            Sist_TipoOperacion = source.Sist_TipoOperacion;
            Sist_IdUsuario = source.Sist_IdUsuario;
            Sist_NomUsuario = source.Sist_NomUsuario;
            Sist_Fecha = source.Sist_Fecha;
            AdNomCliente = source.AdNomCliente;
            AdNomAgrup1 = source.AdNomAgrup1;
            AdNomAgrup2 = source.AdNomAgrup2;
            AdNomEstado = source.AdNomEstado;
            AdNomResponsable = source.AdNomResponsable;
        }
    }
}
