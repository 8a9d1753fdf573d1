/*
 * Wraps four more audit searches, over Inventarios, Reparacion_Automotores, maintenance registro
 * and Tickets entities, in the same pattern: a new Common per call, its result returned as is, and
 * any exception logged and then turned into a FaultException<LansazoException> for the client. The
 * log line is written before the throw, so the server keeps a record even though the client only
 * gets the fault. Return types follow Common's signatures, so AuditoriaTicketsFind hands back a
 * List while the others expose IEnumerable.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// Unlike its neighbours, this search also takes an int, tipoident, next to the string
        /// filters; all of them are passed to Common unchanged.
        /// </summary>
        public IEnumerable<Inventarios> AuditoriaInventariosFind(bool todos, string opera, string IdInventario, string NomInventario, string CodInventario, string IdAgrup1, string IdAgrup2, string contabilidad, int tipoident)
        {
            try
            {
                return new Common().AuditoriaInventariosFind(todos, opera, IdInventario, NomInventario, CodInventario, IdAgrup1, IdAgrup2, contabilidad, tipoident);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaInventariosFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Reparacion_Automotores> AuditoriaAutomotoresFind(bool todos, string opera, string placa, string chasis, string motor)
        {
            try
            {
                return new Common().AuditoriaAutomotoresFind(todos, opera, placa, chasis, motor);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaAutomotoresFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The name Manteniminetos is used identically in the method, the Common call and the fault
        /// detail; renaming one without the others breaks that match.
        /// </summary>
        public IEnumerable<Reparacion_Automotores_Mantenimientos_Registros> AuditoriaManteniminetosRegistrosFind(bool todos, string opera, string idAuto, string tipoMant)
        {
            try
            {
                return new Common().AuditoriaManteniminetosRegistrosFind(todos, opera, idAuto, tipoMant);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaManteniminetosRegistrosFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns a List rather than IEnumerable, matching the Common method it forwards to.
        /// </summary>
        public List<Tickets> AuditoriaTicketsFind(bool todos, string opera, string IdTicket, string Codigo, string IdCliente, string IdEstado, string IdResponsable)
        {
            try
            {
                return new Common().AuditoriaTicketsFind(todos, opera, IdTicket, Codigo, IdCliente, IdEstado, IdResponsable);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaTicketsFind", exc.StackTrace), exc.Message);
            }
        }
    }
}
